#!/bin/sh
# Builds the stand-in native libraries into stubs/lib/ (run from the repository root or anywhere).
set -e
cd "$(dirname "$0")/.."
mkdir -p stubs/lib
gcc -shared -fPIC -O2 -Wall -Wextra -fvisibility=hidden -pthread -DCAN_ECAN stubs/can_driver.c -o stubs/lib/ECANVCI.dll
gcc -shared -fPIC -O2 -Wall -Wextra -fvisibility=hidden -pthread -DCAN_CXGD stubs/can_driver.c -o stubs/lib/controlcan_cxgd.dll
gcc -shared -fPIC -O2 -Wall -Wextra -fvisibility=hidden -pthread -DCAN_ITEKON stubs/can_driver.c -o stubs/lib/controlcan.dll
gcc -shared -fPIC -O2 -Wall stubs/ptyshim.c -o stubs/lib/libptyshim.so -ldl
