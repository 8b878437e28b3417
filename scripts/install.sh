#!/usr/bin/env bash
# Installs what the suite needs and this machine lacks: Mono (to run the net48 programs and
# tests), Xvfb (a display for the desktop programs), PostgreSQL, gcc (the door-lock stand-in,
# stubs/LevelLock). The .NET SDK is on the machine.
set -euo pipefail
need=()
command -v mono >/dev/null 2>&1 && [ -e /usr/lib/mono/4.8-api/System.Windows.Forms.dll ] || need+=(mono-complete)
command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb xauth)
ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1 || need+=(postgresql)
command -v psql >/dev/null 2>&1 || need+=(postgresql-client)
command -v gcc >/dev/null 2>&1 || need+=(gcc)
if [ ${#need[@]} -gt 0 ]; then
  echo "installing: ${need[*]}"
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq "${need[@]}" >/dev/null
fi
command -v dotnet >/dev/null 2>&1 || { echo "the .NET SDK is missing (dotnet not on PATH)"; exit 1; }
echo "install: all there"
