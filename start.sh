#!/usr/bin/env bash
# Starts the server stand-in on the port in wmsConfig.xml, then the program in a window (under
# Xvfb when there is no display); the stand-in stops when the program ends.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build dravoTra.slnx -nologo -v q
port=$(sed -n 's:.*<Port>\(.*\)</Port>.*:\1:p' dravoTra/bin/Debug/net48/wmsConfig.xml)
mono stubs/WmsServer/bin/Debug/net48/WmsServer.exe "$port" &
server=$!
trap 'kill $server' EXIT
cd dravoTra/bin/Debug/net48
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then mono dravoTra.exe; else xvfb-run -a mono dravoTra.exe; fi
