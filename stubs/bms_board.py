#!/usr/bin/env python3
"""Stand-in for the BMS board on the far side of the program's serial line, together with its
boot loader (firmware upgrade) and its DTU (communications) module. The real board is not
available; this one keeps its own state (readings, word and byte registers, calibration, clock,
records, identity strings, received firmware) and answers every request from that state, so what
the program writes can be read back. Python 3 standard library only.

Start:
    python3 stubs/bms_board.py --link PATH [--addr N] [--model MODEL] [--history-version V]
                               [--control stdin|none|unix:SOCKET]
  --link     a symlink made (or replaced) at PATH pointing at the pseudo-terminal the program
             opens as its serial port, e.g. --link ./COM7. The board prints exactly one line
             "READY <PATH> <slave-device>" on stdout, then serves until stdin reaches EOF (with the
             default --control stdin) or SIGTERM/SIGINT. The symlink is removed at exit.
  --addr     the board's address, 0..255 (default 1). Frames for other addresses are ignored.
  --model    CN20.01 (default), HD20.01, HD35.01: answer command 0xFB with that name and give
             analog/alarm data with binary 0xDB/0xDC.
             JZ: rejects 0xFB and 0xC2. HD10, HD15: reject 0xFB, accept 0xC2, and answer 0x04
             (no data) with 1 (HD10) or 2 (HD15). These three give analog/alarm data only with
             YD/T 1363 CID2 0x42/0x44.
  --history-version  history record format, hex as GetHistoryVersion shows it: 01, 02 (default),
             04, 05, D0, any other value (the "other" decoder), or DM (0x04 answers D0 and the YD
             0x51 software version starts with "DM").
  --control  where the control channel is read: stdin (default; answers go to stdout), none, or
             unix:SOCKET (a Unix socket server; each connection carries JSON lines).
  The program needs LD_PRELOAD=stubs/lib/libptyshim.so under Mono to open a pseudo-terminal.

Binary frames (CRC-16/MODBUS: init 0xFFFF, reflected poly 0xA001, sent low byte first):
    request  A5 | ADDR | CMD | LEN_H LEN_L | DATA | CRC_L CRC_H           CRC over ADDR..DATA
    reply    5A | ADDR | CMD | STATUS | LEN_H LEN_L | PAYLOAD | CRC_L CRC_H  CRC over ADDR..PAYLOAD
  STATUS 0 OK, 1 unsupported (or rejected by control), 2 bad data or length, 3 wrong EnableWrite
  answer, 4 bad block, 5 not allowed now (writes not enabled, boot loader not entered, no
  handshake). A non-zero status carries an empty payload. Requests with a bad CRC get no reply.
YD/T 1363 frames (ASCII): ~ VER ADR CID1 CID2 LENGTH INFO CHKSUM CR. The reply carries RTN in
  CID2's place: 0 OK, 1 VER error, 2 CHKSUM error, 3 LCHKSUM error, 4 CID2 not supported here.
  CID2 0x42 analog and 0x44 alarm (JZ/HD10/HD15 only), 0x51 maker info, 0x4D get clock, 0x4E set
  clock.

Layout choices (where the program's code leaves one):
  * Registers: one word space for 0x83 read / 0x90 write / 0x96 read (key "registers", decimal
    address -> u16). Reg 100 (0x64) = full capacity x100; 110/111 (0x6E/0x6F) function words;
    180 (0xB4) cell configuration, kept equal to the cell count (a mask of M bits for 5..16
    cells, else the count); 181 (0xB5) temperature-valid mask. 0x90/0xBC/0x92 replies echo
    reg_hi reg_lo n_hi n_lo.
  * Calibration offsets live in registers, signed 16-bit: cells 1-16 at 0xB9..0xC8, cells 17-32 at
    0x100..0x10F, pack at 0xC9 (0.01 V), temperatures 1-7 at 0xCA..0xD0 (0.1 C), current at 0xD1
    (0.01 A). Command 0x92 index is the offset register to calibrate, each word the TRUE value in
    the reading's own units (mV, V x100, C x10 and A x100 as signed 16-bit). Rule:
    offset = target - raw, and the board reports raw + offset, so the reading shown becomes the
    target. 0x92 needs a correct EnableWrite first (SendCommandCalib always does one); 0x90 does
    not (SendCommandSetParam does not).
  * Byte space for 0xBD read / 0xBC write is byte-addressed: 0xFA bms_sn1 (20), 0x112 pack_sn
    (32, also read/written by 0xD2), 0x13E baud code (04 04 = 9600, 05 05 = 19200), 0x1D4
    bms_sn2 (20); other bytes in "byte_regs".
  * History: 0x01/0xF1 count, 0x03/0xF3 (0x40/0x41 likewise) read record INDEX, 0-based, oldest
    first; an index past the end gets status 2. Bytes 0-1 of a record hold its index; the rest
    follows the decoder of the board's history version (v02/v04 and v05 128 bytes, v01 and DM 63,
    other 31+2M), with time in BCD. Mode 0x84/0x86 (0x85/0x87) records are parameter snapshots:
    the registers of ParamInfo's list positions 0-58 (59-117) as words after the mode byte.
  * 0xDE use records: data {55, first}, reply [total] + up to 4 records from position first
    (0-based); each record's own index byte is its position + 1.
  * Boot loader: 0x09 (magic) enters boot mode, 0x11 needs it, block frames need the handshake.
    Block sums are the negated 16-bit byte sums BootProtocol_Def sends: PIC data (0x13, 129 B) is
    checked against the sum of the preceding 0x12 block info, ST blocks (0x12, 133 B) and DTU
    blocks (0x27) against their own. The image is blocks 0..N-1 (PIC: info number - 32); on upgrade
    OK (0x13 magic) or jump to app (0x10) the board compares the 16-bit sum of all image bytes
    with the handshake's sum and records boot.upgrade_ok. 0x13 magic answers [1] or [0].
  * DTU upgrade: 0x26 answers the block size 00 80; 0x27 answers [1]; 0x28 answers [1] only if
    blocks 1..N all arrived and none is still bad, else [0].
  * Switches: 0xA0 sets chg_mos/dsg_mos (and bits 1/2 of status[1]); 0xA1 counts a sleep request
    and keeps answering; 0x05 clears the latched alarms (cell_alarms, temp_alarms, cur/vol alarm);
    0xA3 restores the parameter registers to their defaults (not 180/181, not calibration); 0xA4
    does the same and zeroes the calibration offsets; 0x29 AA AA counts a reset and revokes write
    enable, AA BB counts a DTU reset, AA DD / AA CC set dtu_power.
  * Payload sizes the callers' rev_len imply but do not read: 0x30 answers the low 16 bits of the
    stored mileage, 0xD7 echoes its selector, 0xC2 answers "HD10"/"HD15", 0xD4 appends the flag
    byte that SetNewProductID writes (97 bytes).

Control channel: one JSON object per line in, one JSON answer per line out.
  {"op":"get","key":K}        -> {"ok":true,"value":...}
  {"op":"set","key":K,"value":V} -> {"ok":true}
  {"op":"dump"}               -> the whole state, plus "reported" (readings as the board sends them)
  {"op":"silent","value":true}   stop answering frames (they are still logged)
  {"op":"bad_crc","value":true}  replies carry a wrong CRC / CHKSUM
  {"op":"reject","value":[cmd,...]}     those binary commands answer status 1
  {"op":"reject_yd","value":[cid2,...]} those YD CID2 answer RTN 4
  {"op":"challenge","value":[8 bytes]}  the next EnableWrite challenge; an int 0..4 instead picks
                                        a random challenge whose byte sum % 5 is that branch
  {"op":"log"} -> frames received so far: {"type","addr","cmd","data" (hex),"status"};
  {"op":"clear_log"}; {"op":"help"}. An unknown op or key -> {"ok":false,"error":...}.
  Keys are dotted paths into the state: "cells", "cells.0", "registers.110" (also
  "registers.0x6E"), "dtu.imei", "records.running.0.cells"; setting "registers" to an object
  merges it into the registers. Virtual keys: full_cap (Ah, reg 100),
  temp_valid (reg 181), cell_count, clock ("YYYY-MM-DD HH:MM:SS", board time), bms_sn1, bms_sn2,
  pack_sn, baud, reported (read only), bytes.ADDR.N (hex of the byte space).

State keys:
  readings: cells (raw mV, 1-32 cells), temps (8 slots C: 1-4 cells, 5 balance, 6 ambient, 7 MOS,
    8 extra; 0xDB sends valid slots among 1-5, then slot 7, slot 6, HD35 also slot 8), pack_vol
    (V, or null = sum of the reported cells), pack_cur (A, + charge), soc, soh, soe (%), rcap (Ah),
    cycle, dsg_limit_cur (A), balance (bit i = cell i+1 balancing);
  alarms: cell_alarms (per cell: F0 error, F1 UVP, F2 OVP, 01 UVA, 02 OVA; 0 = derive from
    registers 2/4/12/14 and the reported voltage), temp_alarms (bytes; their count is X),
    cur_alarm, vol_alarm, status (12 bytes; bits 1/2 of status[1] follow the MOS switches),
    dtu_protect, dtu_warn, other_status (2 bytes each), chg_mos, dsg_mos;
  registers, byte_regs, bms_sn1, bms_sn2, pack_sn, clock_offset (s from the host clock);
  identity: model, addr, product_code, hw_version, sw_version, protocol_version (3 bytes each),
    boot_info, firm_info (4 x 20 B), product_ids (3 x 32 B), product_id_flag, tsmart_ip, dtu_ip,
    yd_info (name, softver, vendor), param_version, ascii_fields (0xBE);
  counters: mileage, upload_count, chg_cap_sum, dsg_cap_sum (Ah), peaks (10 x raw + time),
    use_records, parallel, dtu (module info), dtu_debug, dtu_power, counters (reset, sleep, ...);
  history_version, history_baud, records {running, alarm};
  write_enabled, challenge; boot {mode, mcu, handshake, expected_sum, blocks, upgrade_ok, image,
    image_sum, ...}; dtu_upgrade {active, condition, blocks, bad, finished, image, ...};
  faults {silent, bad_crc, reject, reject_yd}.
"""
import argparse
import datetime
import errno
import json
import os
import select
import signal
import socket
import sys
import time
import tty

SOI_REQ, SOI_REP, YD_SOI, YD_EOI = 0xA5, 0x5A, 0x7E, 0x0D
OK, E_UNSUPPORTED, E_DATA, E_ANSWER, E_BLOCK, E_STATE = 0, 1, 2, 3, 4, 5
MAX_DATA = 1024

BINARY_MODELS = ("CN20.01", "HD20.01", "HD35.01")
YD_MODELS = ("JZ", "HD10", "HD15")
TIME_FMT = "%Y-%m-%d %H:%M:%S"

# ParamInfo's list order (the "else" table); the CN20 table lacks register 68. History parameter
# snapshots carry positions 0-58 (mode 0x84/0x86) and 59-117 (0x85/0x87).
PARAM_ADDRS = (list(range(0, 25)) + [26, 27, 28, 29] + list(range(31, 100)) +
               [101, 104, 105, 106, 107, 108, 110, 111, 112, 113, 114, 115, 123, 124, 157, 158] +
               list(range(170, 179)) + list(range(160, 168)) + [179, 180, 181, 272, 273, 274, 275])


def kelvin(c):
    return int(round(c * 10)) + 2731


# Parameter defaults: a 16-cell LFP pack, 100 Ah (raw register values, ParamInfo's Algo1 applied).
PARAM_DEFAULTS = {
    0: 3550, 1: 3450, 2: 3600, 3: 3500, 4: 3650, 5: 3450, 6: 2,
    7: 5760, 8: 5600, 9: 5840, 10: 5520, 11: 2,
    12: 2800, 13: 3000, 14: 2500, 15: 2900, 16: 2,
    17: 4480, 18: 4800, 19: 4000, 20: 4640, 21: 2,
    22: 10500, 23: 10000, 24: 11000, 26: 20, 27: 10500, 28: 10000, 29: 12000, 31: 20,
    32: 20000, 33: 2,
    34: kelvin(2), 35: kelvin(5), 36: kelvin(0), 37: kelvin(5), 38: 2,
    39: kelvin(50), 40: kelvin(45), 41: kelvin(55), 42: kelvin(50), 43: 2,
    44: kelvin(-10), 45: kelvin(-5), 46: kelvin(-20), 47: kelvin(-10), 48: 2,
    49: kelvin(55), 50: kelvin(50), 51: kelvin(60), 52: kelvin(55), 53: 2,
    54: kelvin(0), 55: kelvin(5), 56: kelvin(-5), 57: kelvin(0), 58: 2,
    59: kelvin(55), 60: kelvin(50), 61: kelvin(60), 62: kelvin(55), 63: 2,
    64: kelvin(-15), 65: kelvin(-10), 66: kelvin(-20), 67: kelvin(-15), 68: 2,
    69: kelvin(60), 70: kelvin(55),
    71: kelvin(65), 72: kelvin(60), 73: 2,
    74: kelvin(90), 75: kelvin(80), 76: kelvin(100), 77: kelvin(85), 78: 2,
    79: 3400, 80: 3380, 81: 30, 82: 10,
    83: kelvin(60), 84: kelvin(55), 85: kelvin(70), 86: kelvin(60), 87: 2,
    88: kelvin(0), 89: kelvin(10), 90: 5200, 91: 3700, 92: 2400, 93: 5920, 94: 3840,
    95: 95, 96: 10, 97: 15, 98: 500, 99: 300,
    101: 10000, 104: 5, 105: 20000, 106: 2, 107: 15000, 108: 2,
    110: 0x0003, 111: 0x0080, 112: 0xFFFF, 113: 0xFFFF, 114: 0xFFFF, 115: 0xFFFF,
    123: 60, 124: 50, 157: 3500, 158: 200,
    160: 10000, 161: 300, 162: 0, 163: 0, 164: 0, 165: 0, 166: 0, 167: 0,
    170: 150, 171: 2600, 172: 60, 173: 60, 174: 3, 175: 60, 176: 3, 177: 1, 178: 3, 179: 5,
    272: 3650, 273: 3550, 274: 5840, 275: 5680,
}
# CN20 uses 64..70 for forced charge and the requested current limits.
CN20_PARAM_DEFAULTS = {64: 3000, 65: 50, 66: 3200, 67: 100, 69: 500, 70: 1000}

REG_FULL_CAP, REG_FUNC1, REG_FUNC2, REG_CELL_CFG, REG_NTC_CFG = 0x64, 0x6E, 0x6F, 0xB4, 0xB5
REG_EXT_ANALOG, REG_CELL_OFS, REG_PACK_OFS, REG_TEMP_OFS, REG_CUR_OFS = 0xB6, 0xB9, 0xC9, 0xCA, 0xD1
REG_CELL_OFS2 = 0x100
BYTE_SPACE = 0x400
# Named regions of the byte space: (address, size, state key).
BYTE_REGIONS = ((0xFA, 20, "bms_sn1"), (0x112, 32, "pack_sn"), (0x1D4, 20, "bms_sn2"))
REG_BAUD = 0x13E
BOOT_MAGIC = bytes([0xAA, 0x55, 0xA5, 0x5A, 0xF0, 0x0F])
APP_MAGIC = bytes([0x55, 0xAA, 0x5A, 0xA5, 0x0F, 0xF0])


# ---------------------------------------------------------------- checks and frames

def crc16_modbus(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def crc8_exponents(exponents, data):
    """CRC-8 whose generator is named by its exponents ("8540" = x^8+x^5+x^4+1 = 0x31).
    MSB first, init 0, no reflection, no final xor."""
    poly = 0
    for ch in exponents:
        if int(ch) < 8:
            poly |= 1 << int(ch)
    crc = 0
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = ((crc << 1) ^ poly) & 0xFF if crc & 0x80 else (crc << 1) & 0xFF
    return crc


def checksum16(data):
    return sum(data) & 0xFFFF


def enable_write_answer(challenge):
    """The value EnableWrite (Protocol.Info.cs) sends back for a challenge."""
    k = sum(challenge) % 5
    res = (crc8_exponents("8540", challenge), crc8_exponents("8210", challenge),
           crc8_exponents("864321", challenge), crc16_modbus(challenge), checksum16(challenge))[k]
    return res & 0xFFFF


def encode_reply(addr, cmd, status, payload, bad_crc=False):
    payload = bytes(payload) if status == OK else b""
    body = bytes([addr & 0xFF, cmd & 0xFF, status & 0xFF, (len(payload) >> 8) & 0xFF,
                  len(payload) & 0xFF]) + payload
    crc = crc16_modbus(body) ^ (0xFFFF if bad_crc else 0)
    return bytes([SOI_REP]) + body + bytes([crc & 0xFF, crc >> 8])


def decode_request(buf, i):
    """Binary request starting at buf[i] (an A5). Returns ("frame", end, addr, cmd, data),
    ("wait",) when more bytes are needed, or ("bad",) when this A5 starts no valid frame."""
    if len(buf) - i < 5:
        return ("wait",)
    n = (buf[i + 3] << 8) | buf[i + 4]
    if n > MAX_DATA:
        return ("bad",)
    end = i + 7 + n
    if len(buf) < end:
        return ("wait",)
    crc = crc16_modbus(buf[i + 1:end - 2])
    if buf[end - 2] != crc & 0xFF or buf[end - 1] != crc >> 8:
        return ("bad",)
    return ("frame", end, buf[i + 1], buf[i + 2], bytes(buf[i + 5:end - 2]))


def yd_length(lenid):
    lch = (~((lenid & 0xF) + ((lenid >> 4) & 0xF) + ((lenid >> 8) & 0xF)) + 1) & 0xF
    return "%04X" % ((lch << 12) | (lenid & 0xFFF))


def yd_checksum(text):
    return "%04X" % ((~sum(text.encode("ascii")) + 1) & 0xFFFF)


def yd_encode(ver, adr, cid1, cid2, info, bad_chksum=False):
    """One YD/T 1363 frame; cid2 is the RTN in a reply."""
    body = "%02X%02X%02X%02X" % (ver, adr, cid1, cid2) + yd_length(2 * len(info)) + bytes(info).hex().upper()
    chk = yd_checksum(body)
    if bad_chksum:
        chk = "%04X" % (int(chk, 16) ^ 0xFFFF)
    return ("~" + body + chk + "\r").encode("ascii")


HEX_CHARS = set(b"0123456789ABCDEFabcdef")


def decode_yd(buf, i):
    """YD frame starting at buf[i] ('~'). Returns ("frame", end, ver, adr, cid1, cid2, info, err)
    with err 0 or the RTN for a frame error, ("wait",) or ("bad",)."""
    j = i + 1
    while j < len(buf) and buf[j] in HEX_CHARS:
        j += 1
    if j == len(buf):
        return ("wait",) if j - i < 4200 else ("bad",)
    if buf[j] != YD_EOI or j - i - 1 < 16:
        return ("bad",)
    text = bytes(buf[i + 1:j]).decode("ascii").upper()
    ver, adr, cid1, cid2 = (int(text[k:k + 2], 16) for k in (0, 2, 4, 6))
    length = text[8:12]
    lenid = int(length, 16) & 0xFFF
    err = 0
    if yd_length(lenid) != length:
        err = 3
    elif len(text) != 16 + lenid or lenid % 2:
        err = 3
    elif yd_checksum(text[:-4]) != text[-4:]:
        err = 2
    elif ver != 0x21:
        err = 1
    info = bytes.fromhex(text[12:12 + lenid]) if err == 0 else b""
    return ("frame", j + 1, ver, adr, cid1, cid2, info, err)


# ---------------------------------------------------------------- small helpers

def be16(v, signed=False):
    v = int(round(v))
    v = max(-32768, min(32767, v)) & 0xFFFF if signed else max(0, min(0xFFFF, v))
    return bytes([v >> 8, v & 0xFF])


def be32(v):
    v = max(0, min(0xFFFFFFFF, int(round(v))))
    return v.to_bytes(4, "big")


def s16(v):
    v &= 0xFFFF
    return v - 0x10000 if v & 0x8000 else v


def text_bytes(s, size=None, pad=b"\0"):
    try:
        b = str(s).encode("utf-8", "surrogateescape")
    except UnicodeEncodeError:
        b = str(s).encode("utf-8", "replace")
    return b[:size].ljust(size, pad) if size is not None else b


def bytes_text(b):
    return bytes(b).rstrip(b"\0").decode("utf-8", "surrogateescape")


def bcd(v):
    return ((v // 10) << 4) | (v % 10)


def parse_time(s):
    return datetime.datetime.strptime(str(s), TIME_FMT)


def time_bytes_bcd(s):
    t = parse_time(s)
    return bytes([bcd(t.year % 100), bcd(t.month), bcd(t.day), bcd(t.hour), bcd(t.minute), bcd(t.second)])


def time_bytes_bin(s):
    t = parse_time(s)
    return bytes([max(0, t.year - 2000) & 0xFF, t.month, t.day, t.hour, t.minute, t.second])


def cell_cfg_encode(m):
    """Register 0xB4 for m cells, as GetHistoryInfo decodes it (>=5 bits set: popcount)."""
    return (1 << m) - 1 if 5 <= m <= 16 else m


def cell_cfg_decode(v):
    n = bin(v & 0xFFFF).count("1")
    return max(0, min(32, v if n < 5 else n))


def signed_byte(c):
    return int(round(max(-128, min(127, c)))) & 0xFF


# ---------------------------------------------------------------- the board

class Board:
    def __init__(self, addr=1, model="CN20.01", history_version="02"):
        self.log = []
        self.seq = 0
        self.next_challenge = None
        self.recent_replies = []
        self.s = self.default_state(addr, model, history_version)
        self.handlers = {
            0x83: self.cmd_read_words, 0x90: self.cmd_write_words, 0x96: self.cmd_read_words,
            0xBD: self.cmd_read_bytes, 0xBC: self.cmd_write_bytes, 0x92: self.cmd_calibrate,
            0xDB: self.cmd_analog, 0xDC: self.cmd_alarm, 0xFB: self.cmd_model_name,
            0xC2: self.cmd_family, 0x04: self.cmd_version, 0x4E: self.cmd_rtc,
            0x01: self.cmd_record_count, 0xF1: self.cmd_record_count,
            0x03: self.cmd_record, 0xF3: self.cmd_record, 0x40: self.cmd_record, 0x41: self.cmd_record,
            0x02: self.cmd_record_clear, 0xF2: self.cmd_record_clear,
            0xFF: self.cmd_enable_write, 0xD0: self.cmd_product_info, 0x70: self.cmd_boot_info,
            0xD2: self.cmd_device_sn, 0xD6: self.cmd_firm_info, 0xD4: self.cmd_product_ids,
            0xD5: self.cmd_tsmart_ip, 0xD3: self.cmd_dtu_ip, 0xC3: self.cmd_dtu_ip_raw,
            0xC4: self.cmd_dtu_ip_raw, 0xDD: self.cmd_mileage, 0x30: self.cmd_set_mileage,
            0xDE: self.cmd_use_records, 0x80: self.cmd_param_version, 0xCA: self.cmd_cap_sum,
            0xCB: self.cmd_cap_sum, 0x29: self.cmd_reset, 0xA0: self.cmd_mos, 0xA1: self.cmd_sleep,
            0x05: self.cmd_release_warning, 0xA3: self.cmd_restore_factory,
            0xA4: self.cmd_factory_setting, 0xD7: self.cmd_dtu_debug_select,
            0xD8: self.cmd_dtu_debug_read, 0xC8: self.cmd_dtu_gps, 0xB0: self.cmd_dtu_info2,
            0xB3: self.cmd_dtu_info3, 0xB6: self.cmd_dtu_info4, 0xD9: self.cmd_dtu_info_v30,
            0xD1: self.cmd_bluetooth, 0x31: self.cmd_peak, 0xBE: self.cmd_ascii,
            0x73: self.cmd_parallel,
            0x09: self.cmd_jump_boot, 0x10: self.cmd_jump_app, 0x11: self.cmd_handshake,
            0x12: self.cmd_block_12, 0x13: self.cmd_block_13, 0x81: self.cmd_st_param,
            0x26: self.cmd_dtu_handshake, 0x27: self.cmd_dtu_block, 0x28: self.cmd_dtu_finish,
        }

    # ------------------------------------------------------------ state

    def default_state(self, addr, model, hv):
        hv = str(hv).upper()
        dm = hv == "DM"
        regs = dict(PARAM_DEFAULTS)
        if model == "CN20.01":
            regs.update(CN20_PARAM_DEFAULTS)
            regs.pop(68, None)
        regs[REG_FULL_CAP] = 10000
        regs[REG_CELL_CFG] = cell_cfg_encode(16)
        regs[REG_NTC_CFG] = 0x7F
        for r in list(range(REG_EXT_ANALOG, REG_CUR_OFS + 1)) + list(range(REG_CELL_OFS2, REG_CELL_OFS2 + 16)):
            regs[r] = 0
        regs[0x202] = 0x2000   # burglar-alarm function word; the flag the program reads (bit 5 of the low byte) is clear
        regs[0x20E] = 30       # burglar-alarm time
        s = {
            "model": model, "addr": addr,
            "cells": [3301, 3298, 3305, 3302, 3299, 3300, 3303, 3297,
                      3304, 3301, 3300, 3302, 3298, 3306, 3299, 3301],
            "temps": [25.0, 25.3, 24.8, 25.1, 26.0, 24.5, 27.2, 25.5],
            "pack_vol": None, "pack_cur": 0.0, "soc": 80.0, "soh": 100.0, "soe": 80.0,
            "rcap": 80.0, "cycle": 12, "dsg_limit_cur": 100.0, "balance": 0,
            "cell_alarms": [0] * 16, "temp_alarms": [0] * 7, "cur_alarm": 0, "vol_alarm": 0,
            "status": [0, 0x06, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0],
            "dtu_protect": [0, 0], "dtu_warn": [0, 0], "other_status": [0, 0],
            "chg_mos": True, "dsg_mos": True,
            "registers": {str(k): v for k, v in sorted(regs.items())},
            "byte_regs": {str(REG_BAUD): 4, str(REG_BAUD + 1): 4},
            "bms_sn1": "BMS1SN20240115000001", "bms_sn2": "BMS2SN20240115000001",
            "pack_sn": "PACK-51V100AH-20240115-000001",
            "clock_offset": 0.0,
            "product_code": "CN20-16S100A", "hw_version": "HW-CN20-V1.2",
            "sw_version": [1, 2, 3], "protocol_version": [1, 0, 2],
            "boot_info": {"boot_ver": "B1.0", "prot_ver": "P1.0", "time": "10:20:30",
                          "date": "Jan 15 2024", "pcb": "PCB-BMS-V1.2"},
            "firm_info": ["StandInEnergy", "StationA", "Guangdong", "Shenzhen"],
            "product_ids": ["DEFAULT-PRODUCT-ID-0001", "NEW-PRODUCT-ID-0001", "COMPANY-0001"],
            "product_id_flag": 1,
            "tsmart_ip": "tsmart.example.com:8080", "dtu_ip": "192.168.1.100:9000",
            "yd_info": {"name": "BMS-%s-16S" % model.replace(".", ""),
                        "softver": "DM10" if dm else "V1.0", "vendor": "StandIn Energy Co."},
            "param_version": 0x12,
            "ascii_fields": {"0": "SD-BMS-0001", "1": "SD-V1.0"},
            "mileage": 1234, "upload_count": 56, "chg_cap_sum": 1234.567, "dsg_cap_sum": 1100.25,
            "peaks": [],
            "use_records": [
                {"event": 1, "time": "2024-01-10 09:00:00", "sn": "BMS1SN20240115000001", "imei": "861234567890123"},
                {"event": 2, "time": "2024-01-12 14:30:00", "sn": "BMS1SN20240115000001", "imei": "861234567890123"},
                {"event": 4, "time": "2024-02-01 08:15:00", "sn": "BMS1SN20240115000001", "imei": "861234567890124"},
            ],
            "parallel": {"version": 1, "num": 1, "chg_cur_limit": 50.0, "chg_vol_limit": 56.0,
                         "dsg_cur_limit": 100.0, "dsg_vol_limit": 46.0},
            "dtu": {"firm": "TBOX", "type": "4G", "imei": "861234567890123",
                    "iccid": "89860012345678901234", "imsi": "460001234567890",
                    "sw_version": "V1.2.3", "sw_ver": [1, 2, 3], "hw_ver": [1, 0, 0],
                    "platform_protocol_ver": [1, 0, 0], "dtu_protocol_ver": [3, 0, 0],
                    "compile_time": "240115102030", "hemisphere": 1, "lat": 2254321,
                    "lon": 11405678, "signal": 25, "gps_switch": 1, "sim_state": 3, "network": 4,
                    "platform": 2, "acc": 1, "gps_type": 1, "tsmart_connect": 1,
                    "ble_state": 7, "ble_mac": "0A:1B:2C:3D:4E:5F", "ble_hw": [1, 0, 0],
                    "ble_sw": [1, 2, 0], "ble_firm": "BLE-01"},
            "dtu_debug": {"enabled": False, "type": 0, "count": 100,
                          "texts": ["NET:LTE-FDD SIG:25 PLAT:LOGIN", "GPS:FIX 22.54321N 114.05678E",
                                    "BMS:COMM OK 9600"]},
            "dtu_power": True,
            "counters": {"reset": 0, "dtu_reset": 0, "sleep": 0, "release_warning": 0,
                         "restore_factory": 0, "factory_setting": 0, "st_param": 0},
            "history_version": 0xD0 if dm else int(hv, 16),
            "history_baud": None,
            "records": {"running": [], "alarm": []},
            "write_enabled": False, "challenge": None,
            "boot": {"mode": False, "mcu": None, "handshake": False, "expected_sum": None,
                     "pending_info": None, "blocks": {}, "errors": 0, "upgrade_ok": None,
                     "image": "", "image_sum": None, "jumps_to_app": 0},
            "dtu_upgrade": {"active": False, "condition": "", "expected_condition": None,
                            "blocks": {}, "bad": [], "finished": None, "image": ""},
            "faults": {"silent": False, "bad_crc": False, "reject": [], "reject_yd": []},
        }
        self.s = s
        now = self.now()
        base = now.replace(microsecond=0)
        s["peaks"] = [{"raw": r, "time": (base - datetime.timedelta(days=10 - i)).strftime(TIME_FMT)}
                      for i, r in enumerate([3450, 3100, 35, 3100, (-5000) & 0xFFFF,
                                             kelvin(42.5), kelvin(-5.0), kelvin(45.0), kelvin(38.0), kelvin(55.0)])]
        self.make_records(base)
        return s

    def make_records(self, base):
        """A few running and alarm records around the present readings, 10 minutes apart."""
        s = self.s
        rep = self.reported()
        run = []
        if s["history_version"] in (0x02, 0x04, 0x05):
            for mode, first in ((0x84, 0), (0x85, 59)):
                run.append({"time": (base - datetime.timedelta(hours=3, minutes=-first)).strftime(TIME_FMT),
                            "mode": mode, "params": self.param_snapshot(first)})
        for k, (mode, cur) in enumerate(((1, 20.0), (1, 18.5), (0, 0.0), (2, -15.0), (2, -30.2))):
            run.append(self.make_record(base - datetime.timedelta(minutes=10 * (6 - k)), mode, cur, k, rep))
        alarm = []
        for k, (mode, cell, dv) in enumerate(((0x17, 3, 380), (0x2B, 7, -900), (0x33, 0, 0))):
            rec = self.make_record(base - datetime.timedelta(hours=2, minutes=-7 * k), mode, -5.0 * k, k, rep)
            rec["cells"][cell] += dv
            if mode == 0x33:
                rec["temps"][6] = 85.0
            rec["status"][0] = 1 << k
            alarm.append(rec)
        s["records"] = {"running": run, "alarm": alarm}

    def make_record(self, t, mode, cur, k, rep):
        s = self.s
        cells = [v + (5 * k if cur > 0 else -4 * k if cur < 0 else 0) + (i % 3) for i, v in enumerate(rep["cells"])]
        vol = round(sum(cells) / 1000.0, 2)
        return {"time": t.strftime(TIME_FMT), "mode": mode, "cur": cur, "vol": vol,
                "rcap": round(s["rcap"] + k, 2), "dcap": self.reg(101) / 100.0,
                "fcc": self.reg(REG_FULL_CAP) / 100.0, "soc": int(s["soc"]) + k, "soh": int(s["soh"]),
                "chg_cnt": s["cycle"], "dsg_cnt": s["cycle"] - 1, "chg_depth": 80, "dsg_depth": 75,
                "mileage": s["mileage"], "temps": [round(v + 0.5 * k, 1) for v in rep["temps"]],
                "cells": cells, "cycle": s["cycle"], "driving_vol": vol,
                "status": list(s["status"]), "soe": float(s["soe"])}

    def param_snapshot(self, first):
        addrs = [a for a in PARAM_ADDRS if not (self.s["model"] == "CN20.01" and a == 68)]
        return [self.reg(a) for a in addrs[first:first + 59]]

    def now(self):
        return datetime.datetime.now() + datetime.timedelta(seconds=self.s["clock_offset"])

    def reg(self, r):
        return int(self.s["registers"].get(str(r), 0)) & 0xFFFF

    def set_reg(self, r, v):
        self.s["registers"][str(r)] = int(v) & 0xFFFF
        if r == REG_CELL_CFG:
            self.resize_cells(cell_cfg_decode(self.reg(r)))

    def resize_cells(self, m):
        s = self.s
        m = max(1, min(32, m))
        cells = s["cells"]
        s["cells"] = (cells + [cells[-1] if cells else 3300] * m)[:m]
        s["cell_alarms"] = (s["cell_alarms"] + [0] * m)[:m]

    def sync(self):
        """Keep the invariants after a control write."""
        s = self.s
        s["cells"] = [int(v) for v in s["cells"]][:32] or [3300]
        s["cell_alarms"] = ([int(v) for v in s["cell_alarms"]] + [0] * 32)[:len(s["cells"])]
        if cell_cfg_decode(self.reg(REG_CELL_CFG)) != len(s["cells"]):
            s["registers"][str(REG_CELL_CFG)] = cell_cfg_encode(len(s["cells"]))
        s["temps"] = ([float(v) for v in s["temps"]] + [25.0] * 8)[:8]
        s["status"] = ([int(v) & 0xFF for v in s["status"]] + [0] * 12)[:12]
        for k in ("dtu_protect", "dtu_warn", "other_status"):
            s[k] = ([int(v) & 0xFF for v in s[k]] + [0, 0])[:2]

    def cell_offset_reg(self, i):
        return REG_CELL_OFS + i if i < 16 else REG_CELL_OFS2 + i - 16

    def reported(self):
        """Readings as the board sends them: raw value plus calibration offset."""
        s = self.s
        cells = [v + s16(self.reg(self.cell_offset_reg(i))) for i, v in enumerate(s["cells"])]
        temps = [t + (s16(self.reg(REG_TEMP_OFS + j)) / 10.0 if j < 7 else 0) for j, t in enumerate(s["temps"])]
        return {"cells": cells, "temps": [round(t, 1) for t in temps],
                "pack_vol": round(self.pack_base() + s16(self.reg(REG_PACK_OFS)) / 100.0, 2),
                "pack_cur": round(float(s["pack_cur"]) + s16(self.reg(REG_CUR_OFS)) / 100.0, 2),
                "cell_alarms": self.cell_codes(cells)}

    def pack_base(self):
        s = self.s
        if s["pack_vol"] is not None:
            return float(s["pack_vol"])
        return sum(v + s16(self.reg(self.cell_offset_reg(i))) for i, v in enumerate(s["cells"])) / 1000.0

    def cell_codes(self, cells):
        codes = []
        for i, mv in enumerate(cells):
            code = int(self.s["cell_alarms"][i]) if i < len(self.s["cell_alarms"]) else 0
            if code == 0:
                if mv >= self.reg(4):
                    code = 0xF2
                elif mv >= self.reg(2):
                    code = 0x02
                elif mv <= self.reg(14):
                    code = 0xF1
                elif mv <= self.reg(12):
                    code = 0x01
            codes.append(code)
        return codes

    def temp_valid(self):
        return self.reg(REG_NTC_CFG)

    # byte space
    def mem_read(self, addr, n):
        out = bytearray()
        for a in range(addr, addr + n):
            out.append(self.mem_byte(a))
        return bytes(out)

    def mem_byte(self, a):
        for start, size, key in BYTE_REGIONS:
            if start <= a < start + size:
                return text_bytes(self.s[key], size)[a - start]
        return int(self.s["byte_regs"].get(str(a), 0)) & 0xFF

    def mem_write(self, addr, data):
        for start, size, key in BYTE_REGIONS:
            lo, hi = max(start, addr), min(start + size, addr + len(data))
            if lo < hi:
                region = bytearray(text_bytes(self.s[key], size))
                region[lo - start:hi - start] = data[lo - addr:hi - addr]
                self.s[key] = bytes_text(region)
        for k, b in enumerate(data):
            a = addr + k
            if not any(start <= a < start + size for start, size, _ in BYTE_REGIONS):
                self.s["byte_regs"][str(a)] = b

    def baud(self):
        return {4: 9600, 5: 19200}.get(self.mem_byte(REG_BAUD))

    # ------------------------------------------------------------ frame handling

    def feed(self, buf):
        """Take whole frames out of buf (a bytearray, consumed in place); return replies."""
        replies = []
        while buf:
            i = next((k for k, b in enumerate(buf) if b in (SOI_REQ, YD_SOI)), None)
            if i is None:
                del buf[:]
                break
            if i:
                del buf[:i]
            echo = next((r for r, _ in self.recent_replies if buf.startswith(r)), None)
            if echo:
                del buf[:len(echo)]
                continue
            res = decode_request(buf, 0) if buf[0] == SOI_REQ else decode_yd(buf, 0)
            if res[0] == "wait":
                break
            if res[0] == "bad":
                del buf[:1]
                continue
            end = res[1]
            reply = self.on_binary(*res[2:]) if buf[0] == SOI_REQ else self.on_yd(*res[2:])
            del buf[:end]
            if reply:
                replies.append(reply)
                self.recent_replies = ([(reply, time.time())] + self.recent_replies)[:8]
        cutoff = time.time() - 2
        self.recent_replies = [(r, t) for r, t in self.recent_replies if t > cutoff]
        return replies

    def record(self, kind, addr, cmd, data, status):
        self.seq += 1
        self.log.append({"seq": self.seq, "time": round(time.time(), 3), "type": kind, "addr": addr,
                         "cmd": cmd, "data": bytes(data).hex(), "status": status})
        del self.log[:-5000]

    def on_binary(self, addr, cmd, data):
        s = self.s
        if addr != s["addr"]:
            self.record("bin", addr, cmd, data, None)
            return None
        if cmd in s["faults"]["reject"]:
            status, payload = E_UNSUPPORTED, b""
        elif cmd not in self.handlers:
            status, payload = E_UNSUPPORTED, b""
        else:
            try:
                status, payload = self.handlers[cmd](cmd, data)
            except Exception as e:   # a malformed request must never stop the board
                sys.stderr.write("bms_board: command 0x%02X: %r\n" % (cmd, e))
                status, payload = E_DATA, b""
        silent = s["faults"]["silent"]
        self.record("bin", addr, cmd, data, None if silent else status)
        if silent:
            return None
        return encode_reply(addr, cmd, status, payload, s["faults"]["bad_crc"])

    def on_yd(self, ver, adr, cid1, cid2, info, err):
        s = self.s
        if adr != s["addr"]:
            self.record("yd", adr, cid2, info, None)
            return None
        rtn, out = err, b""
        if not err:
            rtn, out = self.yd_command(cid2, info)
        silent = s["faults"]["silent"]
        self.record("yd", adr, cid2, info, None if silent else rtn)
        if silent:
            return None
        return yd_encode(ver, adr, cid1, rtn, out if rtn == 0 else b"", s["faults"]["bad_crc"])

    def yd_command(self, cid2, info):
        s = self.s
        if cid2 in s["faults"]["reject_yd"]:
            return 4, b""
        if cid2 == 0x42 and s["model"] in YD_MODELS:
            return 0, self.yd_analog()
        if cid2 == 0x44 and s["model"] in YD_MODELS:
            return 0, self.yd_alarm()
        if cid2 == 0x51:
            y = s["yd_info"]
            return 0, text_bytes(y["name"], 20, b" ") + text_bytes(y["softver"], 4, b" ") + text_bytes(y["vendor"], 64, b" ")
        if cid2 == 0x4D:
            return 0, self.clock_bytes()
        if cid2 == 0x4E:
            return (0, b"") if self.set_clock_bytes(info) else (6, b"")
        return 4, b""

    # ------------------------------------------------------------ encoders of readings

    def balance_bin(self):
        b = int(self.s["balance"])
        lo = sum(1 << (15 - i) for i in range(16) if b >> i & 1)
        hi = sum(1 << (15 - i) for i in range(16) if b >> (16 + i) & 1)
        return bytes([lo >> 8, lo & 0xFF, hi >> 8, hi & 0xFF])

    def analog_payload(self):
        s, rep = self.s, self.reported()
        valid = self.temp_valid()
        temps = rep["temps"]
        slots = [j for j in range(5) if valid >> j & 1]
        out = bytearray()
        out += be16(rep["pack_vol"] * 100) + be16(rep["pack_cur"] * 100, True)
        out += be16(float(s["soc"]) * 10) + be16(float(s["rcap"]) * 100)
        out.append(len(rep["cells"]))
        for mv in rep["cells"]:
            out += be16(mv)
        out.append(len(slots))
        for j in slots:
            out += be16(temps[j] * 10, True)
        out += be16(temps[6] * 10, True) + be16(temps[5] * 10, True)
        out += be16(s["cycle"]) + bytes(6) + self.balance_bin() + be16(float(s["soh"]) * 10)
        if s["model"] == "HD35.01":
            out += be16(float(s["soe"]) * 10) + be16(float(s["dsg_limit_cur"]) * 100) + be16(temps[7] * 10, True)
        return bytes(out)

    def alarm_common(self):
        s, rep = self.s, self.reported()
        codes = rep["cell_alarms"]
        talarms = [int(v) & 0xFF for v in s["temp_alarms"]]
        codes = [c & 0xFF for c in codes]
        return bytes([len(codes)] + codes + [len(talarms)] + talarms + [int(s["cur_alarm"]) & 0xFF, int(s["vol_alarm"]) & 0xFF])

    def alarm_payload(self):
        s = self.s
        out = self.alarm_common()
        if s["model"] == "CN20.01":
            return out + bytes(s["status"])
        return (out + bytes(s["status"][:9]) + bytes(s["dtu_protect"]) + bytes(s["dtu_warn"]) + bytes(2)
                + bytes(s["other_status"]))

    def yd_analog(self):
        s, rep = self.s, self.reported()
        valid = self.temp_valid()
        slots = list(range(7)) if s["model"] == "JZ" else [j for j in range(7) if valid >> j & 1]
        out = bytearray([0, len(rep["cells"])])
        for mv in rep["cells"]:
            out += be16(mv)
        out.append(len(slots))
        for j in slots:
            out += be16(kelvin(rep["temps"][j]))
        out += be16(rep["pack_cur"] * 100, True) + be16(rep["pack_vol"] * 100) + be16(float(s["rcap"]) * 100)
        out.append(5)   # P > 4: the balance field is 4 bytes
        out += be16(self.reg(REG_FULL_CAP)) + be16(s["cycle"])
        out += bytes([max(0, min(255, int(round(float(s["soc"]))))), max(0, min(255, int(round(float(s["soh"])))))])
        b = int(s["balance"])
        lo = sum(1 << (15 - i) for i in range(16) if b >> i & 1)
        hi = sum(1 << (15 - i) for i in range(16) if b >> (16 + i) & 1)
        out += ((hi << 16) | lo).to_bytes(4, "big")
        return bytes(out)

    def yd_alarm(self):
        common = self.alarm_common()
        return bytes([0]) + common + bytes([12]) + bytes(self.s["status"])

    def clock_bytes(self):
        t = self.now()
        return bytes([t.year >> 8, t.year & 0xFF, t.month, t.day, t.hour, t.minute, t.second])

    def set_clock_bytes(self, d):
        if len(d) != 7:
            return False
        try:
            target = datetime.datetime((d[0] << 8) | d[1], d[2], d[3], d[4], d[5], d[6])
        except ValueError:
            return False
        # Not rounded: a read right after setting must not show the second before the one set.
        self.s["clock_offset"] = (target - datetime.datetime.now()).total_seconds()
        return True

    # ------------------------------------------------------------ commands: registers

    def cmd_read_words(self, cmd, d):
        if len(d) != 4:
            return E_DATA, b""
        reg, n = (d[0] << 8) | d[1], (d[2] << 8) | d[3]
        if not 1 <= n <= 127 or reg + n > 0x10000:
            return E_DATA, b""
        words = b"".join(be16(self.reg(r)) for r in range(reg, reg + n))
        return OK, bytes([len(words)]) + words

    def cmd_write_words(self, cmd, d):
        if len(d) < 5:
            return E_DATA, b""
        reg, n = (d[0] << 8) | d[1], (d[2] << 8) | d[3]
        if n < 1 or d[4] != 2 * n or len(d) != 5 + 2 * n or reg + n > 0x10000:
            return E_DATA, b""
        for k in range(n):
            self.set_reg(reg + k, (d[5 + 2 * k] << 8) | d[6 + 2 * k])
        return OK, d[:4]

    def cmd_read_bytes(self, cmd, d):
        if len(d) != 4:
            return E_DATA, b""
        addr, n = (d[0] << 8) | d[1], (d[2] << 8) | d[3]
        if not 1 <= n <= 255 or addr + n > BYTE_SPACE:
            return E_DATA, b""
        return OK, bytes([n]) + self.mem_read(addr, n)

    def cmd_write_bytes(self, cmd, d):
        if len(d) < 5:
            return E_DATA, b""
        addr, n = (d[0] << 8) | d[1], (d[2] << 8) | d[3]
        if n < 1 or d[4] != n & 0xFF or len(d) != 5 + n or addr + n > BYTE_SPACE:
            return E_DATA, b""
        self.mem_write(addr, d[5:])
        return OK, d[:4]

    def cmd_calibrate(self, cmd, d):
        s = self.s
        if len(d) < 5:
            return E_DATA, b""
        index, n = (d[0] << 8) | d[1], (d[2] << 8) | d[3]
        if n < 1 or d[4] != (2 * n) & 0xFF or len(d) != 5 + 2 * n:
            return E_DATA, b""
        if not s["write_enabled"]:
            return E_STATE, b""
        changes = []
        for k in range(n):
            reg, word = index + k, (d[5 + 2 * k] << 8) | d[6 + 2 * k]
            if REG_CELL_OFS <= reg < REG_CELL_OFS + 16 or REG_CELL_OFS2 <= reg < REG_CELL_OFS2 + 16:
                i = reg - REG_CELL_OFS if reg < REG_CELL_OFS2 else 16 + reg - REG_CELL_OFS2
                if i >= len(s["cells"]):
                    return E_DATA, b""
                offset = word - int(s["cells"][i])
            elif reg == REG_PACK_OFS:
                offset = word - int(round(self.pack_base() * 100))
            elif REG_TEMP_OFS <= reg < REG_TEMP_OFS + 7:
                offset = s16(word) - int(round(float(s["temps"][reg - REG_TEMP_OFS]) * 10))
            elif reg == REG_CUR_OFS:
                offset = s16(word) - int(round(float(s["pack_cur"]) * 100))
            else:
                return E_DATA, b""
            if not -32768 <= offset <= 32767:
                return E_DATA, b""
            changes.append((reg, offset))
        for reg, offset in changes:
            self.set_reg(reg, offset)
        return OK, d[:4]

    # ------------------------------------------------------------ commands: readings, model

    def binary_model(self):
        return self.s["model"] in BINARY_MODELS

    def cmd_analog(self, cmd, d):
        if not self.binary_model():
            return E_UNSUPPORTED, b""
        if d != b"\x55":
            return E_DATA, b""
        return OK, self.analog_payload() if cmd == 0xDB else self.alarm_payload()

    cmd_alarm = cmd_analog

    def cmd_model_name(self, cmd, d):
        if not self.binary_model():
            return E_UNSUPPORTED, b""
        return OK, text_bytes(self.s["model"], 10)

    def cmd_family(self, cmd, d):
        if self.s["model"] not in ("HD10", "HD15"):
            return E_UNSUPPORTED, b""
        return OK, text_bytes(self.s["model"], 4)

    def cmd_version(self, cmd, d):
        if len(d) == 0:
            if self.s["model"] not in ("HD10", "HD15"):
                return E_UNSUPPORTED, b""
            return OK, bytes([2 if self.s["model"] == "HD15" else 1])
        if len(d) != 1:
            return E_DATA, b""
        self.s["history_baud"] = d[0]
        return OK, bytes([self.s["history_version"] & 0xFF])

    def cmd_rtc(self, cmd, d):
        if d == b"\x55":
            return OK, self.clock_bytes()
        if len(d) == 8 and d[0] == 0xAA and self.set_clock_bytes(d[1:]):
            return OK, b""
        return E_DATA, b""

    # ------------------------------------------------------------ commands: history

    def record_list(self, cmd):
        return self.s["records"]["running" if cmd in (0x01, 0x02, 0x03, 0x40) else "alarm"]

    def cmd_record_count(self, cmd, d):
        if d:
            return E_DATA, b""
        return OK, be16(len(self.record_list(cmd)))

    def cmd_record_clear(self, cmd, d):
        if d:
            return E_DATA, b""
        del self.record_list(cmd)[:]
        return OK, b""

    def cmd_record(self, cmd, d):
        if len(d) != 2:
            return E_DATA, b""
        idx = (d[0] << 8) | d[1]
        recs = self.record_list(cmd)
        if idx >= len(recs):
            return E_DATA, b""
        return OK, self.encode_record(idx, recs[idx])

    def encode_record(self, idx, r):
        v = self.s["history_version"]
        head = be16(idx) + time_bytes_bcd(r["time"]) + bytes([int(r["mode"]) & 0xFF])
        if v in (0x02, 0x04, 0x05) and int(r["mode"]) in (0x84, 0x85, 0x86, 0x87):
            words = b"".join(be16(w) for w in (list(r.get("params", [])) + [0] * 59)[:59])
            return (head + words).ljust(128, b"\0")
        get = lambda k, dflt=0: r.get(k, dflt)
        cells, temps, status = list(get("cells", [])), list(get("temps", [])) + [25.0] * 8, list(get("status", [])) + [0] * 12
        mid = be16(get("cur") * 100, True) + be16(get("vol") * 100) + be16(get("rcap") * 100)
        if v in (0x02, 0x04, 0x05):
            out = head + mid + be16(get("dcap") * 100) + be16(get("fcc") * 100)
            for k in ("soc", "soh", "chg_cnt", "dsg_cnt", "chg_depth", "dsg_depth", "mileage"):
                out += be16(get(k))
            out += b"".join(be16(kelvin(t)) for t in temps[:8])
            out += b"".join(be16(mv) for mv in (cells + [0] * 30)[:30])
            out += be16(get("cycle")) + be16(get("driving_vol") * 100)
            if v == 0x05:
                out += bytes(b & 0xFF for b in status[:11]) + be16(get("soe") * 10)
            else:
                out += bytes(b & 0xFF for b in status[:12])
            return out.ljust(128, b"\0")
        out = head + mid + bytes(b & 0xFF for b in status[:8])
        if v == 0x01:
            out += bytes(signed_byte(t) for t in temps[:8])
            fcc = max(0, min(0xFFFF, int(round(get("fcc") * 100))))
            for i, mv in enumerate((cells + [0] * 16)[:16]):
                mv = max(0, min(0xFFF if i < 8 else 0xFFFF, int(mv)))
                hi = mv >> 8
                if i < 8:
                    hi |= ((fcc >> (14 - 2 * i)) & 3) << 6
                out += bytes([hi, mv & 0xFF])
            return out
        if v == 0xD0:
            out += bytes(signed_byte(t) for t in temps[:7])
            mv = [max(0, min(0x1FFF, int(c))) for c in (cells + [0] * 20)[:20]]
            packed = bytearray()
            for i in range(0, 20, 2):
                a, b = mv[i] & 0xFFF, mv[i + 1] & 0xFFF
                packed += bytes([a & 0xFF, ((b >> 8) << 4) | (a >> 8), b & 0xFF])
            for byte in range(3):
                packed.append(sum(1 << (i % 8) for i in range(byte * 8, min(20, byte * 8 + 8)) if mv[i] & 0x1000))
            return out + bytes(packed)
        out += bytes(signed_byte(t) for t in temps[:8])
        return out + b"".join(be16(c) for c in cells)

    # ------------------------------------------------------------ commands: write enable

    def cmd_enable_write(self, cmd, d):
        s = self.s
        if d == b"\x55":
            ch = self.next_challenge
            self.next_challenge = None
            if ch is None:
                ch = list(os.urandom(8))
            s["challenge"] = list(ch)
            s["write_enabled"] = False
            return OK, bytes(ch)
        if len(d) == 3 and d[0] == 0xAA:
            ch = s["challenge"]
            s["challenge"] = None
            if ch is not None and ((d[1] << 8) | d[2]) == enable_write_answer(bytes(ch)):
                s["write_enabled"] = True
                return OK, b""
            s["write_enabled"] = False
            return E_ANSWER, b""
        return E_DATA, b""

    # ------------------------------------------------------------ commands: identity strings

    def cmd_product_info(self, cmd, d):
        if d != b"\x55":
            return E_DATA, b""
        s = self.s
        out = bytes(2) + text_bytes(s["product_code"], 12) + bytes(55) + text_bytes(s["hw_version"], 20)
        return OK, out + bytes(v & 0xFF for v in s["sw_version"][:3]) + bytes(v & 0xFF for v in s["protocol_version"][:3])

    def cmd_boot_info(self, cmd, d):
        b = self.s["boot_info"]
        return OK, b"".join(text_bytes(b[k], n, b" ") for k, n in
                            (("boot_ver", 4), ("prot_ver", 4), ("time", 8), ("date", 11), ("pcb", 13)))

    def cmd_device_sn(self, cmd, d):
        if d == b"\x55":
            return OK, self.mem_read(0x112, 32)
        if len(d) == 33 and d[0] == 0xAA:
            self.mem_write(0x112, d[1:])
            return OK, b""
        return E_DATA, b""

    def cmd_firm_info(self, cmd, d):
        s = self.s
        if d == b"\x55":
            return OK, b"".join(text_bytes(f, 20) for f in s["firm_info"][:4])
        if len(d) == 81 and d[0] == 0xAA:
            s["firm_info"] = [bytes_text(d[1 + 20 * k:21 + 20 * k]) for k in range(4)]
            return OK, b""
        return E_DATA, b""

    def cmd_product_ids(self, cmd, d):
        s = self.s
        if d == b"\x55":
            return OK, b"".join(text_bytes(p, 32) for p in s["product_ids"][:3]) + bytes([s["product_id_flag"] & 0xFF])
        which = {0xCC: (0, 33), 0xAA: (1, 34), 0xBB: (2, 33)}.get(d[0] if d else None)
        if not which or len(d) != which[1]:
            return E_DATA, b""
        s["product_ids"][which[0]] = bytes_text(d[1:33])
        if d[0] == 0xAA:
            s["product_id_flag"] = d[33]
        return OK, b""

    def text_field(self, key, d, size=128):
        if d == b"\x55":
            return OK, text_bytes(self.s[key], size)
        if len(d) == size + 1 and d[0] == 0xAA:
            self.s[key] = bytes_text(d[1:])
            return OK, b""
        return E_DATA, b""

    def cmd_tsmart_ip(self, cmd, d):
        return self.text_field("tsmart_ip", d)

    def cmd_dtu_ip(self, cmd, d):
        return self.text_field("dtu_ip", d)

    def cmd_dtu_ip_raw(self, cmd, d):
        if cmd == 0xC3:
            if not d:
                return E_DATA, b""
            self.s["dtu_ip"] = bytes_text(d)
            return OK, b""
        if d != b"\xF0":
            return E_DATA, b""
        return OK, text_bytes(self.s["dtu_ip"])

    def cmd_param_version(self, cmd, d):
        return OK, bytes([self.s["param_version"] & 0xFF])

    def cmd_ascii(self, cmd, d):
        f = self.s["ascii_fields"]
        if len(d) == 2 and d[0] == 0x55:
            return OK, text_bytes(f.get(str(d[1]), ""))
        if len(d) >= 2 and d[0] == 0xAA:
            f[str(d[1])] = bytes_text(d[2:])
            return OK, b""
        return E_DATA, b""

    # ------------------------------------------------------------ commands: counters, records

    def cmd_mileage(self, cmd, d):
        if d != b"\x55":
            return E_DATA, b""
        return OK, be32(self.s["mileage"]) + be32(self.s["upload_count"])

    def cmd_set_mileage(self, cmd, d):
        if len(d) != 5 or d[0] != 0xAA:
            return E_DATA, b""
        self.s["mileage"] = int.from_bytes(d[1:], "big")
        return OK, be16(self.s["mileage"] & 0xFFFF)

    def cmd_use_records(self, cmd, d):
        if len(d) != 2 or d[0] != 0x55:
            return E_DATA, b""
        recs = self.s["use_records"]
        out = bytearray([len(recs) & 0xFF])
        for pos in range(d[1], min(len(recs), d[1] + 4)):
            r = recs[pos]
            out += bytes([(pos + 1) & 0xFF, int(r["event"]) & 0xFF]) + time_bytes_bin(r["time"])
            out += text_bytes(r["sn"], 20) + text_bytes(r["imei"], 15)
        return OK, bytes(out)

    def cmd_cap_sum(self, cmd, d):
        s = self.s
        if cmd == 0xCA:
            return OK, be32(float(s["chg_cap_sum"]) * 1000) + be32(float(s["dsg_cap_sum"]) * 1000)
        if len(d) != 8:
            return E_DATA, b""
        s["chg_cap_sum"] = int.from_bytes(d[:4], "big") / 1000.0
        s["dsg_cap_sum"] = int.from_bytes(d[4:], "big") / 1000.0
        return OK, b""

    def cmd_peak(self, cmd, d):
        s = self.s
        if d == b"\x55":
            return OK, b"".join(be16(int(p["raw"]) & 0xFFFF) + time_bytes_bin(p["time"]) for p in s["peaks"][:10])
        if d == b"\xAA":
            now = self.now().strftime(TIME_FMT)
            s["peaks"] = [{"raw": 0, "time": now} for _ in range(10)]
            return OK, b""
        return E_DATA, b""

    def cmd_parallel(self, cmd, d):
        s, rep = self.s, self.reported()
        p = s["parallel"]
        n = max(1, int(p["num"]))
        cells, temps, valid = rep["cells"], rep["temps"], self.temp_valid()
        ct = [(temps[j], j + 1) for j in range(4) if valid >> j & 1] or [(temps[0], 1)]
        out = bytearray([int(p["version"]) & 0xFF, n & 0xFF])
        out += be16(rep["pack_vol"] * 100) + be16(rep["pack_cur"] * n * 10, True)
        out += be16(self.reg(101) / 10.0 * n) + be16(self.reg(REG_FULL_CAP) / 10.0 * n) + be16(float(s["rcap"]) * 10 * n)
        out += be16(float(s["soc"]) * 100) + be16(float(s["soh"]) * 100)
        out += be16(p["chg_cur_limit"] * 10) + be16(p["chg_vol_limit"] * 100)
        out += be16(p["dsg_cur_limit"] * 10) + be16(p["dsg_vol_limit"] * 100)
        imax, imin = cells.index(max(cells)), cells.index(min(cells))
        out += be16(cells[imax]) + be16(cells[imin]) + bytes([1, imax + 1, 1, imin + 1])
        tmax, tmin = max(ct), min(ct)
        out += be16(kelvin(tmax[0])) + be16(kelvin(tmin[0])) + bytes([1, tmax[1], 1, tmin[1]])
        for j in (5, 6):   # ambient, MOS: one sensor a pack
            out += be16(kelvin(temps[j])) * 2 + bytes([1, 1, 1, 1])
        out += be16(s["cycle"]) * 2
        return OK, bytes(out)

    # ------------------------------------------------------------ commands: switches

    def cmd_reset(self, cmd, d):
        s = self.s
        if len(d) != 2 or d[0] != 0xAA or d[1] not in (0xAA, 0xBB, 0xCC, 0xDD):
            return E_DATA, b""
        if d[1] == 0xAA:
            s["counters"]["reset"] += 1
            s["write_enabled"] = False
            s["boot"]["mode"] = False
        elif d[1] == 0xBB:
            s["counters"]["dtu_reset"] += 1
        else:
            s["dtu_power"] = d[1] == 0xDD
        return OK, b""

    def cmd_mos(self, cmd, d):
        s = self.s
        if len(d) == 3 and d[0] == 0xAA:
            on, off, pair = 0x55, 0xAA, d[1:]
        elif len(d) == 2:
            on, off, pair = 0xF0, 0x0F, d
        else:
            return E_DATA, b""
        for key, v, bit in (("chg_mos", pair[0], 0x02), ("dsg_mos", pair[1], 0x04)):
            if v in (on, off):
                s[key] = v == on
                s["status"][1] = (s["status"][1] | bit) if s[key] else (s["status"][1] & ~bit & 0xFF)
            elif v != 0:
                return E_DATA, b""
        return OK, b""

    def cmd_sleep(self, cmd, d):
        if d not in (b"\xF0", bytes([0xAA, 0xAA, 0, 0, 0, 0])):
            return E_DATA, b""
        self.s["counters"]["sleep"] += 1
        return OK, b""

    def cmd_release_warning(self, cmd, d):
        s = self.s
        if d != b"\xF0":
            return E_DATA, b""
        s["counters"]["release_warning"] += 1
        s["cell_alarms"] = [0] * len(s["cells"])
        s["temp_alarms"] = [0] * len(s["temp_alarms"])
        s["cur_alarm"] = s["vol_alarm"] = 0
        return OK, b""

    def restore_params(self):
        defaults = dict(PARAM_DEFAULTS)
        if self.s["model"] == "CN20.01":
            defaults.update(CN20_PARAM_DEFAULTS)
        for a in PARAM_ADDRS:
            if a not in (REG_CELL_CFG, REG_NTC_CFG) and a in defaults:
                self.s["registers"][str(a)] = defaults[a]

    def cmd_restore_factory(self, cmd, d):
        if d != b"\xF0":
            return E_DATA, b""
        self.s["counters"]["restore_factory"] += 1
        self.restore_params()
        return OK, b""

    def cmd_factory_setting(self, cmd, d):
        if d != b"\xF0":
            return E_DATA, b""
        self.s["counters"]["factory_setting"] += 1
        self.restore_params()
        for r in list(range(REG_CELL_OFS, REG_CUR_OFS + 1)) + list(range(REG_CELL_OFS2, REG_CELL_OFS2 + 16)):
            self.s["registers"][str(r)] = 0
        return OK, b""

    # ------------------------------------------------------------ commands: DTU module

    def cmd_dtu_debug_select(self, cmd, d):
        g = self.s["dtu_debug"]
        if len(d) != 2 or d[0] != 0xAA:
            return E_DATA, b""
        if d[1] == 0:
            g["enabled"] = True
        else:
            g["type"] = d[1] - 1
        return OK, d[1:2]

    def cmd_dtu_debug_read(self, cmd, d):
        g = self.s["dtu_debug"]
        if d != b"\x55":
            return E_DATA, b""
        texts = g["texts"]
        text = texts[g["type"]] if 0 <= g["type"] < len(texts) else ""
        return OK, be16(g["count"]) + text_bytes(text)[:138]

    def cmd_dtu_gps(self, cmd, d):
        t = self.s["dtu"]
        if d != b"\xF0":
            return E_DATA, b""
        return OK, bytes([t["hemisphere"] & 0xFF]) + be32(t["lat"]) + be32(t["lon"]) + bytes([t["signal"] & 0xFF])

    def cmd_dtu_info2(self, cmd, d):
        t = self.s["dtu"]
        if d != b"\xF0":
            return E_DATA, b""
        return OK, (text_bytes(t["sw_version"], 8) + text_bytes(t["compile_time"], 12)
                    + bytes([t["gps_switch"], 0, 0, t["sim_state"], t["network"], t["platform"], t["acc"], t["gps_type"]]))

    def cmd_dtu_info3(self, cmd, d):
        t = self.s["dtu"]
        if d != b"\xF0":
            return E_DATA, b""
        return OK, text_bytes(t["firm"], 4) + text_bytes(t["type"], 2) + bytes(12) + text_bytes(t["imei"], 15)

    def ble_block_v10(self):
        t = self.s["dtu"]
        mac = bytes(int(x, 16) for x in t["ble_mac"].split(":"))[:6].ljust(6, b"\0")
        tenths = lambda v: (v[0] * 10 + v[1]) & 0xFF
        return bytes([t["ble_state"] & 0xFF]) + mac + bytes([tenths(t["ble_hw"]), tenths(t["ble_sw"])])

    def cmd_dtu_info4(self, cmd, d):
        t = self.s["dtu"]
        if d != b"\xF0":
            return E_DATA, b""
        ble = self.ble_block_v10()
        # Both layouts GetDtuInfo_V10 accepts give the same answer: the block at 0 and at 55.
        return OK, (ble + bytes(10) + text_bytes(t["iccid"], 20) + text_bytes(t["imsi"], 15) + bytes(1)
                    + ble + text_bytes(t["ble_firm"], 10))

    def cmd_dtu_info_v30(self, cmd, d):
        t = self.s["dtu"]
        if d != b"\x55":
            return E_DATA, b""
        ver = lambda v: bytes(x & 0xFF for x in v[:3])
        out = (text_bytes(t["firm"], 10) + text_bytes(t["type"], 10) + text_bytes(t["imei"], 15)
               + text_bytes(t["iccid"], 20) + text_bytes(t["imsi"], 15) + bytes(1)
               + ver(t["platform_protocol_ver"]) + ver(t["dtu_protocol_ver"]) + ver(t["hw_ver"]) + ver(t["sw_ver"])
               + text_bytes(t["compile_time"], 12) + bytes([t["hemisphere"] & 0xFF]) + be32(t["lat"]) + be32(t["lon"])
               + bytes([t["sim_state"], t["network"], t["platform"], t["signal"],
                        255 if t["acc"] == 255 else t["acc"] + 1, t["gps_switch"], t["gps_type"], t["tsmart_connect"]]))
        return OK, out

    def cmd_bluetooth(self, cmd, d):
        t = self.s["dtu"]
        if d != b"\x55":
            return E_DATA, b""
        mac = bytes(int(x, 16) for x in t["ble_mac"].split(":"))[:6].ljust(6, b"\0")
        return OK, (bytes([t["ble_state"] & 0xFF]) + mac + bytes(t["ble_hw"][:3]) + bytes(t["ble_sw"][:3])
                    + text_bytes(t["ble_firm"], 10))

    # ------------------------------------------------------------ commands: BMS boot loader

    def cmd_jump_boot(self, cmd, d):
        b = self.s["boot"]
        if len(d) != 7 or d[1:] != BOOT_MAGIC or d[0] not in (0, 3):
            return E_DATA, b""
        b.update({"mode": True, "mcu": d[0], "handshake": False, "expected_sum": None,
                  "pending_info": None, "blocks": {}, "errors": 0, "upgrade_ok": None,
                  "image": "", "image_sum": None})
        return OK, b""

    def cmd_handshake(self, cmd, d):
        b = self.s["boot"]
        if len(d) != 3:
            return E_DATA, b""
        if not b["mode"]:
            return E_STATE, b""
        if d[0] != b["mcu"]:
            return E_DATA, b""
        b.update({"handshake": True, "expected_sum": (d[1] << 8) | d[2], "blocks": {},
                  "pending_info": None, "errors": 0, "upgrade_ok": None})
        return OK, b""

    def store_block(self, blk, block, neg_sum):
        b = self.s["boot"]
        if blk == b.get("corrupt_block"):
            # Control "set boot.corrupt_block N": block N arrives with its first byte changed, as
            # line noise would leave it, so its sum no longer matches.
            block = bytes([block[0] ^ 0xFF]) + bytes(block[1:])
        if blk < 0 or (sum(block) + neg_sum) & 0xFFFF:
            b["errors"] += 1
            return E_BLOCK, b""
        b["blocks"][str(blk)] = bytes(block).hex()
        return OK, b""

    def cmd_block_12(self, cmd, d):
        b = self.s["boot"]
        if not (b["mode"] and b["handshake"]):
            return E_STATE, b""
        if len(d) == 5 and d[0] == 0 and b["mcu"] == 0:
            blk = ((d[1] << 8) | d[2]) - 32
            if blk < 0:
                b["errors"] += 1
                return E_BLOCK, b""
            b["pending_info"] = {"block": blk, "sum": (d[3] << 8) | d[4]}
            return OK, b""
        if len(d) == 133 and d[0] == 3 and b["mcu"] == 3:
            return self.store_block((d[1] << 8) | d[2], d[3:131], (d[131] << 8) | d[132])
        return E_DATA, b""

    def cmd_block_13(self, cmd, d):
        b = self.s["boot"]
        if len(d) == 7 and d[1:] == BOOT_MAGIC:
            if b["mode"] and b["handshake"] and b["upgrade_ok"] is None:
                self.finish_upgrade()
            return OK, bytes([1 if b["upgrade_ok"] else 0])
        if len(d) != 129 or d[0] != 0:
            return E_DATA, b""
        if not (b["mode"] and b["handshake"]) or b["mcu"] != 0:
            return E_STATE, b""
        info = b["pending_info"]
        if info is None:
            b["errors"] += 1
            return E_BLOCK, b""
        status = self.store_block(info["block"], d[1:], info["sum"])
        if status[0] == OK:
            b["pending_info"] = None
        return status

    def cmd_jump_app(self, cmd, d):
        b = self.s["boot"]
        if len(d) != 7 or d[1:] != APP_MAGIC:
            return E_DATA, b""
        if b["mode"] and b["handshake"] and b["upgrade_ok"] is None:
            self.finish_upgrade()
        if b["mode"]:
            b["jumps_to_app"] += 1
        b["mode"] = False
        return OK, b""

    def finish_upgrade(self):
        b = self.s["boot"]
        keys = sorted(int(k) for k in b["blocks"])
        image = b"".join(bytes.fromhex(b["blocks"][str(k)]) for k in keys)
        b["image"] = image.hex()
        b["image_sum"] = sum(image) & 0xFFFF
        b["upgrade_ok"] = bool(keys) and keys == list(range(len(keys))) and b["image_sum"] == b["expected_sum"]

    def cmd_st_param(self, cmd, d):
        self.s["counters"]["st_param"] += 1
        return OK, b""

    # ------------------------------------------------------------ commands: DTU upgrade

    def cmd_dtu_handshake(self, cmd, d):
        u = self.s["dtu_upgrade"]
        if len(d) != 129 or d[0] != 0xAA:
            return E_DATA, b""
        cond = bytes(d[1:]).hex()
        if u["expected_condition"] and not cond.startswith(str(u["expected_condition"]).lower()):
            return E_DATA, b""
        u.update({"active": True, "condition": cond, "blocks": {}, "bad": [], "finished": None, "image": ""})
        return OK, be16(128)

    def cmd_dtu_block(self, cmd, d):
        u = self.s["dtu_upgrade"]
        if len(d) != 133 or d[0] != 0xAA:
            return E_DATA, b""
        if not u["active"]:
            return E_STATE, b""
        n, block, neg = (d[1] << 8) | d[2], d[3:131], (d[131] << 8) | d[132]
        if n < 1 or (sum(block) + neg) & 0xFFFF:
            if n not in u["bad"]:
                u["bad"].append(n)
            return E_BLOCK, b""
        u["blocks"][str(n)] = bytes(block).hex()
        if n in u["bad"]:
            u["bad"].remove(n)
        return OK, b"\x01"

    def cmd_dtu_finish(self, cmd, d):
        u = self.s["dtu_upgrade"]
        if d != b"\x55":
            return E_DATA, b""
        keys = sorted(int(k) for k in u["blocks"])
        ok = u["active"] and bool(keys) and keys == list(range(1, len(keys) + 1)) and not u["bad"]
        u["finished"] = ok
        u["image"] = "".join(u["blocks"][str(k)] for k in keys)
        u["active"] = False
        return OK, bytes([1 if ok else 0])

    # ------------------------------------------------------------ control channel

    def split_key(self, key):
        parts = str(key).split(".")
        if parts[0] in ("registers", "byte_regs") and len(parts) > 1:
            parts[1] = str(int(parts[1], 0))
        return parts

    def get(self, key):
        s = self.s
        if key == "full_cap":
            return self.reg(REG_FULL_CAP) / 100.0
        if key == "temp_valid":
            return self.temp_valid()
        if key == "cell_count":
            return len(s["cells"])
        if key == "clock":
            return self.now().strftime(TIME_FMT)
        if key == "baud":
            return self.baud()
        if key == "reported":
            return self.reported()
        if key.startswith("bytes."):
            _, a, n = key.split(".")
            return self.mem_read(int(a, 0), int(n, 0)).hex()
        parts = self.split_key(key)
        if parts[0] == "registers" and len(parts) == 2:
            return self.reg(int(parts[1]))
        node = s
        for p in parts:
            node = node[int(p)] if isinstance(node, list) else node[p]
        return node

    def set(self, key, value):
        s = self.s
        if key == "full_cap":
            self.set_reg(REG_FULL_CAP, int(round(float(value) * 100)))
        elif key == "temp_valid":
            self.set_reg(REG_NTC_CFG, int(value))
        elif key == "cell_count":
            self.resize_cells(int(value))
            self.set_reg(REG_CELL_CFG, cell_cfg_encode(len(s["cells"])))
        elif key == "clock":
            s["clock_offset"] = (parse_time(value) - datetime.datetime.now()).total_seconds()
        elif key == "baud":
            code = {9600: 4, 19200: 5}[int(value)]
            self.mem_write(REG_BAUD, bytes([code, code]))
        elif key.startswith("bytes."):
            _, a = key.split(".")[:2]
            self.mem_write(int(a, 0), bytes.fromhex(value))
        elif key == "reported":
            raise KeyError("reported is read only")
        elif key == "registers":   # merged into the registers, not a replacement of them all
            for k, v in dict(value).items():
                self.set_reg(int(str(k), 0), int(v))
        else:
            parts = self.split_key(key)
            if parts[0] not in s:
                raise KeyError(parts[0])
            node = s
            for p in parts[:-1]:
                node = node[int(p)] if isinstance(node, list) else node[p]
            last = parts[-1]
            if isinstance(node, list):
                node[int(last)] = value
            elif isinstance(node, dict):
                if node is s["registers"]:
                    self.set_reg(int(last), int(value))
                    return
                node[last] = value
            else:
                raise KeyError(key)
        self.sync()

    def control(self, line):
        try:
            req = json.loads(line)
            op = req.get("op")
            if op == "get":
                return {"ok": True, "value": self.get(req["key"])}
            if op == "set":
                self.set(req["key"], req["value"])
                return {"ok": True}
            if op == "dump":
                return {"ok": True, "value": dict(self.s, reported=self.reported())}
            if op in ("silent", "bad_crc"):
                self.s["faults"][op] = bool(req.get("value", True))
                return {"ok": True}
            if op in ("reject", "reject_yd"):
                self.s["faults"][op] = [int(c) for c in req.get("value", [])]
                return {"ok": True}
            if op == "challenge":
                v = req["value"]
                if isinstance(v, int):
                    while True:
                        ch = list(os.urandom(8))
                        if sum(ch) % 5 == v % 5:
                            break
                else:
                    ch = [int(b) & 0xFF for b in v]
                    if len(ch) != 8:
                        raise ValueError("a challenge is 8 bytes")
                self.next_challenge = ch
                return {"ok": True, "value": ch}
            if op == "log":
                return {"ok": True, "value": self.log}
            if op == "clear_log":
                self.log = []
                return {"ok": True}
            if op == "help":
                return {"ok": True, "value": __doc__}
            return {"ok": False, "error": "unknown op %r" % op}
        except (KeyError, IndexError) as e:
            return {"ok": False, "error": "unknown key or index: %s" % e}
        except (ValueError, TypeError, AttributeError) as e:
            return {"ok": False, "error": str(e)}


# ---------------------------------------------------------------- serving

class Stop(Exception):
    pass


def write_all(fd, data):
    """One write for the whole reply; finish it if the pty took only part. A reply nobody reads
    for a second (the pty's queue full) is dropped rather than stopping the board."""
    deadline = time.time() + 1.0
    while data:
        try:
            n = os.write(fd, data)
        except BlockingIOError:
            if time.time() > deadline:
                sys.stderr.write("bms_board: reply dropped, nobody reads the port\n")
                return
            select.select([], [fd], [], 0.1)
            continue
        except OSError as e:
            if e.errno == errno.EIO:
                return
            raise
        data = data[n:]


class Control:
    """JSON lines from stdin (answers on stdout) or from Unix-socket clients."""

    def __init__(self, board, spec):
        self.board, self.spec, self.server, self.clients, self.socks = board, spec, None, {}, {}
        if spec.startswith("unix:"):
            path = spec[5:]
            if os.path.exists(path):
                os.unlink(path)
            self.server = socket.socket(socket.AF_UNIX, socket.SOCK_STREAM)
            self.server.bind(path)
            self.server.listen(4)
        elif spec == "stdin":
            self.clients[0] = bytearray()

    def fds(self):
        return list(self.clients) + ([self.server.fileno()] if self.server else [])

    def ready(self, fd):
        if self.server and fd == self.server.fileno():
            conn, _ = self.server.accept()
            self.clients[conn.fileno()] = bytearray()
            self.socks[conn.fileno()] = conn
            return
        try:
            data = os.read(fd, 65536)
        except OSError:
            data = b""
        buf = self.clients[fd]
        if not data:
            del self.clients[fd]
            if fd == 0:
                raise Stop()
            self.socks.pop(fd).close()
            return
        buf += data
        while b"\n" in buf:
            line, _, rest = bytes(buf).partition(b"\n")
            buf[:] = rest
            if line.strip():
                answer = (json.dumps(self.board.control(line.decode("utf-8", "replace"))) + "\n").encode()
                try:
                    if fd == 0:
                        sys.stdout.buffer.write(answer)
                        sys.stdout.flush()
                    else:
                        self.socks[fd].sendall(answer)
                except OSError:
                    pass

    def close(self):
        if self.server:
            path = self.spec[5:]
            self.server.close()
            if os.path.exists(path):
                os.unlink(path)


def main(argv=None):
    ap = argparse.ArgumentParser(description="Stand-in BMS board on a pseudo-terminal.")
    ap.add_argument("--link", required=True)
    ap.add_argument("--addr", type=lambda v: int(v, 0) if v.lower().startswith("0x") else int(v), default=1)
    ap.add_argument("--model", default="CN20.01", choices=BINARY_MODELS + YD_MODELS)
    ap.add_argument("--history-version", default="02")
    ap.add_argument("--control", default="stdin")
    args = ap.parse_args(argv)
    try:
        if args.history_version.upper() != "DM":
            int(args.history_version, 16)
    except ValueError:
        ap.error("--history-version: hex byte or DM")

    board = Board(args.addr & 0xFF, args.model, args.history_version)
    master, slave = os.openpty()
    tty.setraw(slave)
    os.set_blocking(master, False)
    name = os.ttyname(slave)
    link = os.path.abspath(args.link)
    if os.path.islink(link):
        os.unlink(link)
    os.symlink(name, link)

    def on_signal(signum, frame):
        raise Stop()
    signal.signal(signal.SIGTERM, on_signal)
    signal.signal(signal.SIGINT, on_signal)
    ctl = None
    try:
        ctl = Control(board, args.control)
        sys.stdout.write("READY %s %s\n" % (args.link, name))
        sys.stdout.flush()
        buf = bytearray()
        while True:
            ready, _, _ = select.select([master] + ctl.fds(), [], [], 0.1)
            if master in ready:
                try:
                    data = os.read(master, 4096)
                except BlockingIOError:
                    data = b""
                except OSError as e:
                    if e.errno != errno.EIO:
                        raise
                    time.sleep(0.05)   # the program closed the port; wait for it to reopen
                    data = b""
                if data:
                    buf += data
                    buf_time = time.time()
            if buf:
                for reply in board.feed(buf):
                    write_all(master, reply)
                if buf and time.time() - buf_time > 0.5:
                    del buf[:1]   # an incomplete frame that never finished: skip its start
            for fd in ready:
                if fd != master:
                    ctl.ready(fd)
    except Stop:
        pass
    finally:
        if ctl:
            ctl.close()
        try:
            if os.path.islink(link) and os.readlink(link) == name:
                os.unlink(link)
        except OSError:
            pass


if __name__ == "__main__":
    main()
