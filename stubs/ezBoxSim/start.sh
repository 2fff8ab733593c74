#!/usr/bin/env bash
# Device stand-in: starts ezBoxSim, a simulated controller box, behind a pseudo-terminal pair made
# by socat. The program's side is linked at $EZBOX_PORT (default /dev/ttyUSB0); run the program with
# LD_PRELOAD=<this folder>/ptymodem.so, which this script builds when it is missing.
# Usage: start.sh [STATE_FILE]   (without one, a copy of box.txt is used, so box.txt is never rewritten)
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=${EZBOX_PORT:-/dev/ttyUSB0}
[ -f "$here/ptymodem.so" ] || gcc -shared -fPIC -o "$here/ptymodem.so" "$here/ptymodem.c" -ldl
sim="$here/bin/Debug/net48/ezBoxSim.exe"
[ -f "$sim" ] || dotnet build "$here/ezBoxSim.csproj" -v q -nologo
state=${1:-}
if [ -z "$state" ]; then
    state=$(mktemp --suffix=.ezbox.txt)
    cp "$here/box.txt" "$state"
fi
boxside=$(mktemp -u /tmp/ezbox-side-XXXXXX)
socat PTY,link="$port",raw,echo=0 PTY,link="$boxside",raw,echo=0 &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
for i in $(seq 50); do
    [ -e "$port" ] && [ -e "$boxside" ] && break
    sleep 0.1
done
echo "ezBoxSim: program side $port, state file $state"
LD_PRELOAD="$here/ptymodem.so" mono "$sim" "$boxside" "$state"
