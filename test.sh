#!/usr/bin/env bash
# Builds everything and runs the tests under Xvfb (needs mono, xvfb-run and the .NET SDK).
set -eo pipefail
cd "$(dirname "$0")"
dotnet build dravoTra.slnx -nologo -v q
export MONO_IOMAP=all
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/dravoTra.Tests/bin/Debug/net48/dravoTra.Tests.dll -noappdomain -parallel none "$@"
