#!/usr/bin/env bash
# Starts the program as a user would: builds it when needed, writes app.ini when missing, starts
# the stand-in course server (stubs/ServiceStandIn) and runs CourseWareFactory.exe on Mono.
# On a machine without a display: xvfb-run -a ./start.sh
set -e
cd "$(dirname "$0")"
EXE=001_CourseWareFactory/bin/Debug/net48/CourseWareFactory.exe
SERVER=stubs/ServiceStandIn/bin/Debug/net48/ServiceStandIn.exe
[ -f "$EXE" ] && [ -f "$SERVER" ] || dotnet build CourseWareFactory.sln
INI="$HOME/星辰教育/课件录制工具/app.ini"
if [ ! -f "$INI" ]; then
  mkdir -p "$(dirname "$INI")"
  printf '[Network]\nHost=127.0.0.1\nPort=5322\n' > "$INI"
fi
mkdir -p "$HOME/lorvanix/ServiceStandIn"
mono "$SERVER" 5322 "$HOME/lorvanix/ServiceStandIn" &
SERVER_PID=$!
trap 'kill $SERVER_PID 2>/dev/null' EXIT
sleep 2
MONO_IOMAP=all mono "$EXE"
