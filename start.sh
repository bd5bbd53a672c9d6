#!/usr/bin/env bash
# Builds if needed and starts the cloud service's stand-in (stubs/CloudStub) on 127.0.0.1.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${CLOUD_STUB_PORT:-5080}"
[ -e stubs/CloudStub/bin/Debug/net48/CloudStub.exe ] || dotnet build WeldAssure.sln -nologo -v quiet
exec mono stubs/CloudStub/bin/Debug/net48/CloudStub.exe "$PORT"
