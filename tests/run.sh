#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs every test under Mono (Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/WindowsFormsApp.Tests/WindowsFormsApp.Tests.csproj -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
dll=tests/WindowsFormsApp.Tests/bin/Debug/net48/WindowsFormsApp.Tests.dll
if [ -n "${DISPLAY:-}" ]; then
  mono "$runner" "$dll" -parallel none "$@"
else
  xvfb-run -a mono "$runner" "$dll" -parallel none "$@"
fi
