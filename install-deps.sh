#!/usr/bin/env bash
# Installs Mono, Xvfb, libgdiplus and xdotool from Debian when they are missing (a new machine has none).
set -eu
missing=()
for pkg in mono-devel xvfb xauth libgdiplus xdotool; do
    dpkg -s "$pkg" >/dev/null 2>&1 || missing+=("$pkg")
done
if [ ${#missing[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi
