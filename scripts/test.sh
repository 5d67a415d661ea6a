#!/bin/bash
# Builds everything and runs the tests against televentas_test, from a clean checkout on a new machine.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build SistemaTeleventas.sln -c Release -nologo -v q
export MONO_IOMAP=all
resultado=$(mktemp)
set +e
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    tests/SistemaTeleventas.Tests/bin/Release/net48/SistemaTeleventas.Tests.dll -noshadow -xml "$resultado"
codigo=$?
set -e
python3 - "$resultado" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print('%s passed, %s failed, %s skipped' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors')), a.get('skipped')))
PY
exit $codigo
