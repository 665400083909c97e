#!/usr/bin/env bash
# Runs the updater once against the stand-in update server: offers version 2.0.0 of a product that
# the settings file records at 1.0.0, runs "ValneRa.exe all" and prints each product's final status.
# The product is a copy of /bin/sleep that runs for twenty seconds, long enough to outlast the check
# and download on a slow machine and well inside the 60 seconds the updater waits for it to exit;
# so the updater installs without asking (the other path waits for a click on the tray balloon).
set -eu
cd "$(dirname "$0")/../.."
./install-deps.sh
dotnet build Security.slnx -nologo -v q -clp:ErrorsOnly >/dev/null
export MONO_IOMAP=all
work=$(mktemp -d)
# A name of its own: the updater takes a same-size file already in its Installers folder as downloaded.
installer="CaptureSetup-$(basename "$work").exe"
installers=/usr/share/ObsaDex/Updater/Installers
trap 'kill $server 2>/dev/null || true; rm -rf "$work" "$installers/$installer"' EXIT
mkdir -p "$work/offered/Capture/2.0.0" "$work/updater"
cp stubs/ProductInstaller/bin/Debug/ProductInstaller.exe "$work/offered/Capture/2.0.0/$installer"
cp -r ValneRa/bin/Debug/. "$work/updater/"
cp /bin/sleep "$work/Capture"
port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1",0)); print(s.getsockname()[1])')
mono stubs/UpdateServer/bin/Debug/UpdateServer.exe "$work/offered" "$port" &
server=$!
cat > "$work/updater/UpdaterSettings.xml" <<XML
<UpdaterSettings>
  <Product>
    <Setting ProductName="Capture" CurrentVersion="1.0.0" LanguageKey="ENU" RestartProductAfterUpdate="$work/Capture" UpdateServiceUrl="http://127.0.0.1:$port/Updates.asmx" />
    <Update CurrentStatus="UpToDate" />
  </Product>
</UpdaterSettings>
XML
sleep 1
"$work/Capture" 20 &
export STUB_INSTALLER_LOG="$work/installer.log"
xvfb-run -a mono "$work/updater/ValneRa.exe" all
echo "installer ran with: $(cat "$work/installer.log" 2>/dev/null)"
