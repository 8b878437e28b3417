#!/usr/bin/env bash
# Starts a throwaway PostgreSQL cluster on 127.0.0.1 and loads db/*.sql into a fresh database.
#   scripts/db.sh start   (idempotent)   scripts/db.sh stop
# Settings: VELREVEX_PGDATA (/tmp/velrevex-pg), VELREVEX_PGPORT (55432), VELREVEX_DB (velrevex).
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
data=${VELREVEX_PGDATA:-/tmp/velrevex-pg}
port=${VELREVEX_PGPORT:-55432}
db=${VELREVEX_DB:-velrevex}
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
case "${1:-start}" in
  stop) as_pg "$bin/pg_ctl" -D "$data" -m fast stop >/dev/null 2>&1 || true ;;
  start)
    if ! as_pg "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
      rm -rf "$data"; mkdir -p "$data"
      [ "$(id -u)" = 0 ] && chown postgres "$data"
      as_pg "$bin/initdb" -D "$data" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
      as_pg "$bin/pg_ctl" -D "$data" -l "$data/log" -w \
        -o "-p $port -h 127.0.0.1 -k /tmp -c max_connections=200" start >/dev/null
    fi
    export PGOPTIONS="-c client_min_messages=warning"
    psql="psql -h 127.0.0.1 -p $port -U postgres -v ON_ERROR_STOP=1 -q"
    $psql -d postgres -c "DROP DATABASE IF EXISTS $db" -c "CREATE DATABASE $db"
    # One session for all files, so that a pg_temp helper one file defines serves the later ones.
    files=(); for f in "$top"/db/*.sql; do [ -e "$f" ] && files+=(-f "$f"); done
    [ ${#files[@]} -eq 0 ] || $psql -d "$db" "${files[@]}"
    # Statistics for the planner: on never-analyzed tables a full reservation read (EF's ~200-join query) takes minutes.
    $psql -d "$db" -c "ANALYZE"
    echo "db: $db on 127.0.0.1:$port" ;;
esac
