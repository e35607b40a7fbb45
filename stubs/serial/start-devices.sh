# Stand-in for the serial lines of the atomic clock and the satellite receiver (sourced by test.sh
# and start.sh from the repo root): builds the LD_PRELOAD shim that lets Mono's SerialPort open a
# pty, (re)starts one socat pty pair per device, the program's end being the port of App.config's
# `clock`/`satellite` setting and the device's end that path with ".device", starts feeder.py on
# the device ends, and sets SERIAL_SHIM. The feeder's position (lat,lon,alt,sep), its satellites
# (GPS,BDS) and the file holding the clock's status code come from RBFS_POSITION, RBFS_SATELLITES
# and RBFS_CLOCK_STATUS (defaults below), which are exported for the tests.
: "${RBFS_POSITION:=31.846385,121.501234,12.3,9.8}" "${RBFS_SATELLITES:=10,12}" "${RBFS_CLOCK_STATUS:=/tmp/rbfs/clock-status}"
export RBFS_POSITION RBFS_SATELLITES RBFS_CLOCK_STATUS
SERIAL_SHIM=/tmp/rbfs/ptyshim.so
mkdir -p /tmp/rbfs
[ "$SERIAL_SHIM" -nt stubs/serial/ptyshim.c ] || gcc -shared -fPIC -o "$SERIAL_SHIM" stubs/serial/ptyshim.c -ldl
[ -f "$RBFS_CLOCK_STATUS" ] || echo 4 > "$RBFS_CLOCK_STATUS"
pids=$(cat /tmp/rbfs/devices.pid 2>/dev/null || true)
kill $pids 2>/dev/null || true
for pid in $pids; do
  # until it has ended (a zombie counts as ended): the old socat removes its links when it ends
  while grep -qs '^[0-9]* ([^)]*) [^Z]' "/proc/$pid/stat"; do sleep 0.1; done
done
: > /tmp/rbfs/devices.pid
: > /tmp/rbfs/devices.log
for device in clock satellite; do
  port=$(sed -n "s/.*key=\"$device\" value=\"\([^ \"]*\).*/\1/p" src/App.config)
  rm -f "$port" "$port.device"
  # wait-slave: nothing flows before the program first opens its end, so it reads no stale
  # sentences; ignoreeof: the line outlives a process that opens and closes that end
  socat pty,raw,echo=0,wait-slave,ignoreeof,link="$port" pty,raw,echo=0,link="$port.device" </dev/null >>/tmp/rbfs/devices.log 2>&1 &
  echo $! >> /tmp/rbfs/devices.pid
  while [ ! -L "$port" ]; do sleep 0.1; done
  python3 stubs/serial/feeder.py $device "$port.device" --status-file "$RBFS_CLOCK_STATUS" \
    --position "$RBFS_POSITION" --satellites "$RBFS_SATELLITES" </dev/null >>/tmp/rbfs/devices.log 2>&1 &
  echo $! >> /tmp/rbfs/devices.pid
done
