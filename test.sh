#!/usr/bin/env bash
# Builds every project and runs every test suite. The Account tests run under Mono with an X
# display, beside the book service stand-in on 127.0.0.1:5080. Ends with "N passed, N failed".
set -u
cd "$(dirname "$0")"
passed=0
failed=0

count() { # adds the numbers of one suite's summary line: $1 passed, $2 failed
    passed=$((passed + ${1:-0}))
    failed=$((failed + ${2:-0}))
}

out=$(dotnet test tests/HashConsoleApp.Tests 2>&1)
echo "$out" | grep -E "^(Passed|Failed)!|\[FAIL\]|^\s+Failed " || echo "$out"
line=$(echo "$out" | grep -E "^(Passed|Failed)!" | tail -1)
if [ -n "$line" ]; then
    count "$(echo "$line" | sed -E 's/.*Passed: +([0-9]+).*/\1/')" "$(echo "$line" | sed -E 's/.*Failed: +([0-9]+).*/\1/')"
else
    count 0 1
fi

if ! dotnet build stubs/SessionServer -v q -nologo >/dev/null || ! dotnet build tests/Account.Tests -v q -nologo -clp:ErrorsOnly; then
    echo "Account build failed"
    count 0 1
else
    dotnet stubs/SessionServer/bin/Debug/net10.0/SessionServer.dll --urls http://127.0.0.1:5080 >/dev/null 2>&1 &
    server=$!
    trap 'kill $server 2>/dev/null' EXIT
    for _ in $(seq 50); do
        (echo >/dev/tcp/127.0.0.1/5080) 2>/dev/null && break
        sleep 0.2
    done
    runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
    out=$(cd tests/Account.Tests/bin/Debug/net48 && xvfb-run -a mono "$runner" Account.Tests.dll -parallel none 2>&1)
    echo "$out" | grep -vE "^\s*$"
    line=$(echo "$out" | grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" | tail -1)
    if [ -n "$line" ]; then
        total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
        errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
        fails=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
        skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
        count $((total - fails - skipped)) $((fails + errors))
    else
        count 0 1
    fi
    kill $server 2>/dev/null
fi

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
