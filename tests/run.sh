#!/bin/bash
# The one command that builds every part and runs all tests (README).
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
bash stubs/servers.sh
dotnet build IBMiMonitoringFacility.sln
xvfb-run -a dotnet test tests/Tests.csproj --no-build
