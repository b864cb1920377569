#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -uo pipefail
cd "$(dirname "$0")/.."
out=${PYRO_TEST_OUT:-artifacts}
dotnet build tests/PyroConnect.Tests/PyroConnect.Tests.csproj -c Release --artifacts-path $out -nologo -v q || exit 1
gcc -shared -fPIC -o $out/ptyshim.so stubs/ptyshim/ptyshim.c -ldl || exit 1
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
log=$(mktemp)
export MONO_IOMAP=all
xvfb-run -a env LD_PRELOAD="$(realpath $out)/ptyshim.so" mono "$runner" $out/bin/PyroConnect.Tests/release/PyroConnect.Tests.dll -parallel none -noshadow "$@" 2>&1 | tee "$log"
summary=$(grep -E 'Total: [0-9]+' "$log" | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
if [ -z "$summary" ]; then total=0; failed=1; errors=1; skipped=0; fi
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
