#!/bin/bash
# Creates (once) and starts a local PostgreSQL 15 cluster on 127.0.0.1:5432 and loads db/schema.sql and
# db/seed.sql into the database named by $1 (default sysaza). Extra SQL files may follow: they are loaded after.
set -e
cd "$(dirname "$0")/.."
DB=${1:-sysaza}; shift || true
PGBIN=/usr/lib/postgresql/15/bin
PGDATA=${PGDATA:-/var/tmp/sysaza-pg}
if [ ! -d "$PGDATA" ]; then
  mkdir -p "$PGDATA" && chown postgres "$PGDATA"
  su postgres -c "$PGBIN/initdb -D $PGDATA -U postgres -A trust" > /dev/null
fi
if ! su postgres -c "$PGBIN/pg_ctl -D $PGDATA status" > /dev/null 2>&1; then
  su postgres -c "$PGBIN/pg_ctl -D $PGDATA -l $PGDATA/log -o '-h 127.0.0.1 -p 5432 -k /tmp' -w start" > /dev/null 3>&-
fi
PSQL="psql -h 127.0.0.1 -U postgres -q -v ON_ERROR_STOP=1"
$PSQL -tc "SELECT 1 FROM pg_roles WHERE rolname='sysaza'" postgres | grep -q 1 || \
  $PSQL -c "CREATE ROLE sysaza LOGIN PASSWORD 'sysaza'" postgres
$PSQL -c "DROP DATABASE IF EXISTS $DB WITH (FORCE)" postgres
$PSQL -c "CREATE DATABASE $DB OWNER sysaza ENCODING 'UTF8' TEMPLATE template0" postgres
for f in db/schema.sql db/seed.sql "$@"; do $PSQL -U sysaza -f "$f" "$DB"; done
echo "database $DB ready on 127.0.0.1:5432"
