-- Stand-in for Oracle's dialect in PostgreSQL (Oracle can't be had here): the catalogue views and
-- functions that the project's SQL names. Names come back upper-case, as Oracle gives them.
-- Loaded into schema public by db/create.sh; SYSDATE and seq.NEXTVAL/CURRVAL are rewritten by OracleCommand.

create or replace function public.nvl(anycompatible, anycompatible) returns anycompatible
  language sql immutable as 'select coalesce($1, $2)';

create or replace function public.instr(text, text) returns integer
  language sql immutable as 'select strpos($1, $2)';

create or replace function public.trunc(timestamp) returns date
  language sql immutable as 'select $1::date';

-- to_date of a date: Oracle turns the date into text and back, giving the same day.
create or replace function public.to_date(date, text) returns date
  language sql immutable as 'select $1';

create or replace view public.all_tables as
  select upper(schemaname)::varchar as owner, upper(tablename)::varchar as table_name
    from pg_catalog.pg_tables
   where schemaname not in ('pg_catalog', 'information_schema');

create or replace view public.user_tables as
  select upper(tablename)::varchar as table_name
    from pg_catalog.pg_tables
   where schemaname = current_schema();

create or replace view public.all_objects as
  select upper(n.nspname)::varchar as owner, upper(c.relname)::varchar as object_name,
         (case c.relkind when 'v' then 'VIEW' when 'S' then 'SEQUENCE' else 'TABLE' end)::varchar as object_type
    from pg_catalog.pg_class c join pg_catalog.pg_namespace n on n.oid = c.relnamespace
   where c.relkind in ('r', 'p', 'v', 'S')
     and n.nspname not in ('pg_catalog', 'information_schema');

create or replace view public.all_tab_columns as
  select upper(table_schema)::varchar as owner, upper(table_name)::varchar as table_name,
         upper(column_name)::varchar as column_name, upper(data_type)::varchar as data_type,
         ordinal_position as column_id
    from information_schema.columns
   where table_schema not in ('pg_catalog', 'information_schema');

create or replace view public.user_sequences as
  select upper(sequence_name)::varchar as sequence_name
    from information_schema.sequences
   where sequence_schema = current_schema();

grant select on public.all_tables, public.user_tables, public.all_objects, public.all_tab_columns,
                public.user_sequences to public;
