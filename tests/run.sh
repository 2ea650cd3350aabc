#!/usr/bin/env bash
# Builds the native stand-ins and runs the tests under Mono with a virtual display. The tests
# that go through the main window run in a second test process, since the main window lives
# until its process ends.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/build.sh
export LD_PRELOAD="$PWD/stubs/lib/libptyshim.so"
dotnet build tests/BMS_TOOL.Tests

# Mono's drawing library (libgdiplus over cairo) now and then aborts the whole test process from
# native code; a run whose test process crashed is repeated once. A failed test is not.
run_tests() {
    local log
    log=$(mktemp)
    if xvfb-run -a dotnet test tests/BMS_TOOL.Tests --no-build --filter "$1" 2>&1 | tee "$log"; then
        return 0
    fi
    grep -q "Test host process crashed" "$log" || return 1
    echo "The test process crashed; running these tests once more."
    xvfb-run -a dotnet test tests/BMS_TOOL.Tests --no-build --filter "$1"
}
run_tests "Category!=App"
run_tests "Category=App"
