#!/usr/bin/env bash
# Starts the stand-ins of stubs/ and the program: the shop backend's replacement on
# 127.0.0.1:${PORT:-5080}, CUPS with the PDF queue (each print lands in ~/PDF), the sound card's
# stand-in (libasound.so.2 beside the exe: what is played goes to /tmp/zenbevel-sound.wav) and the
# WebBrowser's HTML engine stand-in.
# Without a display it runs the program under Xvfb. Build first with the README's test command.
set -u
cd "$(dirname "$0")"
PORT=${PORT:-5080}
export MONO_BROWSER_ENGINE=webkit
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
mono stubs/Server/bin/Debug/net48/ShopServer.exe "$PORT" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
# For the program alone: the libasound.so.2 that Mono loads is the stand-in built beside the exe.
program=(env LD_LIBRARY_PATH="$PWD/src/bin/Debug/net48" mono src/bin/Debug/net48/ZenbeVel.exe)
if [ -n "${DISPLAY:-}" ]; then
  "${program[@]}"
else
  xvfb-run -a -s "-screen 0 1920x1080x24" "${program[@]}"
fi
