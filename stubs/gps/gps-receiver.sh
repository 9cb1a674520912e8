#!/bin/bash
# Stand-in for a GPS receiver: a pseudo-terminal linked at a /dev/ttyUSB* name (which Mono's
# SerialPort.GetPortNames lists), fed the NMEA sentences of a file, one a second, over and over.
# The program that opens it needs stubs/gps/ptyshim.so in LD_PRELOAD. Making the link needs root.
# Usage: gps-receiver.sh SENTENCES [PORT]    (PORT defaults to /dev/ttyUSB0)
if [ "$1" = --feed ]; then
    while true; do
        while read -r line; do printf '%s\r\n' "$line"; sleep 1; done < "$2"
    done
fi
port=${2:-/dev/ttyUSB0}
[ -L "$port" ] && rm "$port"    # left by a receiver that was killed
exec socat -u EXEC:"$(realpath "$0") --feed $(realpath "$1")" pty,link="$port",raw,echo=0
