#!/bin/sh
# Builds every part and runs the tests under Mono.
set -e
cd "$(dirname "$0")"
dotnet build CFDI.sln -c Release -nologo -v q -clp:NoSummary
MONO_IOMAP=all mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/Tests.dll -parallel none "$@"
