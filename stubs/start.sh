#!/usr/bin/env bash
# Start command: runs the program against the stand-ins in stubs/ (none of this is part of the
# program). It builds what is missing or stale, joins two pseudo-terminals with socat (one end
# for the program, one for the device), starts the device stand-in (stubs/DeviceStub) on its
# end, seeds a Windows-registry folder of its own for Mono, points the PortName setting at the
# program's end, and runs the program with the pty shim (stubs/ptyshim.c) preloaded. When the
# program exits, it stops what it started.
#
# Run from anywhere (with a display, or under `xvfb-run -a`):  bash stubs/start.sh
#   DEVICE_LEVEL=60      input level the device reports on its meters (raw peak byte, 0..89;
#                        90 and above is a clip)
#   NO_DEVICE=1          start without the device stand-in: the port opens but nothing answers,
#                        so the program takes its "Connect to Device Fail..." path
#   RUN_DIR=/tmp/rennono where the pty links, the device log (device.log), the table the device
#                        writes on the store command (device-table.txt) and the registry go
#                        (no spaces: socat takes the pty paths in its address strings)
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$(pwd -P)
RUN_DIR=${RUN_DIR:-/tmp/rennono}
DEVICE_LEVEL=${DEVICE_LEVEL:-60}
APP=src/bin/Debug/net48/RenneNo.exe
STUB=stubs/DeviceStub/bin/Debug/net48/DeviceStub.exe
SHIM=stubs/bin/ptyshim.so

# Build if a source is newer than its output.
stale() { [ ! -f "$1" ] || [ -n "$(find "$2" -newer "$1" -type f -not -path '*/bin/*' -not -path '*/obj/*' | head -n 1)" ]; }
if stale "$APP" src; then dotnet build src/RenneNo.csproj; fi
if stale "$STUB" stubs/DeviceStub; then dotnet build stubs/DeviceStub/DeviceStub.csproj; fi
if stale "$SHIM" stubs/ptyshim.c; then mkdir -p stubs/bin; gcc -shared -fPIC -o "$SHIM" stubs/ptyshim.c -ldl; fi

mkdir -p "$RUN_DIR"
rm -f "$RUN_DIR/tty-device" "$RUN_DIR/tty-program" "$RUN_DIR/device-table.txt"
: > "$RUN_DIR/device.log"

pids=()
cleanup()
{
    for pid in "${pids[@]}"; do
        kill "$pid" 2> /dev/null || true
    done
    wait 2> /dev/null || true
}
trap cleanup EXIT
trap 'exit 130' INT TERM

socat pty,rawer,link="$RUN_DIR/tty-device" pty,rawer,link="$RUN_DIR/tty-program" &
pids+=($!)
for _ in $(seq 50); do
    [ -e "$RUN_DIR/tty-device" ] && [ -e "$RUN_DIR/tty-program" ] && break
    sleep 0.1
done
PORT=$(readlink -f "$RUN_DIR/tty-program")

if [ "${NO_DEVICE:-0}" != 1 ]; then
    mono "$STUB" "$RUN_DIR/tty-device" "$DEVICE_LEVEL" src/Config.xml "$RUN_DIR/device-table.txt" >> "$RUN_DIR/device.log" 2>&1 &
    pids+=($!)
    for _ in $(seq 100); do
        grep -q '^listening' "$RUN_DIR/device.log" && break
        sleep 0.1
    done
    echo "device stand-in on $RUN_DIR/tty-device, log in $RUN_DIR/device.log"
fi

# Registry.LocalMachine of Mono lives under $MONO_REGISTRY_PATH/LocalMachine, one folder per key
# (names in lower case), values in values.xml. Seed it as on a machine where the program's
# installer ran: the font it installs and the USB-serial driver's key.
REG="$RUN_DIR/registry"
rm -rf "$REG"
mkdir -p "$REG/LocalMachine/software/microsoft/windows nt/currentversion/fonts" \
    "$REG/LocalMachine/software/prolific technology inc/pl-2303 usb-to-serial"
cat > "$REG/LocalMachine/software/microsoft/windows nt/currentversion/fonts/values.xml" << 'EOF'
<values>
<value name="Nanosecond Thin BRK (TrueType)"
type="string">nsecthin.ttf</value>
</values>
EOF
export MONO_REGISTRY_PATH="$REG"

# PortName is a user-scoped setting. Mono reads it from the user.config of this exe (in a folder
# named after the SHA-1 of the exe's file:// URL), else from the setting's default attribute, not
# from RenneNo.exe.config; and its Save (the Com Port dialog) leaves that user.config without
# values. So the user.config is written afresh on every start.
HASH=$(printf 'file://%s' "$ROOT/$APP" | sha1sum | cut -c 1-40)
SETTINGS="${XDG_DATA_HOME:-$HOME/.local/share}/RenneNo/RenneNo.exe_Url_$HASH"
mkdir -p "$SETTINGS"
cat > "$SETTINGS/user.config" << EOF
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <userSettings>
    <RenneNo.Settings1>
      <setting name="PortName" serializeAs="String">
        <value>$PORT</value>
      </setting>
    </RenneNo.Settings1>
  </userSettings>
</configuration>
EOF
echo "program on $PORT"

LD_PRELOAD="$ROOT/$SHIM" MONO_IOMAP=all mono "$ROOT/$APP" &
app=$!
pids+=($app)
status=0
wait "$app" || status=$?
exit "$status"
