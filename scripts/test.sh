#!/usr/bin/env bash
# Builds everything, starts the database and servers, and runs the tests under Mono with a virtual display.
# Each test class runs in a test host of its own: the program keeps its session in static classes.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build iReckoner.sln
bash scripts/services.sh
export MONO_IOMAP=all
passed=0; failed=0
for class in $(grep -ho 'public class [A-Za-z]*Tests\b' tests/*.cs | awk '{print $3}' | sort -u); do
    for attempt in 1 2; do
        # A test host that hangs is stopped after 3 minutes, and the class runs once more.
        out=$(xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/iReckoner.Tests.csproj --no-build \
            --blame-hang --blame-hang-timeout 3m --blame-hang-dump-type none \
            --filter "FullyQualifiedName~iReckoner.Tests.$class." "$@" 2>&1) || true
        # A virtual display that did not come up fails the whole class: it runs once more too.
        grep -qE "(Passed|Failed)!  - Failed:" <<<"$out" && ! grep -q "Could not open display" <<<"$out" && break
        echo "$class: the test host hung or had no display"
    done
    echo "$out" | grep -vE "^\s*$" | grep -E "Failed |Error Message|Assert|Exception|Passed!|Failed!|Total tests|aborted|hang" || true
    summary=$(echo "$out" | grep -E "(Passed|Failed)!  - Failed:" | tail -1)
    if [ -z "$summary" ]; then echo "$class: no result"; failed=$((failed + 1)); continue; fi
    p=$(echo "$summary" | sed -E 's/.*Passed: *([0-9]+).*/\1/'); f=$(echo "$summary" | sed -E 's/.*Failed: *([0-9]+),.*/\1/')
    passed=$((passed + p)); failed=$((failed + f))
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
