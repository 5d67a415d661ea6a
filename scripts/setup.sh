#!/bin/bash
# Installs what the program needs on a new machine, starts PostgreSQL, creates the role and the
# databases televentas and televentas_test, and loads src/Database/ into both. Running it again is harmless:
# the test database is made anew, the program's keeps its rows.
set -e
export PGOPTIONS="--client-min-messages=warning"
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/x86_64-linux-gnu/libgdiplus.so.0 ] || need="$need libgdiplus"
[ -d /usr/lib/postgresql ] && ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || need="$need postgresql"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
service postgresql start >/dev/null
for i in $(seq 1 30); do su postgres -c "psql -qAt -c 'select 1'" >/dev/null 2>&1 && break; sleep 1; done
psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -qAt $*"; }
psql_admin "-c \"select 1 from pg_roles where rolname='televentas'\"" | grep -q 1 ||
    psql_admin "-c \"create role televentas login password 'televentas'\""
psql_admin "-c \"drop database if exists televentas_test with (force)\""
for db in televentas televentas_test; do
    psql_admin "-c \"select 1 from pg_database where datname='$db'\"" | grep -q 1 ||
        psql_admin "-c \"create database $db owner televentas\""
    for f in src/Database/*.sql; do
        PGPASSWORD=televentas psql -h 127.0.0.1 -U televentas -d $db -v ON_ERROR_STOP=1 -q -f "$f" >/dev/null
    done
done
