#!/bin/sh
# Stops the project's private PostgreSQL cluster.
DB_DIR=$(cd "$(dirname "$0")" && pwd)
DATA=${PGDATA_DIR:-$DB_DIR/../.pgdata}
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
if [ "$(id -u)" = 0 ]; then
    su postgres -s /bin/sh -c "test -x '$DB_DIR'" || DATA=${PGDATA_DIR:-/tmp/erp-pgdata}
    su postgres -s /bin/sh -c "$BIN/pg_ctl -D '$DATA' -m fast stop"
else
    "$BIN/pg_ctl" -D "$DATA" -m fast stop
fi
