-- The data server's schema: tables, and one view or function for each request name the forms send.
-- Loaded with psql into an empty database.

create table users (
    user_id   text primary key,
    user_name text not null default '',
    user_type text not null default '',
    user_dept text not null default ''
);

create table company (
    company_id   text primary key,
    company_name text not null
);

create table reduced_promotional (
    recid          serial primary key,
    company_id     text not null references company,
    brand          text not null default '',
    promotion_name text not null,
    money1         numeric(14, 2) not null default 0,
    money2         numeric(14, 2) not null default 0,
    money3         numeric(14, 2) not null default 0,
    memo           text not null default '',
    is_visible     boolean not null default true
);

create view "frmLogin" as
    select user_id, user_name, user_type, user_dept from users;

create function "CompanyInfor"() returns table (company_id text, company_na text)
language sql stable as $$
    select company_id, company_name from company order by company_id
$$;

create view "FrmReducedPromotional" as
    select r.company_id, c.company_name as company_na, r.brand, r.promotion_name as "promotionName",
           r.money1, r.money2, r.money3, r.memo, r.is_visible as "isVisible", r.recid
    from reduced_promotional r join company c using (company_id)
    order by r.recid;

-- EditMode 1 adds the row and answers its new Recid; EditMode 2 changes row recid.
create function "EditReducedPromotional"(r json) returns table ("Recid" int)
language plpgsql as $$
begin
    if r->>'EditMode' = '1' then
        return query
        insert into reduced_promotional (company_id, brand, promotion_name, money1, money2, money3, memo, is_visible)
        values (r->>'company_id', coalesce(r->>'brand', ''), r->>'promotionName', (r->>'money1')::numeric,
                (r->>'money2')::numeric, (r->>'money3')::numeric, coalesce(r->>'memo', ''), (r->>'isVisible')::boolean)
        returning recid;
    else
        return query
        update reduced_promotional
        set company_id = r->>'company_id', brand = coalesce(r->>'brand', ''), promotion_name = r->>'promotionName',
            money1 = (r->>'money1')::numeric, money2 = (r->>'money2')::numeric, money3 = (r->>'money3')::numeric,
            memo = coalesce(r->>'memo', ''), is_visible = (r->>'isVisible')::boolean
        where recid = (r->>'recid')::int
        returning recid;
        if not found then
            raise exception '资料不存在：%', r->>'recid';
        end if;
    end if;
end
$$;

create function "DelReducedPromotional"(r json) returns table ("Result" boolean)
language sql as $$
    with d as (delete from reduced_promotional where recid = (r->>'recid')::int returning 1)
    select exists (select 1 from d)
$$;
