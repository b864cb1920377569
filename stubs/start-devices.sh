#!/bin/bash
# Stand-in for the pyrometer hardware (test support): builds ptyshim.so and PyroDevice.exe, makes pty pairs with socat and starts the simulated instruments.
#
# Usage: stubs/start-devices.sh [MODEL] [PyroDevice options...]
#   MODEL: ONYX (default), MXE, OR4000T, OR4000E, OR400M, OR400T, OR4100T, or BB for the
#   reference source only. Extra options go to PyroDevice (e.g. --8n1, --partno P, --verbose).
#   The pyrometer is on /dev/ttyUSB7 and the 400R reference source on /dev/ttyUSB8 (override with
#   PYRO_PORT / PYRO_BB_PORT; keep them /dev/ttyUSB* or /dev/ttyACM* so GetPortNames lists them).
#   Work files, logs and PIDs go to $PYRO_STUB_DIR (default /tmp/pyro-stubs).
#   Running it again restarts the devices (fresh settings). Stop with stubs/stop-devices.sh.
#   The program must run with the LD_PRELOAD line this prints.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
DIR=${PYRO_STUB_DIR:-/tmp/pyro-stubs}
PORT=${PYRO_PORT:-/dev/ttyUSB7}
BBPORT=${PYRO_BB_PORT:-/dev/ttyUSB8}
MODEL=${1:-ONYX}
shift || true
mkdir -p "$DIR"

# Build only when a source is newer than its output.
if [ ! -f "$DIR/ptyshim.so" ] || [ "$HERE/ptyshim/ptyshim.c" -nt "$DIR/ptyshim.so" ]; then
    gcc -shared -fPIC -o "$DIR/ptyshim.so" "$HERE/ptyshim/ptyshim.c" -ldl
fi
EXE="$DIR/art/bin/PyroDevice/debug/PyroDevice.exe"
if [ ! -f "$EXE" ] || [ -n "$(find "$HERE/PyroDevice" -newer "$EXE" \( -name '*.cs' -o -name '*.csproj' \) 2>/dev/null)" ]; then
    dotnet build "$HERE/PyroDevice/PyroDevice.csproj" --artifacts-path "$DIR/art" -nologo -v q >"$DIR/build.log" 2>&1 \
        || { cat "$DIR/build.log" >&2; exit 1; }
fi

"$HERE/stop-devices.sh" >/dev/null 2>&1 || true

# One pty pair per instrument: program side $1 (a /dev/ttyUSB* link), device side $2.
pair() {
    rm -f "$1" "$2"
    setsid socat pty,raw,echo=0,link="$1" pty,raw,echo=0,link="$2" >"$DIR/socat-$3.log" 2>&1 < /dev/null &
    echo $! >> "$DIR/pids"
    for _ in $(seq 100); do [ -e "$1" ] && [ -e "$2" ] && return 0; sleep 0.05; done
    echo "socat did not create $1 / $2" >&2; exit 1
}

ARGS=()
if [ "$MODEL" != BB ]; then
    pair "$PORT" "$DIR/pyro-dev" pyro
    ARGS+=(--model "$MODEL" --port "$DIR/pyro-dev")
fi
pair "$BBPORT" "$DIR/bb-dev" bb
ARGS+=(--bb "$DIR/bb-dev")
echo "$PORT $BBPORT" > "$DIR/links"

setsid mono "$EXE" "${ARGS[@]}" "$@" >"$DIR/device.log" 2>&1 < /dev/null &
echo $! >> "$DIR/pids"
for _ in $(seq 200); do grep -q 'PyroDevice ready' "$DIR/device.log" && break; sleep 0.05; done
grep -q 'PyroDevice ready' "$DIR/device.log" || { cat "$DIR/device.log" >&2; exit 1; }

[ "$MODEL" != BB ] && echo "pyrometer $MODEL: $PORT"
echo "reference source 400R: $BBPORT"
echo "export LD_PRELOAD=$DIR/ptyshim.so"
