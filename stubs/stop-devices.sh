#!/bin/bash
# Stand-in for the pyrometer hardware (test support): stops what stubs/start-devices.sh started (its own PIDs only) and removes its links.
DIR=${PYRO_STUB_DIR:-/tmp/pyro-stubs}
if [ -f "$DIR/pids" ]; then
    while read -r pid; do
        kill "$pid" 2>/dev/null
    done < "$DIR/pids"
    while read -r pid; do
        # gone, or a zombie waiting for init to reap it
        for _ in $(seq 40); do grep -qs '^[^ ]* ([^)]*) [^Z]' "/proc/$pid/stat" || break; sleep 0.05; done
    done < "$DIR/pids"
    rm -f "$DIR/pids"
fi
if [ -f "$DIR/links" ]; then
    rm -f $(cat "$DIR/links") "$DIR/links"
fi
rm -f "$DIR/pyro-dev" "$DIR/bb-dev"
exit 0
