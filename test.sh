#!/usr/bin/env bash
# Builds everything and runs all tests under mono, on Xvfb when no DISPLAY is set.
# Installs mono and Xvfb from Debian's packages where they are missing.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null; then
    apt-get update && apt-get install -y mono-devel xvfb
fi
dotnet build tests/tests.csproj
if [ -z "$DISPLAY" ]; then
    Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    trap "kill $!" EXIT
    export DISPLAY=:97
    sleep 1
fi
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cd tests/bin/Debug/net48
MONO_IOMAP=all mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests.dll
