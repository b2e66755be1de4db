#!/bin/bash
# Starts what LorsaFen talks to: PostgreSQL 15 (cluster 15/main), the role lorsafen and the database named by the
# argument (default lorsafen), the objects of db/*.sql (in file-name order, idempotent), and the SQL Server stand-in
# (stubs/SqlServer) on 127.0.0.1:$LORSAFEN_TDS_PORT for that database.
# Runs as root. The stand-in's log and pid are in .run/ (sqlserver.log for lorsafen, sqlserver_test.log for lorsafen_test).
set -e
cd "$(dirname "$0")/.."
DB="${1:-lorsafen}"
PORT="${LORSAFEN_TDS_PORT:-14330}"
RUN=".run/sqlserver${DB#lorsafen}"
export PGPASSWORD=lorsafen PGOPTIONS="-c client_min_messages=warning"
asroot_pg() { runuser -u postgres -- "$@"; }
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# PostgreSQL
if ! pg_lsclusters -h 2>/dev/null | grep -q '^15 *main .*online'; then
    pg_ctlcluster 15 main start 2>/dev/null || service postgresql start
fi
for _ in $(seq 60); do pg_isready -q -h 127.0.0.1 -p 5432 && break; sleep 1; done
pg_isready -q -h 127.0.0.1 -p 5432 || { echo "PostgreSQL does not answer on 127.0.0.1:5432" >&2; exit 1; }

# Role and database (UTF-8, Vietnamese ICU collation when available)
if [ "$(asroot_pg psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'lorsafen'")" != 1 ]; then
    asroot_pg psql -q -c "CREATE ROLE lorsafen LOGIN PASSWORD 'lorsafen'"
fi
if [ "$(asroot_pg psql -tAc "SELECT 1 FROM pg_database WHERE datname = '$DB'")" != 1 ]; then
    asroot_pg psql -q -c "CREATE DATABASE $DB OWNER lorsafen ENCODING 'UTF8' TEMPLATE template0 LOCALE 'C.UTF-8' LOCALE_PROVIDER icu ICU_LOCALE 'vi-VN'" 2>/dev/null ||
        asroot_pg psql -q -c "CREATE DATABASE $DB OWNER lorsafen ENCODING 'UTF8' TEMPLATE template0 LOCALE 'C.UTF-8'"
fi
if ! psql -h 127.0.0.1 -U lorsafen -d "$DB" -tAc 'SELECT 1' >/dev/null 2>&1; then
    hba="$(asroot_pg psql -tAc 'SHOW hba_file')"
    sed -i '1i host all lorsafen 127.0.0.1/32 scram-sha-256' "$hba"
    asroot_pg psql -q -c "ALTER ROLE lorsafen PASSWORD 'lorsafen'" -c 'SELECT pg_reload_conf()' >/dev/null
fi

# Database objects
for f in db/*.sql; do
    [ -e "$f" ] || continue
    psql -h 127.0.0.1 -U lorsafen -d "$DB" -v ON_ERROR_STOP=1 -q -X -f "$f" >/dev/null
done

# SQL Server stand-in
if answers "$PORT"; then
    echo "SQL Server stand-in already answers on 127.0.0.1:$PORT"
    exit 0
fi
mkdir -p .run
dotnet build -c Release stubs/SqlServer/SqlServer.csproj -nologo -v q >.run/sqlserver-build.log 2>&1 || { cat .run/sqlserver-build.log >&2; exit 1; }
LORSAFEN_TDS_PORT="$PORT" LORSAFEN_PG="${LORSAFEN_PG:-Host=127.0.0.1;Port=5432;Database=$DB;Username=lorsafen;Password=lorsafen}" \
    nohup setsid dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll </dev/null >"$RUN.log" 2>&1 &
echo $! >"$RUN.pid"
for _ in $(seq 120); do answers "$PORT" && break; sleep 0.5; done
answers "$PORT" || { echo "SQL Server stand-in did not start, see $RUN.log:" >&2; tail -20 "$RUN.log" >&2; exit 1; }
echo "SQL Server stand-in answers on 127.0.0.1:$PORT for $DB (log $RUN.log)"
