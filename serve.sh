#!/bin/bash
# Builds the site and serves it on http://127.0.0.1:8080: Mono's ASP.NET over FastCGI, behind nginx.
set -e
cd "$(dirname "$0")"
site="$PWD/src/Nobetler_s_r_m_5"
dotnet build "$site" -nologo -v q
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 &
nginx -p "$site/" -c "$PWD/nginx.conf" -e stderr
