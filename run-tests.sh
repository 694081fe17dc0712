#!/usr/bin/env bash
# Builds the solution and runs every xunit test project under tests/ with Mono (under Xvfb, since
# the WinForms text-box rules create real controls).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PressureVessel.sln -c Release -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)
status=0
passed=0; failed=0
for dll in tests/*/bin/Release/net48/*.Tests.dll; do
  out=$(MONO_IOMAP=all xvfb-run -a mono "$runner" "$dll" -noshadow -parallel none 2>&1) || status=1
  echo "$out"
  line=$(echo "$out" | grep -E "Total: [0-9]+" | tail -1)
  total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
  errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  fail=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
  skip=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  passed=$((passed + total - errors - fail - skip)); failed=$((failed + errors + fail))
done
echo "$passed passed, $failed failed"
exit $status
