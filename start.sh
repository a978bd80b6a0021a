#!/usr/bin/env bash
# Builds CalviTec and starts it with the stand-ins of stubs/, under Xvfb where there is no
# display: ./start.sh [file]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/CalviTec.sln" -nologo -v q

# explorer and invhelper.exe are found on PATH and write what they are handed to stubs.log.
export PATH="$here/stubs:$PATH"
export CALVITEC_STUB_LOG="${CALVITEC_STUB_LOG:-$PWD/stubs.log}"
export MONO_IOMAP=all

# The update server answers the program's update URL through the proxy variable.
port="${UPDATE_PORT:-8731}"
python3 "$here/stubs/update_server.py" "$port" &
server=$!
trap 'kill $server' EXIT
export http_proxy="http://127.0.0.1:$port"

"$here/stubs/printer.sh"

if [ -n "${DISPLAY:-}" ]; then
    mono "$here/src/bin/Debug/net48/CalviTec.exe" "$@"
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$here/src/bin/Debug/net48/CalviTec.exe" "$@"
fi
