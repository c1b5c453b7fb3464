#!/usr/bin/env bash
# Starts the stand-ins the program talks to: PostgreSQL behind the SQL Server stand-in (127.0.0.1:1433)
# with the databases UFDATA_001 (the program's; schema and, on creation, the sample data) and QuoteTest
# (the tests', made anew), and the image service stand-in (127.0.0.1:8088).
set -e
cd "$(dirname "$0")"
pg_ctlcluster 15 main start >/dev/null 2>&1 || true
psql_() { su postgres -c "psql -qtAX -c \"$1\""; }
psql_ "alter user postgres password 'postgres'" >/dev/null
dotnet build -v q -nologo SqlServer >/dev/null
sqlserver="dotnet SqlServer/bin/Debug/net10.0/SqlServer.dll"
pkill -f "SqlServer.dll 1433" || true
psql_ "drop database if exists quotetest" >/dev/null
for db in quotetest ufdata_001; do
  if [ -z "$(psql_ "select 1 from pg_database where datname='$db'")" ]; then
    psql_ "create database $db" >/dev/null
    su postgres -c "psql -q -d $db -c 'create extension citext'"
    $sqlserver --load $db ../src/Schema.sql
    [ $db = quotetest ] || $sqlserver --load $db Sample.sql
  fi
done
nohup $sqlserver 1433 >/tmp/quote-sqlserver.log 2>&1 &
pkill -f fastcgi-mono-server4 || true
[ -f /tmp/quote-nginx.pid ] && kill "$(cat /tmp/quote-nginx.pid)" 2>/dev/null || true
nohup fastcgi-mono-server4 /applications=/:"$PWD/ImageService" /socket=tcp:127.0.0.1:9000 >/tmp/quote-fastcgi.log 2>&1 &
nginx -p "$PWD/ImageService" -c nginx.conf
for i in $(seq 50); do (echo >/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
