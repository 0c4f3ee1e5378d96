#!/usr/bin/env bash
# Runs the xunit tests under Mono (windows under Xvfb) and ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow "$@" | tee /tmp/xunit.out
total=$(grep -oE 'Total: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE '(Failed|Errors): [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
skipped=$(grep -oE 'Skipped: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
