#!/usr/bin/env bash
# Runs the common library's example: the about dialog (WPF: says so where it cannot run) and one
# setting of each type through RegistryConfigBridge, in a registry under a temporary home.
set -eu
cd "$(dirname "$0")/../.."
./install-deps.sh
dotnet build Security.slnx -nologo -v q -clp:ErrorsOnly >/dev/null
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
HOME="$home" mono examples/CommonHost/bin/Debug/CommonHost.exe
