#!/usr/bin/env bash
# Creates the local database that stands in for the Oracle one: the login role INTELLEX (password
# intellex), the database egdb (the Server= of the login), the schemas INTELLEX and RENSANOR, Oracle's
# dialect (stubs/OracleClient/oracle_compat.sql) and the tables (schema.sql). Run as root, with
# PostgreSQL started. It drops and recreates egdb.
set -e
cd "$(dirname "$0")"
psql_admin() { su postgres -c "psql -q -v ON_ERROR_STOP=1 $*"; }
psql_admin <<'SQL'
drop database if exists egdb;
do $$ begin
  if not exists (select from pg_roles where rolname = 'intellex') then
    create role intellex login password 'intellex';
  end if;
end $$;
create database egdb owner intellex;
alter role intellex in database egdb set search_path = "$user", rensanor, public;
SQL
cat ../stubs/OracleClient/oracle_compat.sql schema.sql | psql_admin -d egdb
psql_admin -d egdb < sample_blocks.sql
psql_admin -d egdb < sample_scout.sql
