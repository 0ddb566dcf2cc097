#!/usr/bin/env bash
# Starts the program as a user runs it: database, servers, then iReckoner.exe under Mono
# (on a virtual display when there is no DISPLAY).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build iReckoner.csproj
bash scripts/services.sh
export MONO_IOMAP=all
# Regional settings of the company's country (India): the program writes its dates day first (dd/MM/yyyy).
export LANG=en_IN.UTF-8
if [ -n "${DISPLAY:-}" ]; then
    exec mono bin/Debug/net48/iReckoner.exe
else
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono bin/Debug/net48/iReckoner.exe
fi
