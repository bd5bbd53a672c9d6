#!/usr/bin/env bash
# Builds if needed, starts the cloud service's stand-in (stubs/CloudStub) on 127.0.0.1 and then
# the simulator program; the stand-in stops when the program closes.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${CLOUD_STUB_PORT:-5080}"
[ -e WeldAssureTestHarness/bin/Debug/net48/WeldAssureTestHarness.exe ] && [ -e stubs/CloudStub/bin/Debug/net48/CloudStub.exe ] \
  || dotnet build WeldAssure.sln -nologo -v quiet
mono stubs/CloudStub/bin/Debug/net48/CloudStub.exe "$PORT" &
STUB=$!
trap 'kill $STUB 2>/dev/null || true' EXIT
MONO_IOMAP=all mono WeldAssureTestHarness/bin/Debug/net48/WeldAssureTestHarness.exe
