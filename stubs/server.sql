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
    company_name text not null,
    area_name    text not null default ''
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

-- Sales: salesmen, brands, areas, customer groups, sales lines, and the monthly targets and budgets.

create table salesman (
    sale_id   text primary key,
    sale_name text not null
);

create table brand (
    brand_id   text primary key,
    brand_name text not null
);

create table sale_area (
    beat_name text primary key
);

create table company_group (
    cumtype text primary key
);

create table sale_line (
    recid            serial primary key,
    orderdate        date not null,
    fauditdate       date,
    saleyearmonth    text not null,        -- yyyy-MM
    company_id       text not null references company,
    companygroupname text not null default '',
    saleareaname     text not null default '',
    sale_id          text references salesman,
    brand_id         text references brand,
    orderslno        text not null default '',
    prodseries_name  text not null default '',
    glasskflood      text not null default '',
    product_id       text not null default '',
    qty              integer not null default 0,
    amount           numeric(14, 2) not null default 0
);

create table sale_budget_target (
    recid        serial primary key,
    saleyear     text not null,
    salemonth    text not null,
    ditch        text not null,
    sale_id      text not null references salesman,
    saleareaname text not null,
    brand_id     text not null references brand,
    glasstype    text not null default '',
    targetqty    integer not null default 0,
    targetmoney  numeric(14, 2) not null default 0,
    budgetqty    integer not null default 0,
    budgetmoney  numeric(14, 2) not null default 0,
    unique (saleyear, salemonth, sale_id, brand_id, ditch, saleareaname)
);

-- The value a condition list (the json a report function gets) holds for a field and operator.
create function cond(c json, field text, op text) returns text
language sql immutable as $$
    select e->>'Value' from json_array_elements(c) e where e->>'Fieldname' = field and e->>'Operator' = op limit 1
$$;

-- Whether a yyyyMM month lies from lo up to but not including hi (null is unbounded).
create function in_months(ym text, lo text, hi text) returns boolean
language sql immutable as $$ select ym >= coalesce(lo, '') and (hi is null or ym < hi) $$;

-- Sales against targets and budgets per customer group, area, salesman and brand, for the months
-- from lo up to but not including hi (yyyyMM; null is unbounded).
create function sales_vs_plan(lo text, hi text)
returns table (companygroupname text, saleareaname text, sale_id text, sale_name text, brand_id text, brand_name text,
               saleqty integer, saleamt numeric, targetqty integer, targetmoney numeric, budgetqty integer, budgetmoney numeric)
language sql stable as $$
    with s as (
        select companygroupname, saleareaname, sale_id, brand_id, sum(qty) as qty, sum(amount) as amt
        from sale_line
        where in_months(replace(saleyearmonth, '-', ''), lo, hi)
        group by 1, 2, 3, 4
    ), p as (
        select ditch as companygroupname, saleareaname, sale_id, brand_id, sum(targetqty) as tq, sum(targetmoney) as tm,
               sum(budgetqty) as bq, sum(budgetmoney) as bm
        from sale_budget_target
        where in_months(saleyear || salemonth, lo, hi)
        group by 1, 2, 3, 4
    )
    select k.companygroupname, k.saleareaname, k.sale_id, m.sale_name, k.brand_id, b.brand_name,
           coalesce(s.qty, 0)::integer, coalesce(s.amt, 0), coalesce(p.tq, 0)::integer, coalesce(p.tm, 0),
           coalesce(p.bq, 0)::integer, coalesce(p.bm, 0)
    from (select companygroupname, saleareaname, sale_id, brand_id from s
          union select companygroupname, saleareaname, sale_id, brand_id from p) k
    left join s using (companygroupname, saleareaname, sale_id, brand_id)
    left join p using (companygroupname, saleareaname, sale_id, brand_id)
    left join salesman m on m.sale_id = k.sale_id
    left join brand b on b.brand_id = k.brand_id
    order by 1, 2, 4, 6
$$;

-- A month range, both ends inclusive (its end a yyyy-MM or a date in the end month), as yyyyMM bounds
-- with the end exclusive.
create function month_bounds(c json, field text, out lo text, out hi text)
language sql immutable as $$
    select replace(cond(c, field, '>='), '-', ''),
           to_char((left(cond(c, field, '<='), 7) || '-01')::date + interval '1 month', 'YYYYMM')
$$;

create function "FrmSale"() returns table (sale_id text, sale_name text)
language sql stable as $$ select sale_id, sale_name from salesman order by sale_id $$;

create function "FrmBrand"() returns table (brand_id text, brand_name text)
language sql stable as $$ select brand_id, brand_name from brand order by brand_id $$;

create function "FrmArea"() returns table (beat_name text)
language sql stable as $$ select beat_name from sale_area order by beat_name $$;

create function "FrmCompanyGroup"() returns table ("Cumtype" text)
language sql stable as $$ select cumtype from company_group order by cumtype $$;

create view "FrmSaleBudgetTarget" as
    select t.saleyear, t.salemonth, t.ditch, t.saleareaname, t.sale_id, m.sale_name, t.brand_id, b.brand_name,
           t.targetqty, t.targetmoney, t.budgetqty, t.budgetmoney, t.recid
    from sale_budget_target t join salesman m using (sale_id) join brand b using (brand_id)
    order by t.saleyear, t.salemonth, t.recid;

create function "addSaleBudgetTarget"(r json) returns table (recid int)
language plpgsql as $$
begin
    return query
    insert into sale_budget_target as t (saleyear, salemonth, ditch, sale_id, saleareaname, brand_id, glasstype,
                                         targetqty, targetmoney, budgetqty, budgetmoney)
    values (r->>'saleyear', r->>'salemonth', r->>'ditch', r->>'sale_id', r->>'saleareaname', r->>'brand_id',
            coalesce(r->>'glasstype', ''), (r->>'targetqty')::numeric, (r->>'targetmoney')::numeric,
            (r->>'budgetqty')::numeric, (r->>'budgetmoney')::numeric)
    returning t.recid;
exception when unique_violation then
    raise exception '该业务员已设置当前年当前月当前品牌预算指标数据！';
end
$$;

-- Only the four figures change; the row is found by its key fields.
create function "editSaleBudgetTarget"(r json) returns table (result text)
language plpgsql as $$
begin
    update sale_budget_target
    set targetqty = (r->>'targetqty')::numeric, targetmoney = (r->>'targetmoney')::numeric,
        budgetqty = (r->>'budgetqty')::numeric, budgetmoney = (r->>'budgetmoney')::numeric
    where saleyear = r->>'saleyear' and salemonth = r->>'salemonth' and sale_id = r->>'sale_id'
      and brand_id = r->>'brand_id' and ditch = r->>'ditch' and saleareaname = r->>'saleareaname';
    if not found then
        raise exception '资料不存在！';
    end if;
    return query select 'success'::text;
end
$$;

create view "FrmSaleTarget" as
    select t.saleyear, t.salemonth, t.saleyear || '-' || t.salemonth as saleyearmonth, b.brand_name,
           t.ditch as companygroupname, t.saleareaname, t.sale_id, m.sale_name, t.targetqty, t.targetmoney
    from sale_budget_target t join salesman m using (sale_id) join brand b using (brand_id)
    order by 3, t.ditch, t.saleareaname, t.sale_id, b.brand_name;

-- Per company, quantity and amount sold in the months chosen, highest amount first.
create function "FrmBrandSaleRankRept"(c json) returns table (company_id text, company_name text, saleqty bigint, saleamt numeric)
language sql stable as $$
    select l.company_id, co.company_name, sum(l.qty), sum(l.amount)
    from sale_line l join company co using (company_id), month_bounds(c, 'saleyearmonth') mb
    where in_months(replace(l.saleyearmonth, '-', ''), mb.lo, mb.hi)
    group by 1, 2
    order by 4 desc, 1
$$;

-- Per brand, the target and the actual sales of the months chosen and the rate reached (%).
create function "FrmBrandSaleAdvanceRept"(c json) returns table (brand_id text, brand_name text, targetmoney numeric, saleamt numeric, rate numeric)
language sql stable as $$
    select p.brand_id, p.brand_name, sum(p.targetmoney), sum(p.saleamt),
           case when sum(p.targetmoney) <> 0 then round(sum(p.saleamt) / sum(p.targetmoney) * 100, 2) end
    from month_bounds(c, 'saleyearmonth') mb, sales_vs_plan(mb.lo, mb.hi) p
    group by 1, 2
    order by 1
$$;

create view "FrmCompanySaleAnalyseRept" as
    select to_char(l.orderdate, 'YYYY') as orderyear, to_char(l.orderdate, 'MM') as ordermonth, l.orderdate, l.fauditdate,
           l.company_id, co.company_name, l.orderslno, b.brand_name, l.prodseries_name, l.glasskflood, l.product_id,
           l.qty as orderqty
    from sale_line l join company co using (company_id) left join brand b using (brand_id)
    order by l.orderdate, l.orderslno;

-- The budget and target reports get a yyyyMM range whose end is exclusive.
create function "FrmSaleBrandBudgetRept"(c json)
returns table (companygroupname text, saleareaname text, sale_name text, brand_name text, xz text, qu text, item text,
               budgetqty integer, budgetmoney numeric, saleqty integer, saleamt numeric)
language sql stable as $$
    select companygroupname, saleareaname, sale_name, brand_name, companygroupname, saleareaname, sale_id,
           budgetqty, budgetmoney, saleqty, saleamt
    from sales_vs_plan(cond(c, 'saleyearmonth', '>='), cond(c, 'saleyearmonth', '<='))
$$;

-- The same shape against targets: the form reads the targets as budgetqty and budgetmoney.
create function "FrmSaleBrandTargetRept"(c json)
returns table (companygroupname text, saleareaname text, sale_name text, brand_name text, xz text, qu text, item text,
               budgetqty integer, budgetmoney numeric, saleqty integer, saleamt numeric)
language sql stable as $$
    select companygroupname, saleareaname, sale_name, brand_name, companygroupname, saleareaname, sale_id,
           targetqty, targetmoney, saleqty, saleamt
    from sales_vs_plan(cond(c, 'saleyearmonth', '>='), cond(c, 'saleyearmonth', '<='))
$$;

create function "FrmBudgetDiffeRept"(c json)
returns table (companygroupname text, brand_name text, saleareaname text, sale_name text, saleqty integer, targetqty integer,
               budgetqty integer, saleamt numeric, targetmoney numeric, budgetmongy numeric)
language sql stable as $$
    select companygroupname, brand_name, saleareaname, sale_name, saleqty, targetqty, budgetqty, saleamt, targetmoney, budgetmoney
    from sales_vs_plan(cond(c, 'saleyearmonth', '>='), cond(c, 'saleyearmonth', '<='))
$$;

-- The same report as FrmBudgetDiffeRept.
create function "FrmTargetDiffeRept"(c json)
returns table (companygroupname text, brand_name text, saleareaname text, sale_name text, saleqty integer, targetqty integer,
               budgetqty integer, saleamt numeric, targetmoney numeric, budgetmongy numeric)
language sql stable as $$ select * from "FrmBudgetDiffeRept"(c) $$;

-- Receivables, statements of account, invoices and overdue rules.

create table receivable (
    year        text not null,
    month       text not null,
    company_id  text not null references company,
    cumtype text not null default '',
    evaluate text not null default '',
    "creditLevel" text not null default '',
    "CompanyType" text not null default '',
    "empLast" text not null default '',
    manager text not null default '',
    beat_name text not null default '',
    sale_name text not null default '',
    lastsale numeric(14, 2) not null default 0,
    tatolsale numeric(14, 2) not null default 0,
    lastreceivables numeric(14, 2) not null default 0,
    totalreceivables numeric(14, 2) not null default 0,
    "badAccount" numeric(14, 2) not null default 0,
    total numeric(14, 2) not null default 0,
    undistribution numeric(14, 2) not null default 0,
    unexpire numeric(14, 2) not null default 0,
    overdue0 numeric(14, 2) not null default 0,
    overdue1 numeric(14, 2) not null default 0,
    overdue2 numeric(14, 2) not null default 0,
    overdue3 numeric(14, 2) not null default 0,
    expiresum numeric(14, 2) not null default 0,
    curreceivables numeric(14, 2) not null default 0,
    curunreceivables numeric(14, 2) not null default 0,
    sale01 numeric(14, 2) not null default 0,
    sale02 numeric(14, 2) not null default 0,
    sale03 numeric(14, 2) not null default 0,
    sale04 numeric(14, 2) not null default 0,
    sale05 numeric(14, 2) not null default 0,
    sale06 numeric(14, 2) not null default 0,
    sale07 numeric(14, 2) not null default 0,
    sale08 numeric(14, 2) not null default 0,
    sale09 numeric(14, 2) not null default 0,
    sale10 numeric(14, 2) not null default 0,
    sale11 numeric(14, 2) not null default 0,
    sale12 numeric(14, 2) not null default 0,
    receivables01 numeric(14, 2) not null default 0,
    receivables02 numeric(14, 2) not null default 0,
    receivables03 numeric(14, 2) not null default 0,
    receivables04 numeric(14, 2) not null default 0,
    receivables05 numeric(14, 2) not null default 0,
    receivables06 numeric(14, 2) not null default 0,
    receivables07 numeric(14, 2) not null default 0,
    receivables08 numeric(14, 2) not null default 0,
    receivables09 numeric(14, 2) not null default 0,
    receivables10 numeric(14, 2) not null default 0,
    receivables11 numeric(14, 2) not null default 0,
    receivables12 numeric(14, 2) not null default 0,
    primary key (year, month, company_id)
);

-- The month-end figures of each customer; accountdate is the month's last day.
create view "FrmReceivablesRept1" as
    select r.year, r.month, (make_date(r.year::int, r.month::int, 1) + interval '1 month - 1 day')::date as accountdate,
           r.company_id, c.company_name, r.cumtype, r.evaluate, r."creditLevel", r."CompanyType", r."empLast",
           -- The manager as a comma-ended list item ("张三" as "张三,"), as the form's filter sends it.
           regexp_replace(r.manager, '([^,])$', '\1,') as manager, r.beat_name, r.sale_name, r.lastsale, r.tatolsale, r.lastreceivables, r.totalreceivables, r."badAccount", r.total, r.undistribution, r.unexpire, r.overdue0, r.overdue1, r.overdue2, r.overdue3, r.expiresum, r.curreceivables, r.curunreceivables, r.sale01, r.sale02, r.sale03, r.sale04, r.sale05, r.sale06, r.sale07, r.sale08, r.sale09, r.sale10, r.sale11, r.sale12, r.receivables01, r.receivables02, r.receivables03, r.receivables04, r.receivables05, r.receivables06, r.receivables07, r.receivables08, r.receivables09, r.receivables10, r.receivables11, r.receivables12
    from receivable r join company c using (company_id)
    order by r.year, r.month, r.company_id;

create table receipt_analyse (
    company_id  text primary key references company,
    "OverdueType" text not null default '',
    "SmallOverdueType" text not null default '',
    "SalesManager" text not null default '',
    "SalesArea" text not null default '',
    "SalesMan" text not null default '',
    "RecAccountDate" text not null default '',
    "RecAccountLast" text not null default '',
    "RecAccountLaster" text not null default '',
    "CloseAccount" text not null default '',
    "DangerousType" text not null default '',
    "PreSaleSum" numeric(14, 2) not null default 0,
    "SaleSum" numeric(14, 2) not null default 0,
    "PreReceivablesSum" numeric(14, 2) not null default 0,
    "ReceivablesSum" numeric(14, 2) not null default 0,
    "badAccount" numeric(14, 2) not null default 0,
    "TotalSum" numeric(14, 2) not null default 0,
    undistribution numeric(14, 2) not null default 0,
    unexpire numeric(14, 2) not null default 0,
    overdue0 numeric(14, 2) not null default 0,
    overdue1 numeric(14, 2) not null default 0,
    overdue2 numeric(14, 2) not null default 0,
    overdue3 numeric(14, 2) not null default 0,
    "OverdeSum" numeric(14, 2) not null default 0,
    curreceivables numeric(14, 2) not null default 0,
    curunreceivables numeric(14, 2) not null default 0,
    sale01 numeric(14, 2) not null default 0,
    sale02 numeric(14, 2) not null default 0,
    sale03 numeric(14, 2) not null default 0,
    sale04 numeric(14, 2) not null default 0,
    sale05 numeric(14, 2) not null default 0,
    sale06 numeric(14, 2) not null default 0,
    sale07 numeric(14, 2) not null default 0,
    sale08 numeric(14, 2) not null default 0,
    sale09 numeric(14, 2) not null default 0,
    sale10 numeric(14, 2) not null default 0,
    sale11 numeric(14, 2) not null default 0,
    sale12 numeric(14, 2) not null default 0,
    receivables01 numeric(14, 2) not null default 0,
    receivables02 numeric(14, 2) not null default 0,
    receivables03 numeric(14, 2) not null default 0,
    receivables04 numeric(14, 2) not null default 0,
    receivables05 numeric(14, 2) not null default 0,
    receivables06 numeric(14, 2) not null default 0,
    receivables07 numeric(14, 2) not null default 0,
    receivables08 numeric(14, 2) not null default 0,
    receivables09 numeric(14, 2) not null default 0,
    receivables10 numeric(14, 2) not null default 0,
    receivables11 numeric(14, 2) not null default 0,
    receivables12 numeric(14, 2) not null default 0,
    is_overdue_cust     boolean not null default false,
    is_rec_account_file boolean not null default false
);

create view "FrmReceiptAnalyse" as
    select a.company_id, c.company_name, a."OverdueType", a."SmallOverdueType",
           case when a.is_overdue_cust then '重点逾期' else '' end as "empLast", a."SalesManager", a."SalesArea", a."SalesMan", a."RecAccountDate", a."RecAccountLast", a."RecAccountLaster", a."CloseAccount", a."DangerousType", a."PreSaleSum", a."SaleSum", a."PreReceivablesSum", a."ReceivablesSum", a."badAccount", a."TotalSum", a.undistribution, a.unexpire, a.overdue0, a.overdue1, a.overdue2, a.overdue3, a."OverdeSum", a.curreceivables, a.curunreceivables, a.sale01, a.sale02, a.sale03, a.sale04, a.sale05, a.sale06, a.sale07, a.sale08, a.sale09, a.sale10, a.sale11, a.sale12, a.receivables01, a.receivables02, a.receivables03, a.receivables04, a.receivables05, a.receivables06, a.receivables07, a.receivables08, a.receivables09, a.receivables10, a.receivables11, a.receivables12
    from receipt_analyse a join company c using (company_id)
    order by a.company_id;

-- Shipments billed to customers, with the funds received against them; each shipment's lines
-- carry the billed quantities and amounts.
create table invoice (
    recid            serial primary key,
    company_id       text not null references company,
    saleareaname     text not null default '',
    companygroupname text not null default '',
    brand_id         text references brand,
    sale_id          text references salesman,
    "BankDate"       date,
    "oriSum"         numeric(14, 2) not null default 0,
    "otherSum"       numeric(14, 2) not null default 0,
    "BankCertificate" text not null default '',
    peigoodlno       text not null default '',
    saplno           text not null default '',
    solno            text not null default ''
);

create table invoice_line (
    recid           serial primary key,
    invoice_id      int not null references invoice,
    "Material"      text not null default '',
    modelm          text not null default '',
    colors          text not null default '',
    prodseries_name text not null default '',
    "INV_QTY"       integer not null default 0,
    "SUM1"          numeric(14, 2) not null default 0,
    "NET_VALUE"     numeric(14, 2) not null default 0
);

-- Billing (the lines' tax-inclusive amount and quantity) beside the funds received for each shipment.
create view "FrmInvoiceQuery" as
    select i.company_id, c.company_name as company_na, i.saleareaname, i.companygroupname, b.brand_name, m.sale_name,
           i."BankDate", i."oriSum", i."otherSum", l.amount as "Amount", i."BankCertificate", i.peigoodlno, i.saplno, i.solno,
           coalesce(l.qty, 0) as sumoksendqty
    from invoice i join company c using (company_id) left join brand b using (brand_id) left join salesman m using (sale_id)
    left join (select invoice_id, sum("INV_QTY") as qty, sum("SUM1") as amount from invoice_line group by 1) l on l.invoice_id = i.recid
    order by i.recid;

-- The lines of a shipment, by its SAP number, or by peigoodlno for a shipment that has none.
create function "FrmInvoiceQueryDetail"(no text)
returns table ("Material" text, modelm text, colors text, prodseries_name text, "INV_QTY" int, "SUM1" numeric, "NET_VALUE" numeric)
language sql stable as $$
    select l."Material", l.modelm, l.colors, l.prodseries_name, l."INV_QTY", l."SUM1", l."NET_VALUE"
    from invoice_line l join invoice i on i.recid = l.invoice_id
    where i.saplno = no or (i.saplno = '' and i.peigoodlno = no)
    order by l.recid
$$;

create table check_account (
    recid              serial primary key,
    company_id         text not null references company,
    "AccountDate"      date,
    "AccountYearMonth" text not null,
    filename           text not null default '',
    "objFile"          bytea,
    opdatetime         timestamp not null default now(),
    status             text not null default ''
);

create view "FrmCheckAccount" as
    select a.company_id, c.company_name, c.area_name, a."AccountDate", a."AccountYearMonth", a."objFile", a.filename,
           a.recid, a.opdatetime, a.status
    from check_account a join company c using (company_id)
    order by a.recid;

-- A statement file of a customer's month; the file's bytes come base64 in the json.
create function "AddCheckAccout"(r json) returns table ("Company_Id" text, opdatetime timestamp, "Recid" int)
language sql as $$
    insert into check_account (company_id, "AccountDate", "AccountYearMonth", filename, "objFile")
    values (r->>'CompanyId', (r->>'AccountDate')::date, to_char((r->>'AccountDate')::date, 'YYYY-MM'), r->>'filename',
            decode(r->>'objFile', 'base64'))
    returning company_id, opdatetime, recid
$$;

create function "CheckAccoutFileDown"(name text) returns table ("objFile" bytea, filename text)
language sql stable as $$
    select "objFile", filename from check_account where filename = name order by recid desc limit 1
$$;

create function "DelCheckAccout"(r json) returns table (recid int)
language sql as $$
    delete from check_account a where a.recid = (r->>'recid')::int returning a.recid
$$;

-- Otype 4: finance audits the file; Otype 2: an audited file waits for its mail.
create function "EditCheckAccout"(r json) returns table (status text)
language plpgsql as $$
begin
    return query
    update check_account a
    set status = case r->>'Otype' when '4' then '财务已审核' when '2' then '邮件待发送' else a.status end, opdatetime = now()
    where a.company_id = r->>'CompanyId' and a.filename = r->>'filename'
    returning a.status;
    if not found then
        raise exception '档案不存在：%', r->>'filename';
    end if;
end
$$;

create table check_account_query (
    recid       serial primary key,
    company_id  text not null references company,
    "dateNum"   text not null default '',
    m1 numeric(14, 2), m2 numeric(14, 2), m3 numeric(14, 2), m4 numeric(14, 2), m5 numeric(14, 2), m6 numeric(14, 2),
    "fromNum"   text not null default '',
    unique (company_id, "dateNum")
);

create view "FrmCheckAccountQuery" as
    select q.company_id as "customerID", c.company_name as "customerName", q."dateNum", q.m1, q.m2, q.m3, q.m4, q.m5, q.m6,
           q."fromNum", q.recid
    from check_account_query q join company c using (company_id)
    order by q.recid;

-- The customer's confirmed amounts of one statement (customer and dateNum).
create function "editCheckAccountQuery"(r json) returns table (recid int)
language plpgsql as $$
begin
    return query
    update check_account_query q
    set m1 = (r->>'m1')::numeric, m2 = (r->>'m2')::numeric, m3 = (r->>'m3')::numeric,
        m4 = (r->>'m4')::numeric, m5 = (r->>'m5')::numeric, m6 = (r->>'m6')::numeric
    where q.company_id = r->>'customerID' and q."dateNum" = r->>'dateNum'
    returning q.recid;
    if not found then
        raise exception '对账单不存在：% %', r->>'customerID', r->>'dateNum';
    end if;
end
$$;

-- The keys of an imported row, lower-cased: the two imports spell the same columns differently.
create function lower_keys(r json) returns jsonb
language sql immutable as $$ select coalesce(jsonb_object_agg(lower(key), value), '{}') from json_each(r) $$;

-- A customer's account basic data, replacing what it had.
create function "AddAccountBasic"(r json) returns table (company_id text)
language sql as $$
    insert into receipt_analyse as a (company_id, "OverdueType", "SmallOverdueType", "PreSaleSum", sale01, sale02, sale03, sale04, sale05, sale06, sale07, sale08, sale09, sale10, sale11, sale12, "SaleSum", "PreReceivablesSum", receivables01, receivables02, receivables03, receivables04, receivables05, receivables06, receivables07, receivables08, receivables09, receivables10, receivables11, receivables12, "ReceivablesSum", "badAccount", "TotalSum", "RecAccountDate", "RecAccountLast", "RecAccountLaster", undistribution, unexpire, overdue0, overdue1, overdue2, overdue3, "OverdeSum", curreceivables, is_overdue_cust, is_rec_account_file, "CloseAccount", "DangerousType")
    select k->>'company_id',
            coalesce(k->>'overduetype', ''),
            coalesce(k->>'smalloverduetype', ''),
            coalesce(nullif(k->>'presalesum', '')::numeric, 0),
            coalesce(nullif(k->>'sale01', '')::numeric, 0),
            coalesce(nullif(k->>'sale02', '')::numeric, 0),
            coalesce(nullif(k->>'sale03', '')::numeric, 0),
            coalesce(nullif(k->>'sale04', '')::numeric, 0),
            coalesce(nullif(k->>'sale05', '')::numeric, 0),
            coalesce(nullif(k->>'sale06', '')::numeric, 0),
            coalesce(nullif(k->>'sale07', '')::numeric, 0),
            coalesce(nullif(k->>'sale08', '')::numeric, 0),
            coalesce(nullif(k->>'sale09', '')::numeric, 0),
            coalesce(nullif(k->>'sale10', '')::numeric, 0),
            coalesce(nullif(k->>'sale11', '')::numeric, 0),
            coalesce(nullif(k->>'sale12', '')::numeric, 0),
            coalesce(nullif(k->>'salesum', '')::numeric, 0),
            coalesce(nullif(k->>'prereceivablessum', '')::numeric, 0),
            coalesce(nullif(k->>'receivables01', '')::numeric, 0),
            coalesce(nullif(k->>'receivables02', '')::numeric, 0),
            coalesce(nullif(k->>'receivables03', '')::numeric, 0),
            coalesce(nullif(k->>'receivables04', '')::numeric, 0),
            coalesce(nullif(k->>'receivables05', '')::numeric, 0),
            coalesce(nullif(k->>'receivables06', '')::numeric, 0),
            coalesce(nullif(k->>'receivables07', '')::numeric, 0),
            coalesce(nullif(k->>'receivables08', '')::numeric, 0),
            coalesce(nullif(k->>'receivables09', '')::numeric, 0),
            coalesce(nullif(k->>'receivables10', '')::numeric, 0),
            coalesce(nullif(k->>'receivables11', '')::numeric, 0),
            coalesce(nullif(k->>'receivables12', '')::numeric, 0),
            coalesce(nullif(k->>'receivablessum', '')::numeric, 0),
            coalesce(nullif(k->>'badaccount', '')::numeric, 0),
            coalesce(nullif(k->>'totalsum', '')::numeric, 0),
            coalesce(k->>'recaccountdate', ''),
            coalesce(k->>'recaccountlast', ''),
            coalesce(k->>'recaccountlaster', ''),
            coalesce(nullif(k->>'undistribution', '')::numeric, 0),
            coalesce(nullif(k->>'unexpire', '')::numeric, 0),
            coalesce(nullif(k->>'overdue0', '')::numeric, 0),
            coalesce(nullif(k->>'overdue1', '')::numeric, 0),
            coalesce(nullif(k->>'overdue2', '')::numeric, 0),
            coalesce(nullif(k->>'overdue3', '')::numeric, 0),
            coalesce(nullif(k->>'overduesum', '')::numeric, 0),
            coalesce(nullif(k->>'curreceivables', '')::numeric, 0),
            coalesce((k->>'isoverduecust')::boolean, false),
            coalesce((k->>'isrecaccountfile')::boolean, false),
            coalesce(k->>'closeaccount', ''),
            coalesce(k->>'dangeroustype', '')
    from lower_keys(r) k
    on conflict (company_id) do update set
        "OverdueType" = excluded."OverdueType",
        "SmallOverdueType" = excluded."SmallOverdueType",
        "PreSaleSum" = excluded."PreSaleSum",
        sale01 = excluded.sale01,
        sale02 = excluded.sale02,
        sale03 = excluded.sale03,
        sale04 = excluded.sale04,
        sale05 = excluded.sale05,
        sale06 = excluded.sale06,
        sale07 = excluded.sale07,
        sale08 = excluded.sale08,
        sale09 = excluded.sale09,
        sale10 = excluded.sale10,
        sale11 = excluded.sale11,
        sale12 = excluded.sale12,
        "SaleSum" = excluded."SaleSum",
        "PreReceivablesSum" = excluded."PreReceivablesSum",
        receivables01 = excluded.receivables01,
        receivables02 = excluded.receivables02,
        receivables03 = excluded.receivables03,
        receivables04 = excluded.receivables04,
        receivables05 = excluded.receivables05,
        receivables06 = excluded.receivables06,
        receivables07 = excluded.receivables07,
        receivables08 = excluded.receivables08,
        receivables09 = excluded.receivables09,
        receivables10 = excluded.receivables10,
        receivables11 = excluded.receivables11,
        receivables12 = excluded.receivables12,
        "ReceivablesSum" = excluded."ReceivablesSum",
        "badAccount" = excluded."badAccount",
        "TotalSum" = excluded."TotalSum",
        "RecAccountDate" = excluded."RecAccountDate",
        "RecAccountLast" = excluded."RecAccountLast",
        "RecAccountLaster" = excluded."RecAccountLaster",
        undistribution = excluded.undistribution,
        unexpire = excluded.unexpire,
        overdue0 = excluded.overdue0,
        overdue1 = excluded.overdue1,
        overdue2 = excluded.overdue2,
        overdue3 = excluded.overdue3,
        "OverdeSum" = excluded."OverdeSum",
        curreceivables = excluded.curreceivables,
        is_overdue_cust = excluded.is_overdue_cust,
        is_rec_account_file = excluded.is_rec_account_file,
        "CloseAccount" = excluded."CloseAccount",
        "DangerousType" = excluded."DangerousType"
    returning a.company_id
$$;

-- This month's receipt of a customer and its overdue bands after the receipt, with their total; 关户
-- and 危险客户 that arrive null keep what is stored.
create function "EditCurreceivables"(r json) returns table (company_id text)
language sql as $$
    insert into receipt_analyse as a (company_id, "OverdueType", "SmallOverdueType", curreceivables, "RecAccountDate", "RecAccountLast", "RecAccountLaster", "CloseAccount", "DangerousType", is_rec_account_file, is_overdue_cust, overdue0, overdue1, overdue2, overdue3)
    select k->>'company_id',
            coalesce(k->>'overduetype', ''),
            coalesce(k->>'smalloverduetype', ''),
            coalesce(nullif(k->>'curreceivables', '')::numeric, 0),
            coalesce(k->>'recaccountdate', ''),
            coalesce(k->>'recaccountlast', ''),
            coalesce(k->>'recaccountlaster', ''),
            coalesce(k->>'closeaccount', ''),
            coalesce(k->>'dangeroustype', ''),
            coalesce((k->>'isrecaccountfile')::boolean, false),
            coalesce((k->>'isoverduecust')::boolean, false),
            coalesce(nullif(k->>'overdue0', '')::numeric, 0),
            coalesce(nullif(k->>'overdue1', '')::numeric, 0),
            coalesce(nullif(k->>'overdue2', '')::numeric, 0),
            coalesce(nullif(k->>'overdue3', '')::numeric, 0)
    from lower_keys(r) k
    on conflict (company_id) do update set
        "OverdueType" = excluded."OverdueType",
        "SmallOverdueType" = excluded."SmallOverdueType",
        curreceivables = excluded.curreceivables,
        "RecAccountDate" = excluded."RecAccountDate",
        "RecAccountLast" = excluded."RecAccountLast",
        "RecAccountLaster" = excluded."RecAccountLaster",
        "CloseAccount" = coalesce(lower_keys(r)->>'closeaccount', a."CloseAccount"),
        "DangerousType" = coalesce(lower_keys(r)->>'dangeroustype', a."DangerousType"),
        is_rec_account_file = excluded.is_rec_account_file,
        is_overdue_cust = excluded.is_overdue_cust,
        overdue0 = excluded.overdue0,
        overdue1 = excluded.overdue1,
        overdue2 = excluded.overdue2,
        overdue3 = excluded.overdue3,
        "OverdeSum" = excluded.overdue0 + excluded.overdue1 + excluded.overdue2 + excluded.overdue3
    returning a.company_id
$$;

-- The customer's overdue bands before this month's receipt.
create function "GetCustOverDue"(id text) returns table (overdue0 numeric, overdue1 numeric, overdue2 numeric, overdue3 numeric)
language sql stable as $$
    select overdue0, overdue1, overdue2, overdue3 from receipt_analyse where company_id = id
$$;

-- The dictionary of named values by type, such as the customer overdue types (客户逾期类型).
create table dictionary (
    para_type text not null,
    dic_name  text not null,
    primary key (para_type, dic_name)
);

create view "FrmOverdueRuleEdit" as
    select para_type as "ParaType", dic_name as "DicName" from dictionary order by para_type, dic_name;

create view "FrmOverdueTypeEdit" as
    select para_type as "ParaType", dic_name as "DicName" from dictionary order by para_type, dic_name;

-- A customer's overdue type.
create function "editCustOverdueType"(r json) returns table ("Result" boolean)
language sql as $$
    insert into receipt_analyse as a (company_id, "OverdueType") values (r->>'Company_id', r->>'OverdueType')
    on conflict (company_id) do update set "OverdueType" = excluded."OverdueType"
    returning true
$$;

-- One rule for each overdue type: the days and amount past which a customer is overdue.
create table overdue_rule (
    recid         serial primary key,
    overdue_type  text not null unique,
    overdue_days  integer not null,
    overdue_money numeric(14, 2) not null
);

create function "FrmOverdueRule"() returns table ("OverdueType" text, "OverdueDays" int, "OverdueMoney" numeric, "Recid" int)
language sql stable as $$
    select overdue_type, overdue_days, overdue_money, recid from overdue_rule order by overdue_type, overdue_days
$$;

-- The editable figures of one customer's month: bad debts, evaluation, credit level, type, last employee.
create function "EditReceivablesRept1"(r json) returns table (company_id text)
language sql as $$
    update receivable
    set "badAccount" = coalesce(nullif(r->>'badAccount', '')::numeric, 0), evaluate = coalesce(r->>'evaluate', ''),
        "creditLevel" = coalesce(r->>'creditLevel', ''), "CompanyType" = coalesce(r->>'CompanyType', ''),
        "empLast" = coalesce(r->>'empLast', '')
    where year = r->>'year' and month = r->>'month' and receivable.company_id = r->>'company_id'
    returning receivable.company_id
$$;

create function "AddOverdueRule"(r json) returns table ("OverdueType" text, "OverdueDays" int, "OverdueMoney" numeric, "Recid" int)
language plpgsql as $$
begin
    return query
    insert into overdue_rule as o (overdue_type, overdue_days, overdue_money)
    values (r->>'OverdueType', (r->>'OverdueDays')::int, (r->>'OverdueMoney')::numeric)
    returning o.overdue_type, o.overdue_days, o.overdue_money, o.recid;
exception when unique_violation then
    raise exception '逾期类型已有规则：%', r->>'OverdueType';
end
$$;

create function "EditOverdueRule"(r json) returns table ("OverdueType" text, "OverdueDays" int, "OverdueMoney" numeric, "Recid" int)
language sql as $$
    update overdue_rule o set overdue_days = (r->>'OverdueDays')::int, overdue_money = (r->>'OverdueMoney')::numeric
    where o.overdue_type = r->>'OverdueType'
    returning o.overdue_type, o.overdue_days, o.overdue_money, o.recid
$$;

create function "DelOverdueRule"(r json) returns table ("Result" boolean)
language sql as $$
    with d as (delete from overdue_rule where overdue_type = r->>'OverdueType' returning 1)
    select exists (select 1 from d)
$$;
