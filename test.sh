#!/bin/sh
# Builds RbFreqStandMeasure and runs its tests on a real MariaDB database under Xvfb, with the
# serial device stand-ins running (see README).
set -e
cd "$(dirname "$0")"
./setup.sh
. stubs/serial/start-devices.sh
runner=$(mktemp -d)
cp -r "$(dotnet nuget locals global-packages -l | sed 's/^[^/]*//')/xunit.runner.console/2.9.3/tools/net48/." "$runner"
cp src/bin/Debug/net48/RbFreqStandMeasure.exe.config "$runner/xunit.console.exe.config"
PATH="$PWD/stubs:$PATH" LD_PRELOAD="$SERIAL_SHIM" xvfb-run -a -s "-screen 0 1600x1000x24" mono "$runner/xunit.console.exe" tests/bin/Debug/net48/RbFreqStandMeasure.Tests.dll "$@"
