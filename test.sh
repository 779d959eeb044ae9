#!/usr/bin/env bash
# Builds everything and runs the tests under Mono. Each test that needs a database starts its own
# SQL Server stand-in (stubs/SqlServer) on a free loopback port and stops it again.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build stubs/SqlServer -v q -nologo || exit 1
dotnet build Mimerex.slnx -v q -nologo || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a mono "$runner" tests/Mimerex.Tests/bin/Debug/net48/Mimerex.Tests.dll -parallel none "$@" | tee /tmp/mimerex-tests.log
rc=${PIPESTATUS[0]}
summary=$(grep -E "Total: [0-9]+" /tmp/mimerex-tests.log | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, ${skipped} skipped"
exit $rc
