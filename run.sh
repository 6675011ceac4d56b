#!/usr/bin/env bash
# Starts the site on http://127.0.0.1:$PORT/ (default 8080): fastcgi-mono-server4 on $FCGI_PORT
# (default 9000) behind nginx. Build it first (see README.md). Stopping this script stops both.
set -eu
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
here=$(cd "$(dirname "$0")" && pwd)
root=$here/src/Vellefen
work=$(mktemp -d)
mkdir -m 1777 "$work/tmp"
chmod 755 "$work"  # nginx workers run as another user when started by root
sed -e "s|@PORT@|$PORT|" -e "s|@FCGI_PORT@|$FCGI_PORT|" -e "s|@ROOT@|$root|" "$here/nginx.conf" >"$work/nginx.conf"

fastcgi-mono-server4 /applications=/:"$root"/ /socket=tcp:127.0.0.1:"$FCGI_PORT" &
mono_pid=$!
nginx -p "$work" -c "$work/nginx.conf" &
nginx_pid=$!
trap 'kill $mono_pid $nginx_pid 2>/dev/null; wait; rm -rf "$work"' EXIT
trap 'exit 0' INT TERM
echo "Vellefen: http://127.0.0.1:$PORT/"
wait -n
