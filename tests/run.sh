#!/usr/bin/env bash
# Builds the native stand-ins and runs the tests under Mono with a virtual display. The tests
# that go through the main window run in a second test process, since the main window lives
# until its process ends.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/build.sh
export LD_PRELOAD="$PWD/stubs/lib/libptyshim.so"
xvfb-run -a dotnet test tests/BMS_TOOL.Tests --filter "Category!=App"
xvfb-run -a dotnet test tests/BMS_TOOL.Tests --no-build --filter "Category=App"
