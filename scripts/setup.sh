#!/bin/bash
# Installs what the page needs when it is missing (Mono, its FastCGI server, nginx, PostgreSQL 15),
# starts PostgreSQL and makes the role tconcep4 and the database $TCONCEP4_DB (default tconcep4).
# db/schema.sql and its sample data db/sample.sql are loaded when the database is new, or always
# with TCONCEP4_RESET_DB=1.
set -euo pipefail
cd "$(dirname "$0")/.."
DB=${TCONCEP4_DB:-tconcep4}
export PATH=$PATH:/usr/sbin:/sbin

pkgs=()
command -v mono >/dev/null || pkgs+=(mono-complete)
command -v fastcgi-mono-server4 >/dev/null || pkgs+=(mono-fastcgi-server4)
command -v nginx >/dev/null || pkgs+=(nginx)
command -v curl >/dev/null || pkgs+=(curl)
[ -x /usr/lib/postgresql/15/bin/postgres ] || pkgs+=(postgresql-15)
if [ ${#pkgs[@]} -gt 0 ]; then
  echo "setup: installing ${pkgs[*]}"
  export DEBIAN_FRONTEND=noninteractive
  apt-get update
  apt-get install -y "${pkgs[@]}"
fi

[ -d /etc/postgresql/15/main ] || pg_createcluster 15 main
if ! pg_ctlcluster 15 main status >/dev/null 2>&1; then
  pg_ctlcluster 15 main start
fi
for i in $(seq 30); do
  pg_isready -q -h 127.0.0.1 -p 5432 && break
  sleep 1
done
pg_isready -q -h 127.0.0.1 -p 5432 || { echo "setup: PostgreSQL does not answer on 127.0.0.1:5432" >&2; exit 1; }

su_psql() { runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }

if [ "$(su_psql -tAc "SELECT 1 FROM pg_roles WHERE rolname='tconcep4'")" != 1 ]; then
  su_psql -c "CREATE ROLE tconcep4 LOGIN PASSWORD 'tconcep4'"
fi

load=${TCONCEP4_RESET_DB:-0}
new=0
if [ "$(su_psql -tAc "SELECT 1 FROM pg_database WHERE datname='$DB'")" != 1 ]; then
  su_psql -c "CREATE DATABASE \"$DB\" OWNER tconcep4"
  load=1
  new=1
fi

# The page connects over TCP with the password, as this does.
if [ "$load" = 1 ]; then
  echo "setup: loading db/schema.sql and db/sample.sql into $DB"
  PGPASSWORD=tconcep4 PGOPTIONS="-c client_min_messages=warning" psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p 5432 -U tconcep4 -d "$DB" -f db/schema.sql -f db/sample.sql || {
    # a new database whose schema failed is dropped, so that the next run loads it again
    [ "$new" = 1 ] && su_psql -c "DROP DATABASE \"$DB\""
    exit 1
  }
else
  PGPASSWORD=tconcep4 psql -X -q -h 127.0.0.1 -p 5432 -U tconcep4 -d "$DB" -c 'SELECT 1' >/dev/null
fi
echo "setup: database $DB ready"
