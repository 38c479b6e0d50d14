# Environment for running the program (or its tests) against the stand-ins in stubs/:
#   source stubs/env.sh           sets it up in the current shell
#   bash stubs/env.sh CMD ARGS... runs CMD in it; without DISPLAY, CMD runs under `xvfb-run -a`
#                                 (unless CMD is xvfb-run itself)
# Builds the modem-line shim (stubs/ptyshim.c -> stubs/build/ptyshim.so) with gcc when missing and
# preloads it, so Mono's SerialPort can open the units' pseudo-terminals.
_stubs="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
mkdir -p "$_stubs/build"
if [ ! "$_stubs/build/ptyshim.so" -nt "$_stubs/ptyshim.c" ]; then
    gcc -shared -fPIC -O2 -o "$_stubs/build/ptyshim.so" "$_stubs/ptyshim.c" -ldl || return 1 2>/dev/null || exit 1
fi
case ":${LD_PRELOAD:-}:" in
    *":$_stubs/build/ptyshim.so:"*) ;;
    *) export LD_PRELOAD="$_stubs/build/ptyshim.so${LD_PRELOAD:+:$LD_PRELOAD}" ;;
esac
if [ "${BASH_SOURCE[0]}" = "$0" ] && [ $# -gt 0 ]; then
    if [ -z "${DISPLAY:-}" ] && [ "$1" != xvfb-run ]; then
        exec xvfb-run -a "$@"
    fi
    exec "$@"
fi
