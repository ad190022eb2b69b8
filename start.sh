#!/usr/bin/env bash
# Starts the program as a user would: builds it, starts the transmitter stand-in on a loopback
# port, points the serial control's setting for the program's COM port (Settings\ComPort,
# default 1) at it, puts the notepad stand-in on PATH and runs the program under Mono (under
# Xvfb when there is no display). Port: TRANSMITTER_PORT (default 5021).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 9221.sln -nologo -v q
port=${TRANSMITTER_PORT:-5021}
mono stubs/Transmitter/bin/Debug/net48/Transmitter.exe "$port" "$HOME/.transmitter-state" &
trap 'kill $! 2>/dev/null' EXIT
values=$HOME/.mono/registry/CurrentUser/software/seldetec/9221-p001/settings/values.xml
comport=$(tr '\n' ' ' 2>/dev/null < "$values" | sed -n 's/.*name="ComPort"[^>]*>\([0-9]*\)<.*/\1/p' || true)
export "MSCOMM_PORT${comport:-1}=127.0.0.1:$port"
export MONO_IOMAP=all PATH="$PWD/stubs/notepad:$PATH"
run=(mono 9221/bin/Debug/net48/9221.exe)
if [ -n "${DISPLAY:-}" ]; then "${run[@]}"; else xvfb-run -a "${run[@]}"; fi
