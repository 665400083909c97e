#!/usr/bin/env bash
# Uploads a video file you name (default: one it makes) through the YouTube output plug-in, with
# this example as the host, against the YouTube and Google sign-in stand-ins; checks that the
# stored video equals the input.
set -eu
cd "$(dirname "$0")/../.."
./install-deps.sh
dotnet build Security.slnx -nologo -v q -clp:ErrorsOnly >/dev/null
export MONO_IOMAP=all
work=$(mktemp -d)
trap 'kill $signin 2>/dev/null || true; rm -rf "$work"' EXIT
video=${1:-$work/capture.mp4}
[ -e "$video" ] || head -c 700000 /dev/urandom > "$video"
export YOUTUBE_STANDIN_FOLDER="$work/youtube"
mono stubs/GoogleSignIn/bin/Debug/GoogleSignIn.exe 47880 &
signin=$!
sleep 1
xvfb-run -a mono examples/YouTubeHost/bin/Debug/YouTubeHost.exe "$video"
for stored in "$YOUTUBE_STANDIN_FOLDER"/*; do
    cmp -s "$stored" "$video" && echo "stored as video id $(basename "$stored"), same bytes as $video"
done
