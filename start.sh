#!/usr/bin/env bash
# Starts the shop backend's replacement (stubs/Server) on 127.0.0.1:${PORT:-5080}, then the program.
# Without a display it runs the program under Xvfb. Build first with the README's test command.
set -u
cd "$(dirname "$0")"
PORT=${PORT:-5080}
mono stubs/Server/bin/Debug/net48/ShopServer.exe "$PORT" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/ZenbeVel.exe
else
  xvfb-run -a -s "-screen 0 1920x1080x24" mono src/bin/Debug/net48/ZenbeVel.exe
fi
