#!/usr/bin/env bash
# Starts the site on http://127.0.0.1:8080/ : PostgreSQL (with the role, the database and the
# schema when they are missing), the build, fastcgi-mono-server4 and nginx.
set -euo pipefail
cd "$(dirname "$0")"
pg_ctlcluster 15 main start 2>/dev/null || true
pg() { su postgres -c "psql -qtAc \"$1\""; }
[ "$(pg "SELECT 1 FROM pg_roles WHERE rolname = 'consultacomprobante'")" = 1 ] || pg "CREATE ROLE consultacomprobante LOGIN PASSWORD 'consultacomprobante'"
[ "$(pg "SELECT 1 FROM pg_database WHERE datname = 'consultacomprobante'")" = 1 ] || pg "CREATE DATABASE consultacomprobante OWNER consultacomprobante"
PGPASSWORD=consultacomprobante psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U consultacomprobante consultacomprobante -f db/schema.sql
dotnet build -nologo -v q consultacomprobante.csproj
mkdir -p .run/tmp
[ -f .run/fastcgi.pid ] && kill "$(cat .run/fastcgi.pid)" 2>/dev/null || true
[ -f .run/nginx.pid ] && nginx -p "$PWD/.run/" -c "$PWD/nginx.conf" -s stop 2>/dev/null || true
sleep 1
nohup fastcgi-mono-server4 /applications=/:"$PWD/web" /socket=tcp:127.0.0.1:9000 > .run/fastcgi.log 2>&1 &
echo $! > .run/fastcgi.pid
nginx -p "$PWD/.run/" -c "$PWD/nginx.conf"
for i in $(seq 1 60); do
   curl -sf -o /dev/null http://127.0.0.1:8080/consultacomprobante.aspx && break
   sleep 1
done
echo "http://127.0.0.1:8080/"
