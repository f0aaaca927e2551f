#!/usr/bin/env bash
# Builds the suite and runs every test under mono (windows under Xvfb).
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Suite.slnx -nologo -v q || exit 1
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)"
rm -f build/results.xml
xvfb-run -a mono "$runner" build/Tests/Tests.dll -parallel none -noshadow -xml build/results.xml "$@"
status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("build/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
