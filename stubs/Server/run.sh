#!/usr/bin/env bash
# Builds the stand-in data server + sign-in server (stubs/Server) and starts it in the background
# on 127.0.0.1 (ports from appsettings.json: data 2820, sign-in 3010; IRSERVER_* variables override).
# A server this script started before is stopped first (its id is in server.pid). Waits until
# both ports answer GET /. Log: stubs/Server/server.log. Stop: bash stubs/Server/run.sh stop
set -euo pipefail
cd "$(dirname "$0")"
PIDFILE=server.pid
if [ -f "$PIDFILE" ]; then
    kill "$(cat "$PIDFILE")" 2>/dev/null || true
    for i in $(seq 1 20); do kill -0 "$(cat "$PIDFILE")" 2>/dev/null || break; sleep 0.5; done
    rm -f "$PIDFILE"
fi
DATA_PORT="${IRSERVER_DataPort:-$(sed -n 's/.*"DataPort": *\([0-9]*\).*/\1/p' appsettings.json)}"
AUTH_PORT="${IRSERVER_AuthPort:-$(sed -n 's/.*"AuthPort": *\([0-9]*\).*/\1/p' appsettings.json)}"
# A server started from another checkout may still hold the ports: stop it too.
for PORT in "$DATA_PORT" "$AUTH_PORT"; do
    for P in $(ss -ltnpH "sport = :$PORT" 2>/dev/null | grep -o 'pid=[0-9]*' | cut -d= -f2 | sort -u); do kill "$P" 2>/dev/null || true; done
done
for i in $(seq 1 20); do ss -ltnH "sport = :$DATA_PORT" | grep -q . || ss -ltnH "sport = :$AUTH_PORT" | grep -q . || break; sleep 0.5; done
[ "${1:-}" = "stop" ] && exit 0
dotnet build Server.csproj -nologo -v q -o out >build.log 2>&1 || { cat build.log; exit 1; }
nohup dotnet out/iReckoner.Server.dll >server.log 2>&1 &
echo $! >"$PIDFILE"
for i in $(seq 1 60); do
    kill -0 "$(cat "$PIDFILE")" 2>/dev/null || break
    if curl -fs "http://127.0.0.1:$DATA_PORT/" >/dev/null && curl -fs "http://127.0.0.1:$AUTH_PORT/" >/dev/null; then
        echo "servers up: data http://127.0.0.1:$DATA_PORT/ sign-in http://127.0.0.1:$AUTH_PORT/ (pid $(cat "$PIDFILE"))"
        exit 0
    fi
    kill -0 "$(cat "$PIDFILE")" 2>/dev/null || break
    sleep 1
done
cat server.log
exit 1
