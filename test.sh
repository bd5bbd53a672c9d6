#!/usr/bin/env bash
# Builds everything and runs all tests. Starts Xvfb and the cloud service's stand-in
# (stubs/CloudStub) that the tests need, and stops them after.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build WeldAssure.sln -nologo -v quiet
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"

PORT="${CLOUD_STUB_PORT:-5080}"
DISPLAY_NO=90
while [ -e "/tmp/.X11-unix/X$DISPLAY_NO" ] || [ -e "/tmp/.X$DISPLAY_NO-lock" ]; do DISPLAY_NO=$((DISPLAY_NO + 1)); done
WORK="$(mktemp -d)"
Xvfb ":$DISPLAY_NO" -screen 0 1280x1024x24 >"$WORK/xvfb.log" 2>&1 &
XVFB=$!
mono stubs/CloudStub/bin/Debug/net48/CloudStub.exe "$PORT" >"$WORK/stub.log" 2>&1 &
STUB=$!
trap 'kill $STUB $XVFB 2>/dev/null || true' EXIT
for _ in $(seq 100); do
  (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break
  sleep 0.1
done

# The program writes under the user's Documents and settings folders: give the run a fresh home.
mkdir -p "$WORK/home"
HOME="$WORK/home" DISPLAY=":$DISPLAY_NO" MONO_IOMAP=all CLOUD_STUB_URL="http://127.0.0.1:$PORT" \
  mono "$RUNNER" tests/*/bin/Debug/net48/*.Tests.dll -noshadow
