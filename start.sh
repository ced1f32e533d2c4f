#!/bin/sh
# Starts the site at http://127.0.0.1:8080/: PostgreSQL and the database, the build, fastcgi-mono-server4 and nginx.
set -e
cd "$(dirname "$0")"
root=$(pwd)
pg_isready -q -h 127.0.0.1 || service postgresql start
until pg_isready -q -h 127.0.0.1; do sleep 1; done
sql() { runuser -u postgres -- psql -tAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'foroshgah'")" = 1 ] || sql "CREATE ROLE foroshgah LOGIN PASSWORD 'foroshgah'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'foroshgah'")" = 1 ] || sql "CREATE DATABASE foroshgah OWNER foroshgah"
export PGPASSWORD=foroshgah
db="psql -h 127.0.0.1 -U foroshgah -v ON_ERROR_STOP=1"
[ "$($db -tAc "SELECT to_regnamespace('dbo') IS NOT NULL")" = t ] || $db -f src/foroshgah/App_Data/schema.sql
dotnet build src/foroshgah
while pkill -f "fastcgi-mono-server4.exe /applications=/:$root/" || pkill -f "nginx -p $root/"; do sleep 1; done
nohup fastcgi-mono-server4 /applications=/:"$root"/src/foroshgah/ /socket=tcp:127.0.0.1:9000 > /tmp/foroshgah-fastcgi.log 2>&1 &
nginx -p "$root"/ -c nginx.conf
curl -sf --retry 120 --retry-delay 1 --retry-all-errors -o /dev/null http://127.0.0.1:8080/WebForm1.aspx
