#!/bin/bash
# Starts printfixer in a new folder and compares each file with what it must become.
root=$(cd "$(dirname "$0")" && pwd)
cd "$(mktemp -d)"
printf '\tPRINT <ab>\n\tDEBUG_PRINT <x>\n\tPRINT none\n\tmove d0,d1\n' > a.X68
printf 'PRINT <c d>\n' > b.X68
printf 'PRINT <e>\n' > c.x68
if dotnet run --project "$root" &&
	printf "\tPRINT <'ab'>\n\n\tPRINT none\n\tmove d0,d1\n" | cmp - a.X68 &&
	printf "PRINT <'c d'>\n" | cmp - b.X68 &&
	printf 'PRINT <e>\n' | cmp - c.x68; then
	echo "1 passed, 0 failed"
else
	echo "0 passed, 1 failed"; exit 1
fi
