#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb (the README's test command).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build ControlLogistico.sln -c Debug -nologo -clp:ErrorsOnly
export MONO_IOMAP=all
salida=$(mktemp)
timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    build/bin/ControlLogistico.Tests/Debug/net48/ControlLogistico.Tests.dll -parallel none -noshadow | tee "$salida"
# The closing line in the plain form: N passed, N failed, N skipped.
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$salida" |
    awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
