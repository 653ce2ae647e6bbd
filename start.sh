#!/usr/bin/env bash
# Builds and starts the program beside its stand-ins: stubs/version_server.py on port 8089, as
# src/App.config names it, reporting version UPDATE_VERSION (default 102), and the serial device
# pair of stubs/serial_device.sh. Runs under Xvfb when there is no display. config.dat is kept
# in build/app, the program's folder.
set -e
cd "$(dirname "$0")"
mkdir -p build/serial
gcc -shared -fPIC -o build/modem_lines.so stubs/modem_lines.c -ldl
dotnet build src -c Release -o build/app -nologo -v quiet
trap 'kill $(jobs -p) 2>/dev/null' EXIT
python3 stubs/version_server.py 8089 "${UPDATE_VERSION:-102}" &
bash stubs/serial_device.sh "$PWD/build/serial/ttyPORT1" "$PWD/build/serial/ttyDEVICE" &
echo "Port box: $PWD/build/serial/ttyPORT1   device side: $PWD/build/serial/ttyDEVICE"
run="mono JBSerialMonitor.exe"
[ -n "${DISPLAY:-}" ] || run="xvfb-run -a $run"
cd build/app
MONO_IOMAP=all LD_PRELOAD="$OLDPWD/build/modem_lines.so" $run
