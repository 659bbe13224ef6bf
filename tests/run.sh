#!/bin/bash
# Builds the program and its tests, starts the services the tests use (the MQTT broker and the
# tablet-server stand-in, each stopped by its process id), runs the tests under Xvfb and ends
# with the line "N passed, N failed". BROWSER=true lets xdg-open hand the shop page and the
# exported sheets to `true` rather than to a browser.
set -u
cd "$(dirname "$0")/.."
dotnet build tests/Evaluation_system_of_judges.Tests -c Release -nologo -v q -clp:ErrorsOnly || exit 1
out=tests/Evaluation_system_of_judges.Tests/bin/Release/net48
scratch=$(mktemp -d)
printf 'listener 1883 127.0.0.1\nallow_anonymous true\npersistence false\n' > "$scratch/mosquitto.conf"
mosquitto -c "$scratch/mosquitto.conf" > "$scratch/mosquitto.log" 2>&1 &
broker=$!
python3 -u stubs/tablet_server.py > "$scratch/tablet.log" 2>&1 &
tablet=$!
trap 'kill "$broker" "$tablet" 2>/dev/null' EXIT
printf 'pcm.!default { type null }\nctl.!default { type hw card 0 }\n' > "$scratch/asound.conf"
mkdir -p "$scratch/home"
export HOME="$scratch/home" MONO_REGISTRY_PATH="$scratch/registry" MONO_IOMAP=all BROWSER=true \
    ALSA_CONFIG_PATH="$scratch/asound.conf" TABLET_LOG="$scratch/tablet.log"
sleep 1
xvfb-run -a -s "+xinerama -screen 0 1280x1024x24 -screen 1 1280x1024x24" mono "$out/xunit.console.exe" "$out/Evaluation_system_of_judges.Tests.dll" \
    -noshadow -xml "$scratch/results.xml" "$@"
status=$?
python3 - "$scratch/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print('%s passed, %s failed' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors', 0))))
PY
exit $status
