#!/usr/bin/env bash
# Starts the panel stand-in (panel.py) for running and testing the program.
# usage: start-panel.sh [name] [version]
# Makes a pseudo-terminal pair with socat in a fresh temporary directory, starts panel.py on the
# end "panel" (state in state.json there), waits until it is ready and prints the program's end
# (the path "pc" in that directory, to use as the serial port). The processes run on; their PIDs
# are in the file "pids" there: kill them and remove the directory to stop.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dir=$(mktemp -d)

socat pty,raw,echo=0,link="$dir/panel" pty,raw,echo=0,link="$dir/pc" >"$dir/socat.log" 2>&1 &
echo $! >"$dir/pids"
for _ in $(seq 100); do
    [ -e "$dir/panel" ] && [ -e "$dir/pc" ] && break
    sleep 0.05
done

args=(--port "$dir/panel" --state "$dir/state.json")
[ -n "${1:-}" ] && args+=(--name "$1")
[ -n "${2:-}" ] && args+=(--version "$2")
python3 "$here/panel.py" "${args[@]}" >"$dir/panel.log" 2>&1 &
echo $! >>"$dir/pids"
for _ in $(seq 100); do
    [ -e "$dir/state.json" ] && break
    sleep 0.05
done

if [ ! -e "$dir/state.json" ]; then
    echo "the panel stand-in did not start:" >&2
    cat "$dir/socat.log" "$dir/panel.log" >&2
    kill $(cat "$dir/pids") 2>/dev/null || true
    exit 1
fi
echo "$dir/pc"
