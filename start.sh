#!/usr/bin/env bash
# Starts the API stand-in on 127.0.0.1 and then the program under Mono; "./start.sh plugin" starts the plug-in host example.
set -euo pipefail
cd "$(dirname "$0")"
port=${PORT:-5080}
data=${DATA_DIR:-$HOME/.wf_sqlite_api}
exe=src/bin/Debug/net48/WF_SQLite.exe
[ "${1:-}" = plugin ] && exe=examples/PluginHost/bin/Debug/net48/PluginHost.exe
api=$(ls stubs/ApiServer/bin/Debug/net*/ApiServer.dll 2>/dev/null | head -1 || true)
if [ ! -f "$exe" ] || [ -z "$api" ]; then dotnet build WF_SQLite.sln -nologo -v:q; api=$(ls stubs/ApiServer/bin/Debug/net*/ApiServer.dll | head -1); fi
mkdir -p "$data"
dotnet "$api" --urls "http://127.0.0.1:$port" --data "$data" &
api_pid=$!
trap 'kill $api_pid 2>/dev/null || true' EXIT
for _ in $(seq 1 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
if [ -n "${DISPLAY:-}" ]; then MONO_IOMAP=all mono "$exe"; else MONO_IOMAP=all xvfb-run -a mono "$exe"; fi
