#!/usr/bin/env bash
# Starts the program with the device stand-ins: a serial device on a socat pty pair (the program's
# PortName /tmp/ttyA, the device on /tmp/ttyB, with the pty ioctl shim), the Wi-Fi socket's UDP AP
# mode on 127.0.0.1:4002, and a terminal that connects to the program's ServerPort.
# Usage: stubs/start.sh [serial model] [terminal model]   (models: stubs/Devices/Models/*.cs)
# With no display, run it under xvfb-run.
set -eu
cd "$(dirname "$0")/.."
serial=${1:-LANTEDEX1039_2}
terminal=${2:-LANTEDEX1014}
port=$(sed -n 's/.*key="ServerPort" value="\([0-9]*\)".*/\1/p' src/App.config)
dotnet build src/DeviceConfig.csproj -nologo -v q
dotnet build stubs/Devices/Devices.csproj -nologo -v q
gcc -shared -fPIC -o stubs/ptyshim/libptyshim.so stubs/ptyshim/ptyshim.c -ldl
export LD_PRELOAD=$PWD/stubs/ptyshim/libptyshim.so
devices="mono stubs/Devices/bin/Debug/net48/Devices.exe"
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
socat pty,raw,echo=0,link=/tmp/ttyA pty,raw,echo=0,link=/tmp/ttyB & pids+=($!)
while [ ! -e /tmp/ttyA ] || [ ! -e /tmp/ttyB ]; do sleep 0.1; done
$devices serial /tmp/ttyB "$serial" & pids+=($!)
$devices udp 4002 LANTEDEX1014_2 & pids+=($!)
(cd src/bin/Debug/net48 && exec mono DeviceConfig.exe) & app=$!; pids+=($app)
until ss -ltn | grep -q ":$port "; do sleep 0.5; done
$devices terminal 127.0.0.1 "$port" "$terminal" & pids+=($!)
wait $app
