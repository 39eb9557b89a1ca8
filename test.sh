#!/usr/bin/env bash
# Builds the solution and runs its tests under Mono and Xvfb. On a fresh Debian machine it first
# installs what the build and the tests need.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-complete xvfb xauth libsqlite3-0 socat openssh-server"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null
fi
export MONO_IOMAP=all
export PATH="$PWD/stubs/bin:$PATH"
xvfb-run -a dotnet test ServiceApp.sln "$@"
