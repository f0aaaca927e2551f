#!/usr/bin/env bash
# Builds the suite and runs every test under mono (windows under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Suite.slnx -nologo -v q
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)"
xvfb-run -a mono "$runner" build/Tests/Tests.dll -parallel none "$@"
