#!/bin/bash
# Builds the site and serves it on http://127.0.0.1:8080/ until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src
[ -f src/App_Data/QuasaLia.db ] || sqlite3 src/App_Data/QuasaLia.db < src/App_Data/schema.sql
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 & mono=$!
nginx -p "$PWD/" -c nginx.conf -g 'daemon off;' & web=$!
trap 'kill $mono $web' EXIT
wait -n
