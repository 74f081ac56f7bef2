#!/usr/bin/env bash
# Builds the program once, then runs it in an empty folder without and with C:\Test.DWG.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/Program.csproj" -nologo -v q -o "$root/bin/test"
dir=$(mktemp -d)
trap 'rm -rf "$dir"' EXIT
cd "$dir"
check() {
  out=$(dotnet "$root/bin/test/Program.dll")
  [ "$out" = "$1" ] || { echo "expected: $1"; echo "got: $out"; exit 1; }
}
check 'File C:\Test.DWG does not exist.'
touch 'C:\Test.DWG'
check 'Opened C:\Test.DWG for editing.'
echo "tests passed"
