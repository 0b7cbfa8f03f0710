#!/usr/bin/env bash
# Starts the backend stand-in on http://127.0.0.1:5080 and runs the app in AndroidHost against it
# (MIBENIX_HOST), reading the host's commands from standard input; the backend stops when the host
# exits. The app's data folder is MIBENIX_DATA if set, else a fresh temp folder (a first install).
set -euo pipefail
cd "$(dirname "$0")/../.."
url=http://127.0.0.1:5080
dotnet build stubs/Backend -nologo -v q >&2
dotnet build stubs/AndroidHost -nologo -v q >&2
setsid dotnet run --no-build --project stubs/Backend -- --urls "$url" >&2 &
backend=$!
trap 'kill -TERM -- -$backend 2>/dev/null || true; wait $backend 2>/dev/null || true' EXIT
for _ in $(seq 1 150); do
  if (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null; then break; fi
  kill -0 $backend 2>/dev/null || { echo "the backend stand-in did not start" >&2; exit 1; }
  sleep 0.2
done
export MIBENIX_DATA="${MIBENIX_DATA:-$(mktemp -d)}"
echo "app data folder: $MIBENIX_DATA" >&2
MIBENIX_HOST="$url/" dotnet run --no-build --project stubs/AndroidHost
