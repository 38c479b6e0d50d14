#!/bin/bash
# Starts and controls the SmartOne stand-in units (stubs/smartone_unit.py, no real units here):
#   bash stubs/units.sh start [SETTINGS...]  one unit per settings file, by default unit-b.conf
#                                            (B, ESN 1234567, /dev/ttyUSB0) and unit-c.conf (C, ESN
#                                            2612345, /dev/ttyUSB1); returns once every port answers
#   bash stubs/units.sh stop                 stops them and removes their links
#   bash stubs/units.sh shake|unplug|plug ttyUSB0
# Each unit's pid, control fifo and log are in stubs/build/ (NAME.pid, NAME.ctl, NAME.log).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
build="$here/build"
mkdir -p "$build"

stop_unit() {  # NAME
    local pid
    pid=$(cat "$build/$1.pid" 2>/dev/null) || return 0
    if kill "$pid" 2>/dev/null; then
        for _ in $(seq 100); do  # gone, or a zombie waiting for its reaper
            case "$(ps -o stat= -p "$pid" 2>/dev/null || echo Z)" in Z*) break ;; esac
            sleep 0.05
        done
    fi
    rm -f "$build/$1.pid" "$build/$1.ctl"
    [ ! -L "/dev/$1" ] || [ -e "/dev/$1" ] || rm -f "/dev/$1"
}

case "${1:-}" in
start)
    shift
    [ $# -gt 0 ] || set -- "$here/unit-b.conf" "$here/unit-c.conf"
    ports=()
    for conf in "$@"; do
        port=$(sed -n 's/^ *port *= *\([^ #]*\).*/\1/p' "$conf")
        name=$(basename "${port:=/dev/ttyUSB0}")
        stop_unit "$name"
        mkfifo "$build/$name.ctl"
        python3 -u "$here/smartone_unit.py" "$conf" <>"$build/$name.ctl" >"$build/$name.log" 2>&1 &
        echo $! > "$build/$name.pid"
        ports+=("$port")
    done
    for port in "${ports[@]}"; do
        for i in $(seq 50); do
            [ -L "$port" ] && python3 "$here/smartone_unit.py" --ping "$port" >/dev/null && break
            [ "$i" -lt 50 ] || { echo "no answer on $port, see $build/$(basename "$port").log" >&2; exit 1; }
            sleep 0.2
        done
    done
    ;;
stop)
    for f in "$build"/*.pid; do
        [ -e "$f" ] && stop_unit "$(basename "$f" .pid)"
    done
    ;;
shake|unplug|plug)
    name=$(basename "${2:?port name, e.g. ttyUSB0}")
    pid=$(cat "$build/$name.pid" 2>/dev/null) && kill -0 "$pid" 2>/dev/null || { echo "no unit on $name" >&2; exit 1; }
    timeout 5 bash -c 'echo "$1" > "$2"' _ "$1" "$build/$name.ctl"
    ;;
*)
    echo "usage: $0 start [SETTINGS...] | stop | shake|unplug|plug ttyUSBn" >&2
    exit 2
    ;;
esac
