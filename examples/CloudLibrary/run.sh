#!/usr/bin/env bash
# Prepares a stand-in cloud library (two places with logos, one with a folder) and runs the example:
# it lists the places and shares a file you name (default: one it makes) to the first place.
set -eu
cd "$(dirname "$0")/../.."
./install-deps.sh
dotnet build Security.slnx -nologo -v q -clp:ErrorsOnly >/dev/null
export MONO_IOMAP=all
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
export CLOUD_LIBRARY_FOLDER="$work/library"
place() { # id name actions
    mkdir -p "$CLOUD_LIBRARY_FOLDER/destinations/$1/content/Projects"
    printf '{"name": "%s", "accountName": "user@example.com", "description": "%s", "actions": [%s], "logo": "logo.png"}\n' "$2" "$2" "$3" \
        > "$CLOUD_LIBRARY_FOLDER/destinations/$1/destination.json"
    cp examples/CloudLibrary/logo.png "$CLOUD_LIBRARY_FOLDER/destinations/$1/logo.png"
}
place a-team "Team Library" '"Upload", "Publish"'
place b-drive "Drive" '"Upload", "Publish"'
place c-archive "Archive (read only)" '"Publish"'
file=${1:-$work/capture.png}
[ -e "$file" ] || head -c 300000 /dev/urandom > "$file"
mono examples/CloudLibrary/bin/Debug/CloudLibrary.exe "$file" Projects
echo "in the library: $(cd "$CLOUD_LIBRARY_FOLDER/destinations" && find . -type f -path '*content*')"
