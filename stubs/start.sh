#!/usr/bin/env bash
# Starts the program under Mono on this machine with the stand-ins of stubs/:
#   stubs/hid            the USB HID adapter and the receiver behind it (libhidstub.so + hidstandin.exe),
#                        loaded with a receiver state file (default: stubs/hid/sample-state.txt);
#   stubs/update-server  the update and firmware server, on 127.0.0.1:8765, serving stubs/update-server/sample.
# Usage: bash stubs/start.sh [STATE_FILE]
set -euo pipefail
cd "$(dirname "$0")/.."
state="$(realpath "${1:-stubs/hid/sample-state.txt}")"

gcc -shared -fPIC -O2 -o stubs/hid/libhidstub.so stubs/hid/hidstub.c
mcs -out:stubs/hid/hidstandin.exe -r:Mono.Posix.dll stubs/hid/StandIn.cs
dotnet build PELLEBEX.csproj -o bin/run >/dev/null
# Point the two server settings at the update stand-in.
sed -i -e 's#http://updates.example/#http://127.0.0.1:8765/#' \
       -e 's#https://firmware-server.example/#http://127.0.0.1:8765/#' bin/run/PELLEBEX.exe.config

python3 stubs/update-server/update_server.py stubs/update-server/sample 8765 &
server=$!
tail -f /dev/null | mono stubs/hid/hidstandin.exe "$state" &
device=$!
trap 'kill $server $device 2>/dev/null; pkill -P $$ tail 2>/dev/null || true' EXIT

cd bin/run
MONO_IOMAP=all mono PELLEBEX.exe
