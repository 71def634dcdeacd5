#!/usr/bin/env bash
# ./run.sh test  : builds everything and runs the tests under Mono against PostgreSQL.
# ./run.sh start : builds and starts the service at the BaseAddress of src/App.config.
# Both install what a fresh machine lacks (mono-complete, postgresql), start PostgreSQL,
# create the backend database and load src/schema.sql.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete postgresql
fi
service postgresql start >/dev/null
until pg_isready -q -h localhost; do sleep 1; done
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtAc \"$1\""; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'backend'")" = 1 ] ||
    as_postgres "CREATE ROLE backend LOGIN PASSWORD 'backend'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'backend'")" = 1 ] ||
    as_postgres "CREATE DATABASE backend OWNER backend"
PGPASSWORD=backend psql -v ON_ERROR_STOP=1 -q -h localhost -U backend -d backend -f src/schema.sql

case "${1:-}" in
    test) dotnet test tests/Tests.csproj ;;
    start)
        dotnet build host/StoreServicesHost.csproj
        exec mono host/bin/Debug/net48/StoreServicesHost.exe ;;
    *) echo "usage: ./run.sh test|start" >&2; exit 2 ;;
esac
