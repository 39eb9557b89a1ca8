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
# The SFTP tests' server: Debian's sshd on 127.0.0.1:2222 with the user sftptest (password
# sftptest) and the folder /bill_nserwis of the Bill export; ImportExportTests point the Sftp*
# settings at it.
id sftptest >/dev/null 2>&1 || useradd -m sftptest
echo sftptest:sftptest | chpasswd
install -d -o sftptest /bill_nserwis
mkdir -p /run/sshd
ssh-keygen -A
if ! { [ -f /run/sshd-sftptest.pid ] && kill -0 "$(cat /run/sshd-sftptest.pid)" 2>/dev/null; }; then
  /usr/sbin/sshd -p 2222 -o ListenAddress=127.0.0.1 -o PasswordAuthentication=yes -o PidFile=/run/sshd-sftptest.pid
fi
export MONO_IOMAP=all
export PATH="$PWD/stubs/bin:$PATH"
# Mono's SerialPort sets DTR and RTS with an ioctl that a pseudo-terminal refuses; for the tests
# that call is mapped to libc's abs (a no-op here), so a socat pty can stand for a serial port.
sed 's#<configuration>#<configuration><dllmap dll="MonoPosixHelper"><dllentry dll="libc.so.6" name="set_signal" target="abs"/></dllmap>#' \
  /etc/mono/config > "${TMPDIR:-/tmp}/serviceapp-mono.config"
export MONO_CONFIG="${TMPDIR:-/tmp}/serviceapp-mono.config"
# Settings that tests save go to a folder of this run, so no earlier run's values are read back.
export XDG_DATA_HOME="$PWD/tests/ServiceApp.Tests/bin/user-data"
rm -rf "$XDG_DATA_HOME"
# Xvfb resets when its last client leaves. System.Drawing opens the display briefly to read its
# DPI, then WinForms opens it for good: under load that second connection falls into the reset,
# and every WinForms test of the run fails. -noreset keeps the server up as it is.
xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" dotnet test ServiceApp.sln "$@"
