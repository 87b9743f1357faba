#!/usr/bin/env bash
# Starts the app as a phone would (stubs/AndroidHost) beside the replacement servers
# (stubs/ContentServer). Type commands at the prompt; `quit` ends both.
set -euo pipefail
cd "$(dirname "$0")"
port="${PORT:-5080}"
dotnet build stubs/AndroidHost -v q -nologo -clp:ErrorsOnly
dotnet build stubs/ContentServer -v q -nologo -clp:ErrorsOnly
dotnet run --no-build --project stubs/ContentServer -- --urls "http://127.0.0.1:$port" > "${TMPDIR:-/tmp}/ContentServer.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
for _ in $(seq 50); do
  grep -q "listening" "${TMPDIR:-/tmp}/ContentServer.log" 2>/dev/null && break
  sleep 0.2
done
export HTTP_PROXY="http://127.0.0.1:$port"
export CALLEREL_CRS_BASE_URI="http://127.0.0.1:$port"
export CALLEREL_DEVICE_DIR="${CALLEREL_DEVICE_DIR:-$PWD/device}"
dotnet run --no-build --project stubs/AndroidHost
