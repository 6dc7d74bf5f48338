#!/bin/bash
# Serves the site at http://127.0.0.1:8080/ until stopped.
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:"$PWD/src/WebTimer" /socket=tcp:127.0.0.1:9000 & fastcgi=$!
nginx -p "$PWD/" -c nginx.conf & nginx=$!
trap 'kill $fastcgi $nginx 2>/dev/null; wait' EXIT
trap exit INT TERM
wait -n
