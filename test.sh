#!/usr/bin/env bash
# Builds everything and runs all tests. Starts Xvfb, and for each test assembly a fresh cloud
# service stand-in (stubs/CloudStub), and stops them after.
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
STUB=
trap 'kill $STUB $XVFB 2>/dev/null || true' EXIT

status=0
for TESTS in tests/*/bin/Debug/net48/*.Tests.dll; do
  mono stubs/CloudStub/bin/Debug/net48/CloudStub.exe "$PORT" >"$WORK/stub.log" 2>&1 &
  STUB=$!
  for _ in $(seq 100); do
    (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break
    sleep 0.1
  done
  # The program writes under the user's Documents and settings folders: give each run a fresh home.
  HOME="$(mktemp -d)" DISPLAY=":$DISPLAY_NO" MONO_IOMAP=all CLOUD_STUB_URL="http://127.0.0.1:$PORT" \
    mono "$RUNNER" "$TESTS" -noshadow | tee "$WORK/run.log" || status=1
  kill $STUB; wait $STUB 2>/dev/null || true
  grep -h "Total:" "$WORK/run.log" >>"$WORK/totals.log" || status=1
done
# One closing line for all assemblies: "N passed, N failed".
awk -F'[:,] *' '{ total += $2; failed += $4 + $6; skipped += $8 } END { print total - failed - skipped " passed, " failed " failed" }' "$WORK/totals.log"
exit $status
