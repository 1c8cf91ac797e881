#!/bin/sh
# Creates (first time) and starts the project's private PostgreSQL cluster on 127.0.0.1:55432,
# with the database erp (user erp, password erp) loaded from db/*.sql.
# PostgreSQL refuses to run as root, so as root the cluster belongs to the postgres user.
set -e
DB_DIR=$(cd "$(dirname "$0")" && pwd)
DATA=${PGDATA_DIR:-$DB_DIR/../.pgdata}
PORT=55432
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
if [ "$(id -u)" = 0 ]; then
    # the postgres user must reach the data folder; where it can't, the cluster lives in /tmp
    su postgres -s /bin/sh -c "test -x '$DB_DIR'" || DATA=${PGDATA_DIR:-/tmp/erp-pgdata}
    mkdir -p "$DATA"
    chown postgres "$DATA"
    RUN="su postgres -s /bin/sh -c"
else
    mkdir -p "$DATA"
    RUN="sh -c"
fi
DATA=$(cd "$DATA" && pwd)
if [ ! -f "$DATA/PG_VERSION" ]; then
    $RUN "$BIN/initdb -D '$DATA' -U postgres -A trust -E UTF8 --locale=C.UTF-8" >/dev/null
    FRESH=1
fi
if ! $RUN "$BIN/pg_ctl -D '$DATA' status" >/dev/null 2>&1; then
    $RUN "$BIN/pg_ctl -D '$DATA' -w -l '$DATA/server.log' -o \"-h 127.0.0.1 -p $PORT -k '$DATA'\" start" >/dev/null
fi
if [ -n "$FRESH" ] || [ "$1" = "--reload" ]; then
    PSQL="psql -h 127.0.0.1 -p $PORT -U postgres -v ON_ERROR_STOP=1 -q"
    # erp_server stands for the point of sale's server (upload and download) on this machine
    $PSQL -c "drop database if exists erp with (force)" -c "drop database if exists erp_server with (force)" -c "drop role if exists erp" \
          -c "create role erp login password 'erp'" -c "create database erp owner erp" -c "create database erp_server owner erp" postgres
    for d in erp erp_server; do
        for f in "$DB_DIR"/*.sql; do
            PGPASSWORD=erp psql -h 127.0.0.1 -p $PORT -U erp -d $d -v ON_ERROR_STOP=1 -q -f "$f"
        done
    done
fi
echo "PostgreSQL on 127.0.0.1:$PORT, databases erp and erp_server"
