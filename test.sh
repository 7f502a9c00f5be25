#!/usr/bin/env bash
# Builds the solution and runs the tests under Xvfb, against the converter stand-in
# (stubs/start-device.sh) on a port of their own, with the pty shim preloaded.
cd "$(dirname "$0")"
xbuild CANToUART.sln > build.log 2>&1 || { cat build.log; echo "build failed"; exit 1; }
export CANTOUART_PORT=/tmp/ttyCAN-test-$$
stubs/start-device.sh "$CANTOUART_PORT" &
DEVICE=$!
trap 'kill $DEVICE 2>/dev/null' EXIT
while [ ! -e "$CANTOUART_PORT" ]; do sleep 0.1; done
LD_PRELOAD="$PWD/stubs/ptyshim.so" xvfb-run -a nunit-console -nologo tests/CANToUART.Tests/bin/Debug/CANToUART.Tests.dll
