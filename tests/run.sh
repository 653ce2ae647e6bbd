#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono with the serial device
# stand-in's preload library. Needs an X display (DISPLAY) and MONO_IOMAP=all.
set -e
cd "$(dirname "$0")/.."
mkdir -p build
gcc -shared -fPIC -o build/modem_lines.so stubs/modem_lines.c -ldl
dotnet build tests/JBSerialMonitor.Tests -c Release -o build/tests -nologo -v quiet
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
LD_PRELOAD="$PWD/build/modem_lines.so" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    build/tests/JBSerialMonitor.Tests.dll -parallel none "$@"
