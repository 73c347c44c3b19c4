#!/bin/sh
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:$PWD/web /socket=tcp:127.0.0.1:9000 &
exec nginx -p "$PWD" -c nginx.conf -g "daemon off;"
