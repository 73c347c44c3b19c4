#!/bin/sh
cd "$(dirname "$0")"
[ -f web/App_Data/sl.db ] || sqlite3 web/App_Data/sl.db < web/App_Data/sl.sql
fastcgi-mono-server4 /applications=/:$PWD/web /socket=tcp:127.0.0.1:9000 &
exec nginx -p "$PWD" -c nginx.conf -g "daemon off;"
