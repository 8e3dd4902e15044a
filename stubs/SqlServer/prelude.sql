-- Stand-in for SQL Server: PostgreSQL prelude so the program's T-SQL runs unchanged (loaded into every database before the schema).
set check_function_bodies = off;
create extension if not exists citext;

-- a + b: strings concatenate (NULL if either is NULL); a string with a number adds (T-SQL converts the string)
create function tsql_concat(text, text) returns text language sql immutable strict as 'select $1 || $2';
create operator + (leftarg = text, rightarg = text, function = tsql_concat);
create function tsql_add(text, integer) returns integer language sql immutable strict as 'select cast(trim($1) as integer) + $2';
create operator + (leftarg = text, rightarg = integer, function = tsql_add);
create function tsql_add(integer, text) returns integer language sql immutable strict as 'select $1 + cast(trim($2) as integer)';
create operator + (leftarg = integer, rightarg = text, function = tsql_add);
create function tsql_add(text, numeric) returns numeric language sql immutable strict as 'select cast(trim($1) as numeric) + $2';
create operator + (leftarg = text, rightarg = numeric, function = tsql_add);
create function tsql_add(numeric, text) returns numeric language sql immutable strict as 'select $1 + cast(trim($2) as numeric)';
create operator + (leftarg = numeric, rightarg = text, function = tsql_add);

-- ISNULL(a, b): typed as a, b converted to a's type
do $$
declare t text; b text;
begin
	foreach t in array array['text', 'citext', 'integer', 'bigint', 'smallint', 'numeric', 'double precision', 'timestamp', 'boolean', 'bytea'] loop
		foreach b in array array['anyelement', 'text'] loop
			execute format('create function isnull(a %1$s, b %2$s) returns %1$s language sql immutable as %3$L', t, b,
				format('select coalesce(a, cast(%s as %s))', case when t in ('integer', 'bigint', 'smallint') then 'cast(cast(b as text) as numeric)' else 'cast(b as text)' end, t));
		end loop;
	end loop;
end $$;

-- LEN ignores trailing spaces
create function len(text) returns integer language sql immutable strict as 'select length(rtrim($1))';

-- LIKE (translated to ILIKE) on numbers matches the number's text
create function tsql_numlike(numeric, text) returns boolean language sql immutable strict as 'select $1::text ilike $2';
create function tsql_numnotlike(numeric, text) returns boolean language sql immutable strict as 'select $1::text not ilike $2';
create operator ~~* (leftarg = numeric, rightarg = text, function = tsql_numlike, negator = !~~*);
create operator !~~* (leftarg = numeric, rightarg = text, function = tsql_numnotlike, negator = ~~*);
create function tsql_numlike(double precision, text) returns boolean language sql immutable strict as 'select $1::text ilike $2';
create function tsql_numnotlike(double precision, text) returns boolean language sql immutable strict as 'select $1::text not ilike $2';
create operator ~~* (leftarg = double precision, rightarg = text, function = tsql_numlike, negator = !~~*);
create operator !~~* (leftarg = double precision, rightarg = text, function = tsql_numnotlike, negator = ~~*);
create function tsql_numlike(bigint, text) returns boolean language sql immutable strict as 'select $1::text ilike $2';
create function tsql_numnotlike(bigint, text) returns boolean language sql immutable strict as 'select $1::text not ilike $2';
create operator ~~* (leftarg = bigint, rightarg = text, function = tsql_numlike, negator = !~~*);
create operator !~~* (leftarg = bigint, rightarg = text, function = tsql_numnotlike, negator = ~~*);

-- bit columns take 0/1: boolean = integer, and 0/1 stored into boolean columns
create function tsql_booleq(boolean, integer) returns boolean language sql immutable strict as 'select $1 = ($2 <> 0)';
create function tsql_boolne(boolean, integer) returns boolean language sql immutable strict as 'select $1 <> ($2 <> 0)';
create operator = (leftarg = boolean, rightarg = integer, function = tsql_booleq, negator = <>);
create operator <> (leftarg = boolean, rightarg = integer, function = tsql_boolne, negator = =);
update pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;

-- catalog views: sysobjects per database, sysdatabases (filename = an existing file per database, made by start.sh)
create view sysobjects as
	select c.relname::citext as name, c.oid::integer as id, (case c.relkind when 'v' then 'V' else 'U' end)::char(2) as xtype,
		(case c.relkind when 'v' then 'V' else 'U' end)::char(2) as type
	from pg_class c where c.relnamespace = 'public'::regnamespace and c.relkind in ('r', 'v', 'p')
	union all
	select p.proname::citext, p.oid::integer, 'P'::char(2), 'P'::char(2)
	from pg_proc p where p.pronamespace = 'public'::regnamespace;
create view sysdatabases as
	select d.datname::citext as name, d.oid::integer as dbid, (current_setting('velvotec.files', true) || '/' || d.datname || '.mdf')::text as filename
	from pg_database d where not d.datistemplate and d.datname <> 'postgres';

-- 016's numbering (tables SheetID, SheetIDUndo, TableID, SerialNumber of the book's schema)
create function getsheetid(sheetname text, sheetdate timestamp, out sheetid text) language plpgsql as $$
#variable_conflict use_column
declare n integer; d date := coalesce(sheetdate, localtimestamp)::date; prefix text := sheetname || to_char(d, 'YYYYMMDD');
begin
	select u.sheetid into sheetid from sheetidundo u where u.sheetname = getsheetid.sheetname and u.sheetid like prefix || '%' order by u.sheetid limit 1;
	if found then
		delete from sheetidundo u where u.sheetname = getsheetid.sheetname and u.sheetid = getsheetid.sheetid;
		return;
	end if;
	insert into sheetid as s (sheetname, sheetdate, sheetno) values (getsheetid.sheetname, d, 1)
		on conflict (sheetname, sheetdate) do update set sheetno = s.sheetno + 1 returning s.sheetno into n;
	sheetid := prefix || lpad(n::text, 4, '0');
end $$;

create function undosheetid(sheetname text, sheetid text) returns void language plpgsql as $$
#variable_conflict use_column
begin
	insert into sheetidundo (sheetname, sheetid) values (undosheetid.sheetname, undosheetid.sheetid);
end $$;

-- the largest numeric value of a table's primary key (numbers carry on from existing rows)
create function tsql_maxkey(tablename text) returns bigint language plpgsql as $$
declare rel oid; col text; v bigint;
begin
	select c.oid into rel from pg_class c where c.relnamespace = 'public'::regnamespace and c.relname = lower(tablename) and c.relkind = 'r';
	if rel is null then return 0; end if;
	select a.attname into col from pg_index i join pg_attribute a on a.attrelid = i.indrelid and a.attnum = i.indkey[0]
		where i.indrelid = rel and i.indisprimary;
	if col is null then return 0; end if;
	execute format('select max(case when %1$I::text ~ ''^[0-9]{1,18}$'' then %1$I::text::bigint end) from %2$s', col, rel::regclass) into v;
	return coalesce(v, 0);
end $$;

create function gettableid(tablename text, out id text) language plpgsql as $$
#variable_conflict use_column
declare n bigint;
begin
	insert into tableid as t (tablename, id) values (gettableid.tablename, tsql_maxkey(gettableid.tablename) + 1)
		on conflict (tablename) do update set id = greatest(t.id, tsql_maxkey(gettableid.tablename)) + 1 returning t.id into n;
	id := n::text;
end $$;

create function getserialnumber(tablename text, out id bigint) language plpgsql as $$
#variable_conflict use_column
begin
	insert into serialnumber as t (tablename, id) values (getserialnumber.tablename, tsql_maxkey(getserialnumber.tablename) + 1)
		on conflict (tablename) do update set id = greatest(t.id, tsql_maxkey(getserialnumber.tablename)) + 1 returning t.id into getserialnumber.id;
end $$;

-- site sync (table WI_TMS_Goods / WI_TMS_Class of the site database): insert or update by Number / ClassID, also for goods marked new that the site has
create function wy_updategoods(number text, rootid text, sortid text, cnunit text, enunit text, cnpack text, enpack text, cnname text, enname text,
	packlh integer, packsl integer, packmz numeric, packjz numeric, ware_l numeric, ware_w numeric, ware_h numeric, packds numeric,
	pack_l numeric, pack_w numeric, pack_h numeric, packtj numeric, packcj numeric, price1 numeric, explain text, remarks text, imageurl text,
	menddate timestamp, wareid text default null, attesta text default null, isnewgoods integer default 0) returns void language plpgsql as $$
declare p wi_tms_goods%rowtype; n text := rtrim(wy_updategoods.number);
begin
	p.number := n; p.wareid := rtrim(wareid); p.rootid := rtrim(rootid); p.sortid := nullif(trim(sortid), '')::integer;
	p.cnunit := rtrim(cnunit); p.enunit := rtrim(enunit); p.cnpack := rtrim(cnpack); p.enpack := rtrim(enpack);
	p.cnname := rtrim(cnname); p.enname := rtrim(enname); p.packlh := packlh; p.packsl := packsl; p.packmz := packmz; p.packjz := packjz;
	p.ware_l := ware_l; p.ware_w := ware_w; p.ware_h := ware_h; p.packds := packds; p.pack_l := pack_l; p.pack_w := pack_w; p.pack_h := pack_h;
	p.packtj := packtj; p.packcj := packcj; p.price1 := price1; p.explain := explain; p.remarks := remarks; p.attesta := attesta;
	p.imageurl := imageurl; p.menddate := menddate;
	if exists (select 1 from wi_tms_goods g where g.number = n) then
		update wi_tms_goods g set wareid = coalesce(p.wareid, g.wareid), rootid = p.rootid, sortid = p.sortid, cnunit = p.cnunit, enunit = p.enunit,
			cnpack = p.cnpack, enpack = p.enpack, cnname = p.cnname, enname = p.enname, packlh = p.packlh, packsl = p.packsl, packmz = p.packmz,
			packjz = p.packjz, ware_l = p.ware_l, ware_w = p.ware_w, ware_h = p.ware_h, packds = p.packds, pack_l = p.pack_l, pack_w = p.pack_w,
			pack_h = p.pack_h, packtj = p.packtj, packcj = p.packcj, price1 = p.price1, explain = p.explain, remarks = p.remarks,
			attesta = coalesce(p.attesta, g.attesta), imageurl = p.imageurl, menddate = p.menddate
		where g.number = n;
	else
		insert into wi_tms_goods (number, wareid, rootid, sortid, cnunit, enunit, cnpack, enpack, cnname, enname, packlh, packsl, packmz, packjz,
			ware_l, ware_w, ware_h, packds, pack_l, pack_w, pack_h, packtj, packcj, price1, explain, remarks, attesta, imageurl, menddate, savedate)
		values (p.number, p.wareid, p.rootid, p.sortid, p.cnunit, p.enunit, p.cnpack, p.enpack, p.cnname, p.enname, p.packlh, p.packsl, p.packmz, p.packjz,
			p.ware_l, p.ware_w, p.ware_h, p.packds, p.pack_l, p.pack_w, p.pack_h, p.packtj, p.packcj, p.price1, p.explain, p.remarks, p.attesta, p.imageurl,
			p.menddate, localtimestamp);
	end if;
end $$;

create function wy_updateclass(sortid integer, classid text, chinese text, english text, explain text, belongid integer) returns void language plpgsql as $$
#variable_conflict use_variable
begin
	update wi_tms_class c set sortid = wy_updateclass.sortid, chinese = wy_updateclass.chinese, english = wy_updateclass.english,
		explain = wy_updateclass.explain, belongid = wy_updateclass.belongid
	where c.classid = wy_updateclass.classid;
	if not found then
		insert into wi_tms_class (sortid, classid, chinese, english, explain, belongid)
		values (wy_updateclass.sortid, wy_updateclass.classid, wy_updateclass.chinese, wy_updateclass.english, wy_updateclass.explain, wy_updateclass.belongid);
	end if;
end $$;
