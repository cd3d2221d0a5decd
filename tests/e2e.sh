#!/usr/bin/env bash
# Runs the program as a user does; the first change must alter the named member's line alone.
cd "$(dirname "$0")/.." || exit 1
dotnet build src -v q || { echo "0 passed, 1 failed"; exit 1; }
# The program never ends by itself: timeout's exit 124 is its normal end.
out=$(timeout 15 dotnet run --project src --no-build)
echo "$out"
if echo "$out" | awk '/^Starting\.\.\.$/ { s = 1 } /^Kicking off process$/ { k = NR }
/^Changing Collection Member: / && !c { c = NR; n = $4 }
k && NR - k < 4 { f[NR - k] = $0 } c && NR - c < 3 { a[NR - c] = $0 }
END { ok = s && f[1] != "" && f[2] != "" && f[3] == "" && a[2] != ""
for (i = 1; i < 3; i++) ok = ok && ((f[i] != a[i]) == (i - 1 == n)); exit !ok }'
then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi
