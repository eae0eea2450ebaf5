#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono inside a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DTM.sln -c Release
export MONO_IOMAP=all
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/bin/Release/net48/DTM.Tests.dll -parallel none -noshadow
