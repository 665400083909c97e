#!/usr/bin/env bash
# Builds every project and runs every test assembly under tests/ with Mono and the xunit console
# runner; ends with one line "N passed, N failed". Exits non-zero when a build or a test fails.
set -u
cd "$(dirname "$0")"
root=$(pwd)

./install-deps.sh || exit 1
export MONO_IOMAP=all

dotnet build Security.slnx -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }

runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net4*/xunit.console.exe | tail -n 1)
results="$root/.testresults"
rm -rf "$results" && mkdir -p "$results"
status=0
for dll in tests/*/bin/Debug/*.Tests.dll; do
    name=$(basename "$dll" .dll)
    # A fresh home for each assembly, so settings and the Mono registry start empty.
    mkdir -p "$results/home-$name"
    ( cd "$(dirname "$dll")" && HOME="$results/home-$name" xvfb-run -a mono "$runner" "$(basename "$dll")" -noshadow -nologo -xml "$results/$name.xml" ) || status=1
done
python3 - "$results" <<'PY'
import glob, sys, xml.etree.ElementTree as ET
passed = failed = 0
for f in glob.glob(sys.argv[1] + "/*.xml"):
    for a in ET.parse(f).getroot().iter("assembly"):
        passed += int(a.get("passed", 0)); failed += int(a.get("failed", 0)) + int(a.get("errors", 0))
print(f"{passed} passed, {failed} failed")
PY
exit $status
