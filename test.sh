#!/usr/bin/env bash
# Builds the whole solution and runs the xunit tests under Mono, in the US English locale the program is written for;
# ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/start-services.sh
flock /tmp/dpms-build.lock dotnet build DPMS.sln -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48*/xunit.console.exe | head -1)
rm -f tests/results.xml
set +e
LANG=en_US.UTF-8 xvfb-run -a mono "$runner" tests/bin/Debug/DPMS.Tests.dll -noshadow -parallel none -xml tests/results.xml
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET, sys
r = ET.parse('tests/results.xml').getroot()
p = f = s = 0
for a in r.iter('assembly'):
    p += int(a.get('passed', 0)); f += int(a.get('failed', 0)) + int(a.get('errors', 0) or 0); s += int(a.get('skipped', 0))
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
sys.exit(1 if f or p == 0 else 0)
PY
