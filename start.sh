#!/bin/sh
# Starts RbFreqStandMeasure on this machine with the stand-ins of stubs/: builds it, starts the
# serial device stand-ins, and runs the program under Mono (under Xvfb when there is no display).
set -e
cd "$(dirname "$0")"
./setup.sh
. stubs/serial/start-devices.sh
cd src/bin/Debug/net48
export PATH="$OLDPWD/stubs:$PATH" LD_PRELOAD="$SERIAL_SHIM"
if [ -n "$DISPLAY" ]; then
  exec mono RbFreqStandMeasure.exe
fi
exec xvfb-run -a -s "-screen 0 1600x1000x24" mono RbFreqStandMeasure.exe
