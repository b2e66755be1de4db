-- LorsaFen on PostgreSQL: base objects of the SQL Server stand-in (stubs/SqlServer).
-- The extension, one schema per SQL Server database, the support functions and operators that the T-SQL
-- translator maps onto (also usable by the other db/ files), and the code counter. Idempotent.

CREATE EXTENSION IF NOT EXISTS citext WITH SCHEMA public;

CREATE SCHEMA IF NOT EXISTS lorsafen;
CREATE SCHEMA IF NOT EXISTS vemis_student;
CREATE SCHEMA IF NOT EXISTS vemis_common;
CREATE SCHEMA IF NOT EXISTS vemis_launcher;
CREATE SCHEMA IF NOT EXISTS pemis;

-- Convert(smalldatetime|datetime, x, 103): x is text 'dd/MM/yyyy[ HH:mm[:ss]]' (also ISO 'yyyy-MM-dd...'),
-- '' / blanks / '/  /' give NULL, anything else raises; x already a timestamp is returned as it is.
CREATE OR REPLACE FUNCTION public.lf_date103(x text) RETURNS timestamp LANGUAGE plpgsql STABLE AS $$
DECLARE m text[];
BEGIN
    IF x IS NULL OR btrim(x, E' /\t') = '' THEN RETURN NULL; END IF;
    m := regexp_match(x, '^\s*(\d{1,2})/(\d{1,2})/(\d{4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2}(?:\.\d+)?))?)?\s*$');
    IF m IS NOT NULL THEN
        RETURN make_timestamp(m[3]::int, m[2]::int, m[1]::int, coalesce(m[4]::int, 0), coalesce(m[5]::int, 0), coalesce(m[6]::float8, 0));
    END IF;
    IF x ~ '^\s*\d{4}-\d{1,2}-\d{1,2}' THEN RETURN x::timestamp; END IF;
    RAISE EXCEPTION 'Conversion failed when converting date and/or time from character string.';
END $$;
CREATE OR REPLACE FUNCTION public.lf_date103(x timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT x $$;

-- convert(varchar(10), x, 103): 'dd/MM/yyyy' (text input is returned as it is).
CREATE OR REPLACE FUNCTION public.lf_char103(x timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT to_char(x, 'DD/MM/YYYY') $$;
CREATE OR REPLACE FUNCTION public.lf_char103(x text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT x $$;

-- year(x): x a timestamp, a 'dd/MM/yyyy' text or a 'yyyy' text.
CREATE OR REPLACE FUNCTION public.lf_year(x timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(year FROM x)::integer $$;
CREATE OR REPLACE FUNCTION public.lf_year(x text) RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN x ~ '^\s*\d{4}\s*$' THEN btrim(x)::integer ELSE extract(year FROM public.lf_date103(x))::integer END $$;

-- LTrim/RTrim keep the case-insensitive comparison of SQL Server (result citext).
CREATE OR REPLACE FUNCTION public.lf_ltrim(x text) RETURNS citext LANGUAGE sql IMMUTABLE AS $$ SELECT ltrim(x)::citext $$;
CREATE OR REPLACE FUNCTION public.lf_rtrim(x text) RETURNS citext LANGUAGE sql IMMUTABLE AS $$ SELECT rtrim(x)::citext $$;

-- Implicit conversions of SQL Server: varchar = int compares as numbers, bit column = 0/1.
CREATE OR REPLACE FUNCTION public.lf_eq(a text, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN a ~ '^\s*[-+]?\d+\s*$' THEN btrim(a)::numeric = b END $$;
CREATE OR REPLACE FUNCTION public.lf_eq(a integer, b text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT public.lf_eq(b, a) $$;
CREATE OR REPLACE FUNCTION public.lf_ne(a text, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT NOT public.lf_eq(a, b) $$;
CREATE OR REPLACE FUNCTION public.lf_ne(a integer, b text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT NOT public.lf_eq(b, a) $$;
CREATE OR REPLACE FUNCTION public.lf_eq(a boolean, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT a = (b <> 0) $$;
CREATE OR REPLACE FUNCTION public.lf_eq(a integer, b boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT b = (a <> 0) $$;
CREATE OR REPLACE FUNCTION public.lf_ne(a boolean, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT a <> (b <> 0) $$;
CREATE OR REPLACE FUNCTION public.lf_ne(a integer, b boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT b <> (a <> 0) $$;

-- Operators: '+' concatenates strings (NULL if either is NULL, as in T-SQL); = and <> across text/integer and boolean/integer.
DO $$
DECLARE o record;
BEGIN
    FOR o IN SELECT * FROM (VALUES ('+', 'text', 'text', 'pg_catalog.textcat'),
            ('=', 'text', 'integer', 'public.lf_eq'), ('=', 'integer', 'text', 'public.lf_eq'),
            ('<>', 'text', 'integer', 'public.lf_ne'), ('<>', 'integer', 'text', 'public.lf_ne'),
            ('=', 'boolean', 'integer', 'public.lf_eq'), ('=', 'integer', 'boolean', 'public.lf_eq'),
            ('<>', 'boolean', 'integer', 'public.lf_ne'), ('<>', 'integer', 'boolean', 'public.lf_ne')) v(op, l, r, fn)
    LOOP
        IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = o.op AND oprnamespace = 'public'::regnamespace
                       AND oprleft = o.l::regtype AND oprright = o.r::regtype) THEN
            EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = %s, RIGHTARG = %s, FUNCTION = %s)', o.op, o.l, o.r, o.fn);
        END IF;
    END LOOP;
END $$;

-- Code counter behind BaseDAO.Get_Last_Code_ID(key, length) (stored procedure sp_Sys_Last_Code_Next).
CREATE TABLE IF NOT EXISTS lorsafen.sys_last_code (
    code_key citext PRIMARY KEY,
    code_id  integer NOT NULL
);

CREATE OR REPLACE FUNCTION lorsafen.sp_sys_last_code_next(code_key text DEFAULT NULL, code_length integer DEFAULT NULL)
RETURNS TABLE (code text) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE n integer;
BEGIN
    INSERT INTO lorsafen.sys_last_code AS s (code_key, code_id) VALUES (sp_sys_last_code_next.code_key, 1)
    ON CONFLICT (code_key) DO UPDATE SET code_id = s.code_id + 1
    RETURNING s.code_id INTO n;
    RETURN QUERY SELECT CASE WHEN length(n::text) >= coalesce(code_length, 0) THEN n::text ELSE lpad(n::text, code_length, '0') END;
END $$;
