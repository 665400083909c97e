#!/usr/bin/env bash
# Uploads a video file you name (default: one it makes) through the YouTube output plug-in, with
# this example as the host, against the YouTube and Google sign-in stand-ins. On its own Xvfb
# display it fills the plug-in's send form as a person would (title, description, two keywords,
# Send), then checks that the stored video equals the input and prints the title, tags and category stored.
set -eu
cd "$(dirname "$0")/../.."
./install-deps.sh
dotnet build Security.slnx -nologo -v q -clp:ErrorsOnly >/dev/null
export MONO_IOMAP=all
work=$(mktemp -d)
trap 'kill $signin $xvfb 2>/dev/null || true; rm -rf "$work"' EXIT
video=${1:-$work/capture.mp4}
[ -e "$video" ] || head -c 700000 /dev/urandom > "$video"
export YOUTUBE_STANDIN_FOLDER="$work/youtube"
mono stubs/GoogleSignIn/bin/Debug/GoogleSignIn.exe 47880 &
signin=$!
Xvfb -displayfd 3 -screen 0 1024x768x24 -nolisten tcp 3>"$work/display" 2>/dev/null &
xvfb=$!
while [ ! -s "$work/display" ]; do sleep 0.2; done
export DISPLAY=":$(cat "$work/display")"
mono examples/YouTubeHost/bin/Debug/YouTubeHost.exe "$video" &
host=$!
form=$(xdotool search --sync --onlyvisible --name '^YouTube$' | head -1)
sleep 1
xdotool windowfocus --sync "$form"
xdotool type --delay 50 "Capture from the example"
xdotool key Tab
xdotool type --delay 50 "Typed into the send form"
xdotool key Tab
xdotool type --delay 50 "capture,example"
xdotool key Return
wait $host
for stored in "$YOUTUBE_STANDIN_FOLDER"/*; do
    [ "${stored%.json}" = "$stored" ] || continue
    cmp -s "$stored" "$video" && echo "stored as video id $(basename "$stored"), same bytes as $video"
    python3 -c 'import json, sys; d = json.load(open(sys.argv[1])); print("stored title: " + d["title"]); print("stored tags: " + json.dumps(d["tags"])); print("stored category: " + d["categoryId"])' "$stored.json"
done
