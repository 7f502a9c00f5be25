#!/usr/bin/env bash
# Builds if needed, starts the converter stand-in on /tmp/ttyCAN0 and the program;
# the stand-in stops when the window closes. In 串口设置, type /tmp/ttyCAN0 as the port.
cd "$(dirname "$0")"
EXE=src/Code/CANToUART_TransAndIDE/CANToUART_P/bin/Debug/CANToUART_P.exe
if [ ! -f "$EXE" ] || [ ! -f stubs/CanUartDevice/bin/Debug/CanUartDevice.exe ]; then
    xbuild CANToUART.sln > /dev/null || { echo "build failed: xbuild CANToUART.sln"; exit 1; }
fi
stubs/start-device.sh /tmp/ttyCAN0 &
DEVICE=$!
while [ ! -e /tmp/ttyCAN0 ]; do sleep 0.1; done
LD_PRELOAD="$PWD/stubs/ptyshim.so" mono "$EXE"
kill $DEVICE
