#!/usr/bin/env bash
# Stand-in for SQL Server: starts the private PostgreSQL cluster and the TDS replacement (127.0.0.1:14330); "stop" stops both.
# Each start that finds them not running reloads the databases from the prelude and Velvotec.Net/Database/*.sql.
set -euo pipefail
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
root="$(cd "$here/../.." && pwd)"
build="$root/build"
pg="$build/pg"
data="$pg/data"
pgport=15432
port=14330
pidfile="$build/sqlserver.pid"
bin="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)"
[ -n "$bin" ] || bin="$(dirname "$(command -v pg_ctl)")"

as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
psql_() { PGOPTIONS="-c client_min_messages=warning" "$bin/psql" -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$pgport" -U postgres "$@"; }
# the postgres user must reach the cluster folder; where the checkout is closed to it, the cluster goes under /tmp
if [ "$(id -u)" = 0 ] && ! runuser -u postgres -- test -x "$root"; then
	pg="/tmp/velvotec-pg-$(printf %s "$root" | md5sum | cut -c1-8)"
	data="$pg/data"
fi
server_up() { [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; }
pg_up() { [ -f "$data/postmaster.pid" ] && as_pg "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; }

stop() {
	if server_up; then kill "$(cat "$pidfile")"; fi
	rm -f "$pidfile"
	if pg_up; then as_pg "$bin/pg_ctl" -D "$data" -m fast -w stop >/dev/null; fi
}

if [ "${1:-}" = "stop" ]; then stop; exit 0; fi
if server_up && pg_up; then echo "SQL Server replacement already running on 127.0.0.1:$port"; exit 0; fi
stop

mkdir -p "$pg"
[ "$(id -u)" = 0 ] && chown postgres "$pg"
as_pg test -w "$pg" || { echo "the postgres user cannot write $pg: make the checkout's folders readable (chmod o+x)" >&2; exit 1; }
if [ ! -f "$data/PG_VERSION" ]; then
	as_pg "$bin/initdb" -D "$data" -U postgres --auth=trust -E UTF8 --no-locale >/dev/null
	cat >>"$data/postgresql.conf" <<EOF
listen_addresses = '127.0.0.1'
port = $pgport
unix_socket_directories = '$pg'
datestyle = 'ISO, MDY'
lock_timeout = '20s'
deadlock_timeout = '200ms'
EOF
fi
as_pg "$bin/pg_ctl" -D "$data" -l "$pg/postgres.log" -w start >/dev/null

# databases: master (catalog only), the local business database and the site database; sysdatabases names a file per database
for db in master Velvotec VelvotecSite; do
	psql_ -d postgres -c "drop database if exists \"$db\" with (force)" -c "create database \"$db\""
	psql_ -d postgres -c "alter database \"$db\" set velvotec.files = '$pg'"
	touch "$pg/$db.mdf"
	psql_ -d "$db" -f "$here/prelude.sql"
done
shopt -s nullglob
for f in "$root"/Velvotec.Net/Database/Velvotec*.sql; do
	case "$(basename "$f")" in VelvotecSite*) psql_ -d VelvotecSite -f "$f" ;; *) psql_ -d Velvotec -f "$f" ;; esac
done

dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q -o "$build/sqlserver" >"$build/sqlserver-build.log" 2>&1 || { cat "$build/sqlserver-build.log"; exit 1; }
VELVOTEC_SCHEMA="$here/prelude.sql:$root/Velvotec.Net/Database" nohup dotnet "$build/sqlserver/SqlServer.dll" >"$build/sqlserver.log" 2>&1 &
echo $! >"$pidfile"
for _ in $(seq 1 60); do
	if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "SQL Server replacement running on 127.0.0.1:$port (log: build/sqlserver.log)"; exit 0; fi
	server_up || break
	sleep 0.5
done
echo "SQL Server replacement did not start:" >&2; cat "$build/sqlserver.log" >&2; exit 1
