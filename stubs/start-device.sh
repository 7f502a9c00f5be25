#!/usr/bin/env bash
# Stand-in start script, not part of CANToUART: makes PATH a serial port on which the converter
# stand-in (stubs/CanUartDevice, built with the solution) answers. Builds the pty shim
# (stubs/ptyshim.so) if missing, then socat links a raw pseudo-terminal at PATH to the device.
# Usage: stubs/start-device.sh PATH   (the program itself needs LD_PRELOAD=stubs/ptyshim.so)
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
[ -f "$DIR/ptyshim.so" ] || gcc -shared -fPIC -o "$DIR/ptyshim.so" "$DIR/ptyshim.c" -ldl
exec socat pty,raw,echo=0,link="$1" EXEC:"mono $DIR/CanUartDevice/bin/Debug/CanUartDevice.exe"
