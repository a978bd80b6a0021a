#!/usr/bin/env bash
# Builds CalviTec and starts it, under Xvfb where there is no display: ./start.sh [file]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/CalviTec.sln" -nologo -v q
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    mono "$here/src/bin/Debug/net48/CalviTec.exe" "$@"
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$here/src/bin/Debug/net48/CalviTec.exe" "$@"
fi
