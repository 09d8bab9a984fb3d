#!/usr/bin/env bash
# Builds, starts the stand-in host on a free 127.0.0.1 port, runs the example against it, and ends the host.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build --disable-build-servers -v q --nologo elvaVio.slnx >/dev/null
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
log=$(mktemp)
mono stubs/bin/StubHost.exe "$port" >"$log" 2>&1 &
host=$!
trap 'kill $host 2>/dev/null; wait $host 2>/dev/null || true; rm -f "$log"' EXIT
until grep -q listening "$log"; do
	kill -0 $host 2>/dev/null || { cat "$log"; exit 1; }
	sleep 0.2
done
mono example/bin/Debug/net48/Example.exe "http://127.0.0.1:$port"
