#!/usr/bin/env bash
# Stand-in for the vendor's site and the external programs: builds the program stand-in, the plugin packages, the browser entry
# in Mono's registry (HKCR\http\shell\open\command), installs Build/Velvotec.Rar.exe and IEXPLORE.EXE beside Velvotec.Net.exe,
# and starts the file server on 127.0.0.1:14380 (settings pluginSite, fileSite); "stop" stops the server.
set -euo pipefail
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
root="$(cd "$here/../.." && pwd)"
out="$root/build/programs"
port=14380
pidfile="$out/fileserver.pid"
server_up() { [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; }

if [ "${1:-}" = "stop" ]; then
	if server_up; then kill "$(cat "$pidfile")"; fi
	rm -f "$pidfile"; exit 0
fi

mkdir -p "$out/site/Plugins" "$out/site/Files" "$out/pkg"
mcs -nologo -out:"$out/StandIn.exe" -r:System.IO.Compression.dll -r:System.IO.Compression.FileSystem.dll "$here/StandIn.cs"
cp "$out/StandIn.exe" "$out/Browser.exe"
# the site's packages: two programs and two archives holding one program each
cp "$out/StandIn.exe" "$out/site/Plugins/Database.exe"
cp "$out/StandIn.exe" "$out/site/Plugins/AllSearch.exe"
for app in TeamViewer LeapFTP; do
	cp "$out/StandIn.exe" "$out/pkg/$app.exe"
	rm -f "$out/site/Plugins/$app.rar"
	(cd "$out/pkg" && python3 -m zipfile -c "$out/site/Plugins/$app.rar" "$app.exe")
done
# beside the program: the unpacker and IEXPLORE.EXE
for dir in "$root/Velvotec.Net/bin/Debug/net48" "$root/tests/Velvotec.Tests/bin/Debug/net48"; do
	mkdir -p "$dir/Build"
	cp "$out/StandIn.exe" "$dir/Build/Velvotec.Rar.exe"
	cp "$out/StandIn.exe" "$dir/IEXPLORE.EXE"
done
# the browser the program finds through HKCR\http\shell\open\command, written by Mono into its registry store
mono "$out/Browser.exe" /register

if server_up; then echo "file server already running on 127.0.0.1:$port"; exit 0; fi
nohup python3 "$here/fileserver.py" "$out/site" "$port" >"$out/fileserver.log" 2>&1 &
echo $! >"$pidfile"
for i in $(seq 50); do
	if python3 -c "import socket; socket.create_connection(('127.0.0.1', $port), 1)" 2>/dev/null; then
		echo "file server on 127.0.0.1:$port, stand-ins in $out"; exit 0
	fi
	sleep 0.1
done
echo "file server did not start" >&2; exit 1
