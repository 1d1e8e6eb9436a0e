-- Stand-in for the Db2 for i built-in functions the project's SQL calls and PostgreSQL lacks,
-- and for the SYSIBM.SYSDUMMY1 one-row table. (X'..' constants and TRANSLATE's argument order
-- are rewritten by the driver, stubs/jt400/src/Db2SqlRewriter.cs.)
-- They live in schema public, on every session's search path.

create or replace function public.ucase(s text) returns text
language sql immutable as $$ select upper(s) $$;

-- LOCATE_IN_STRING(source, search [, start [, instance]]): position of the instance-th
-- occurrence of search counting from start (a negative start searches backwards from the
-- end), 0 when there is none.
create or replace function public.locate_in_string(source text, search text, start integer default 1, instance integer default 1)
returns integer language plpgsql immutable as $$
declare
  pos integer;
  found integer := 0;
  len integer := length(source);
  slen integer := length(search);
begin
  if source is null or search is null or start is null or instance is null then return null; end if;
  if start > 0 then
    pos := start;
    while pos + slen - 1 <= len loop
      if substr(source, pos, slen) = search then
        found := found + 1;
        if found = instance then return pos; end if;
      end if;
      pos := pos + 1;
    end loop;
  else
    pos := len + start + 1 - slen + 1;
    if len + start + 1 < slen then return 0; end if;
    pos := least(pos, len - slen + 1);
    while pos >= 1 loop
      if substr(source, pos, slen) = search then
        found := found + 1;
        if found = instance then return pos; end if;
      end if;
      pos := pos - 1;
    end loop;
  end if;
  return 0;
end
$$;

-- Db2 format elements that to_char spells differently: NNNNNN / FF6 (microseconds).
create or replace function public.varchar_format(ts timestamp, fmt text) returns text
language sql stable as $$ select to_char(ts, replace(replace(fmt, 'NNNNNN', 'US'), 'FF6', 'US')) $$;

create or replace function public.timestamp_format(s text, fmt text) returns timestamp
language sql stable as $$ select to_timestamp(s, replace(replace(fmt, 'NNNNNN', 'US'), 'FF6', 'US'))::timestamp $$;

-- TIMESTAMPDIFF(unit, duration text). The duration is either Db2's character form of a
-- timestamp duration (yyyymmddhhmmss.ffffff) or PostgreSQL's interval text. Units: 1 micro-
-- seconds, 2 seconds, 4 minutes, 8 hours, 16 days, 32 weeks, 64 months, 128 quarters, 256 years;
-- like Db2, a month counts 30 days and a year 365.
create or replace function public.timestampdiff(unit integer, duration text) returns bigint
language plpgsql immutable as $$
declare
  secs numeric;
  d text := btrim(duration);
  neg boolean := false;
begin
  if d is null or d = '' then return null; end if;
  if d ~ '^[-+]?[0-9]+(\.[0-9]*)?$' then
    if left(d, 1) = '-' then neg := true; end if;
    d := ltrim(d, '+-');
    d := lpad(split_part(d, '.', 1), 14, '0') || '.' || rpad(coalesce(nullif(split_part(d, '.', 2), ''), '0'), 6, '0');
    secs := substr(d, 1, 4)::numeric * 365 * 86400 + substr(d, 5, 2)::numeric * 30 * 86400
          + substr(d, 7, 2)::numeric * 86400 + substr(d, 9, 2)::numeric * 3600
          + substr(d, 11, 2)::numeric * 60 + substr(d, 13)::numeric;
    if neg then secs := -secs; end if;
  else
    secs := extract(epoch from justify_hours(d::interval));
  end if;
  return trunc(secs / case unit when 1 then 0.000001 when 2 then 1 when 4 then 60 when 8 then 3600
    when 16 then 86400 when 32 then 604800 when 64 then 2592000 when 128 then 7776000
    when 256 then 31536000 end);
end
$$;

create or replace function public.year(ts timestamp) returns integer
language sql immutable as $$ select extract(year from ts)::integer $$;
create or replace function public.month(ts timestamp) returns integer
language sql immutable as $$ select extract(month from ts)::integer $$;
create or replace function public.day(ts timestamp) returns integer
language sql immutable as $$ select extract(day from ts)::integer $$;
create or replace function public.hour(ts timestamp) returns integer
language sql immutable as $$ select extract(hour from ts)::integer $$;
create or replace function public.minute(ts timestamp) returns integer
language sql immutable as $$ select extract(minute from ts)::integer $$;
create or replace function public.second(ts timestamp) returns integer
language sql immutable as $$ select floor(extract(second from ts))::integer $$;

-- RTRIM of a number trims its character form.
create or replace function public.rtrim(n integer) returns text
language sql immutable as $$ select n::text $$;

create or replace function public.hex(b bytea) returns text
language sql immutable as $$ select upper(encode(b, 'hex')) $$;

create or replace view sysibm.sysdummy1 as select 'Y'::char(1) as ibmreqd;
