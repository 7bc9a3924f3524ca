#!/usr/bin/env bash
# Builds the whole solution, then runs the xunit tests under Mono (in a virtual display).
# The last line is "N passed, N failed", taken from the runner's own summary.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build WF_SQLite.sln -nologo -v:q || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
tests=tests/WF_SQLite.Tests/bin/Debug/net48/WF_SQLite.Tests.dll
log=$(mktemp)
# A home of its own, so the tests' sign-in and settings never touch the user's; Mono's file dialogs
# open on its Desktop folder.
home=$(mktemp -d); mkdir -p "$home/Desktop"
HOME=$home MONO_IOMAP=all xvfb-run -a mono "$runner" "$tests" -noappdomain -parallel none "$@" 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
summary=$(grep -E 'Total: [0-9]+' "$log" | tail -1)
rm -f "$log"
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
count() { grep -oE "$1: [0-9]+" <<<"$summary" | grep -oE '[0-9]+' || echo 0; }
errors=$(count Errors); failed=$(count Failed); skipped=$(count Skipped)
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
