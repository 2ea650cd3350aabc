#!/usr/bin/env python3
"""Stand-in for the web time server www.beijing-time.org, which Form1.GetBeijingTime() asks
for Beijing time with GET http://www.beijing-time.org/time.asp.

The program reaches it through a proxy: start this server and run the program with
http_proxy=http://127.0.0.1:PORT (Mono's WebRequest honours that variable), so the request
goes here with its URL unchanged. The answer is this machine's clock in Beijing time (UTC+8),
in the layout GetBeijingTime parses: fields split on ';', index 1..7 holding nyear=, nmonth=,
nday=, nwday= (skipped), nhrs=, nmin=, nsec=.

    python3 stubs/time_server.py --port 8123

Prints "READY <port>" once listening on 127.0.0.1. Any other path gets 404.
"""
import argparse
import datetime
import http.server
import sys
from urllib.parse import urlsplit

BEIJING = datetime.timezone(datetime.timedelta(hours=8))


def time_asp():
    now = datetime.datetime.now(BEIJING)
    return ("t0=new Date().getTime();\r\nnyear=%d;\r\nnmonth=%d;\r\nnday=%d;\r\nnwday=%d;\r\n"
            "nhrs=%d;\r\nnmin=%d;\r\nnsec=%d;\r\n" % (now.year, now.month, now.day, now.isoweekday() % 7,
                                                    now.hour, now.minute, now.second))


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        # Through a proxy the request line carries the whole URL; asked directly, only the path.
        if urlsplit(self.path).path != "/time.asp":
            self.send_error(404)
            return
        body = time_asp().encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, fmt, *args):
        sys.stderr.write("time_server: " + (fmt % args) + "\n")


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8123)
    args = parser.parse_args()
    server = http.server.HTTPServer(("127.0.0.1", args.port), Handler)
    print("READY %d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
