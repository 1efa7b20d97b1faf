#!/usr/bin/env bash
# ./run.sh test: sets up this machine and the database, builds and runs the tests.
# ./run.sh start: the same setup, then serves AdventureWorksService on 127.0.0.1:8080.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-complete postgresql"
[ "${1:-}" = start ] && packages="$packages mono-fastcgi-server4 nginx-light"
for p in $packages; do dpkg -s $p >/dev/null 2>&1 || missing="${missing:-} $p"; done
if [ -n "${missing:-}" ]; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
service postgresql start
su postgres -c psql <<'SQL'
DROP DATABASE IF EXISTS adventureworks WITH (FORCE);
DROP ROLE IF EXISTS adventureworks;
CREATE ROLE adventureworks LOGIN PASSWORD 'adventureworks';
CREATE DATABASE adventureworks OWNER adventureworks;
SQL
PGPASSWORD=adventureworks psql -q -h 127.0.0.1 -U adventureworks -v ON_ERROR_STOP=1 -f WcfEntitiesSample.Model/AdventureWorks.sql
if [ "${1:-}" = start ]; then
    dotnet build WcfEntitiesSample.Web.Services
    cd WcfEntitiesSample.Web.Services
    sed "s|ROOT|$PWD|" nginx.conf > /tmp/adventureworks-nginx.conf
    nginx -s stop -c /tmp/adventureworks-nginx.conf 2>/dev/null || true
    nginx -c /tmp/adventureworks-nginx.conf
    exec fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000
fi
dotnet test tests
