#!/bin/sh
# The job: `dotnet run` prints exactly the greeting, with no newline added, and exits 0.
out=$(dotnet run -- first second; echo "exit $?")
if [ "$out" = 'PeachPieExample says "Hello .NET World!"exit 0' ]; then
    echo "1 passed, 0 failed"
else
    echo "$out"
    echo "0 passed, 1 failed"
    exit 1
fi
