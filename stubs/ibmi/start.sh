#!/bin/bash
# Starts the IBM i stand-in: a local PostgreSQL (Debian package) on 127.0.0.1:5432 with role
# `ibmi` (password ibmi) and database `ibmi`, then (re)loads schema.sql, functions.sql,
# standin.sql and data.sql, so every run starts from the same rows. Safe to run again.
# Other rows can be loaded afterwards: PGPASSWORD=ibmi psql -h 127.0.0.1 -U ibmi -d ibmi -f rows.sql
set -e
cd "$(dirname "$0")"
PGPORT=5432

as_postgres() {
  if [ "$(id -un)" = postgres ]; then "$@"; else runuser -u postgres -- "$@"; fi
}

if ! pg_isready -q -h 127.0.0.1 -p "$PGPORT"; then
  ver="$(ls /usr/lib/postgresql | sort -n | tail -1)"
  if ! pg_lsclusters -h | grep -q "^$ver main "; then pg_createcluster "$ver" main -p "$PGPORT" >/dev/null; fi
  pg_ctlcluster "$ver" main start
  for i in $(seq 1 50); do pg_isready -q -h 127.0.0.1 -p "$PGPORT" && break; sleep 0.2; done
fi

as_postgres psql -X -q -p "$PGPORT" -v ON_ERROR_STOP=1 <<'SQL'
select 'create role ibmi login password ''ibmi''' where not exists (select 1 from pg_roles where rolname = 'ibmi') \gexec
select 'create database ibmi owner ibmi' where not exists (select 1 from pg_database where datname = 'ibmi') \gexec
SQL

args=(-c "drop schema if exists qsys2, systools, sysibm, sysibmadm, qusrsys, qgpl, standin, public cascade; create schema public;")
for f in schema.sql functions.sql standin.sql data.sql; do
  if [ -f "$f" ]; then args+=(-f "$f"); fi
done
PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=ibmi \
  psql -X -q -1 -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$PGPORT" -U ibmi -d ibmi "${args[@]}" >/dev/null
