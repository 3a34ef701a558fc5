#!/usr/bin/env bash
# Builds everything (installing what is missing), then either runs the tests (./run.sh test) or
# starts the program against the stand-in device on a pseudo-terminal (./run.sh).
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"

need=""
for p in mono-complete:mono xvfb:xvfb-run xauth:xauth socat:socat gcc:gcc; do
    command -v "${p#*:}" >/dev/null || need="$need ${p%%:*}"
done
if [ -n "$need" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi

dotnet build GasEcu.slnx -nologo -v q
mkdir -p stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/libptyioctl.so stubs/ptyioctl.c -ldl
export LD_PRELOAD="$root/stubs/bin/libptyioctl.so" MONO_IOMAP=all
xvfb=""
[ -n "${DISPLAY:-}" ] || xvfb="xvfb-run -a"

if [ "${1:-}" = test ]; then
    exec $xvfb mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
        tests/bin/Debug/net48/GasEcu.Tests.dll -parallel none
fi

# The program opens its default port COM1 as a file in the folder it starts from: a link there
# leads to the stand-in device.
cd src/bin/Debug/net48
rm -f COM1
socat PTY,link=COM1,raw,echo=0 EXEC:"mono $root/stubs/Device/bin/Debug/net48/Device.exe" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
while [ ! -e COM1 ]; do sleep 0.1; done
$xvfb mono GasEcu.exe
