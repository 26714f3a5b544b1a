#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb (the README's test command).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build ControlLogistico.sln -c Debug -nologo -clp:ErrorsOnly
export MONO_IOMAP=all
timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    build/bin/ControlLogistico.Tests/Debug/net48/ControlLogistico.Tests.dll -parallel none -noshadow
