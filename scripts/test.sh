#!/usr/bin/env bash
# Builds everything, starts the database and servers, and runs the tests under Mono with a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build iReckoner.sln
bash scripts/services.sh
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/iReckoner.Tests.csproj --no-build --blame-hang --blame-hang-timeout 10m --blame-hang-dump-type none "$@"
