#!/usr/bin/env bash
# start.sh: runs the ELLETEC program under Mono against two SA-03 controller stand-ins
# (stubs/sa03, a plain stand-in for the device, not its firmware), each behind a pty made by socat:
# /tmp/COM1 for the serial port and /tmp/sa03-usb for the USB link (stubs/UsbUtils.cs, through
# ELLETEC_USB). Both load stubs/sample.ram; programming lines go to /tmp/sa03-prog.log and
# /tmp/sa03-usb-prog.log, the commands each stand-in got to /tmp/sa03-COM1.log and /tmp/sa03-usb.log.
# Builds what is missing first: stubs/ptymodem.so (gcc), the program and the stand-in (dotnet).
# Needs: mono, socat, gcc, dotnet and a display. Arguments are passed on to the program.
# The repository path must not contain spaces, ':' or ',' (socat's address syntax).
set -eu

stubs="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
repo="$(dirname "$stubs")"
case "$repo" in
    *[[:space:]:,]*) echo "start.sh: path '$repo' has a space, ':' or ',' that socat cannot take" >&2; exit 2 ;;
esac

shim="$stubs/ptymodem.so"
app_dir="$repo/src/bin/Debug/net48"
sa03="$stubs/sa03/bin/Debug/net48/sa03.exe"
image="$stubs/sample.ram"
com=/tmp/COM1
usb=/tmp/sa03-usb

[ -f "$shim" ] || gcc -shared -fPIC -o "$shim" "$stubs/ptymodem.c" -ldl
[ -f "$app_dir/ELLETEC.exe" ] || dotnet build "$repo/src/ELLETEC.csproj" -nologo -v q
[ -f "$sa03" ] || dotnet build "$stubs/sa03/sa03.csproj" -nologo -v q

com_pid=
usb_pid=
stop() {
    [ -n "$com_pid" ] && kill "$com_pid" 2>/dev/null || true
    [ -n "$usb_pid" ] && kill "$usb_pid" 2>/dev/null || true
    wait 2>/dev/null || true
}
trap stop EXIT
trap 'exit 130' INT TERM

# Links left behind by an earlier run that was killed hard.
for link in "$com" "$usb"; do
    if [ -L "$link" ]; then rm -f "$link"; fi
done

socat pty,raw,echo=0,link="$com" \
    EXEC:"mono $sa03 $image /tmp/sa03-prog.log" 2>/tmp/sa03-COM1.log &
com_pid=$!
socat pty,raw,echo=0,link="$usb" \
    EXEC:"mono $sa03 $image /tmp/sa03-usb-prog.log" 2>/tmp/sa03-usb.log &
usb_pid=$!

# Wait until both links exist (at most 15 s).
for _ in $(seq 150); do
    if [ -e "$com" ] && [ -e "$usb" ]; then break; fi
    if ! kill -0 "$com_pid" 2>/dev/null || ! kill -0 "$usb_pid" 2>/dev/null; then
        echo "start.sh: socat stopped; see /tmp/sa03-COM1.log and /tmp/sa03-usb.log" >&2
        exit 1
    fi
    sleep 0.1
done
if ! [ -e "$com" ] || ! [ -e "$usb" ]; then
    echo "start.sh: $com or $usb did not appear" >&2
    exit 1
fi
echo "start.sh: stand-ins on $com and $usb (USB); commands logged in /tmp/sa03-COM1.log, /tmp/sa03-usb.log" >&2

cd "$app_dir"
rc=0
ELLETEC_USB="$usb" MONO_IOMAP=all LD_PRELOAD="$shim" mono ELLETEC.exe "$@" || rc=$?
exit "$rc"
