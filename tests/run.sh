#!/bin/bash
# Builds the program and its tests, makes the test database, and runs the tests under Mono and Xvfb.
# Prints a closing line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Sysaza.Client.WinApp.Tests -nologo -v:q -clp:ErrorsOnly || exit 1
bash db/setup.sh sysaza_test tests/data/*.sql || exit 1
NUGET=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
RUNNER=$NUGET/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
export MONO_IOMAP=all
# The do-nothing profiler that keeps Mono from freeing collected dynamic methods (stubs/Mono/profiler_keep.c).
export MONO_ENV_OPTIONS=--profile=keep LD_LIBRARY_PATH=$PWD/tests/Sysaza.Client.WinApp.Tests/bin/Debug/net48
# Thai regional settings, as the program's users run it (th-TH: Buddhist-era years, day/month/year).
export LANG=th_TH.UTF-8
# A home of its own, so no file a desktop session left there (the file dialog's .recently-used) reaches the run.
export HOME=$(mktemp -d)
OUT=$(mktemp)
timeout -k 10 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" \
  tests/Sysaza.Client.WinApp.Tests/bin/Debug/net48/Sysaza.Client.WinApp.Tests.dll -noshadow -parallel none "$@" 2>&1 | tee "$OUT"
LINE=$(grep -E "Total: [0-9]+" "$OUT" | tail -1)
TOTAL=$(echo "$LINE" | sed -E 's/.*Total: ([0-9]+).*/\1/')
FAILED=$(echo "$LINE" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
ERRORS=$(echo "$LINE" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
SKIPPED=$(echo "$LINE" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$LINE" ]; then echo "0 passed, 1 failed"; exit 1; fi
FAILED=$((FAILED + ERRORS))
echo "$((TOTAL - FAILED - SKIPPED)) passed, $FAILED failed"
[ "$FAILED" -eq 0 ] && [ "$TOTAL" -gt 0 ]
