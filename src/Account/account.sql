create table bill (
    billid integer primary key autoincrement,
    billno varchar(20),
    cusid integer,
    itmid integer,
    billtype integer,
    recamount numeric default 0,
    offamount numeric default 0,
    realamount numeric default 0,
    paymethod varchar(50),
    payamount numeric default 0,
    linkbillno varchar(20),
    iscomplete integer default 0,
    note varchar(200),
    isdelete integer default 0,
    byperson varchar(50),
    bydatetime varchar(20)
);

create table custom (
    cusid integer primary key autoincrement,
    cusname varchar(100),
    cusabc varchar(50),
    custel varchar(50),
    cusbank varchar(100),
    recamount numeric default 0,
    note varchar(200),
    isdelete integer default 0,
    byperson varchar(50),
    bydatetime varchar(20)
);

create table item (
    itmid integer primary key autoincrement,
    itmtype varchar(20),
    itmname varchar(100),
    itmabc varchar(50),
    note varchar(200),
    isdelete integer default 0,
    byperson varchar(50),
    bydatetime varchar(20)
);

create table paymthd (
    paymthdid integer primary key autoincrement,
    paymthdname varchar(50),
    paymthdorder integer
);

insert into custom (cusname,cusabc,custel,cusbank,recamount,note,bydatetime,byperson) values ('默认客户','MRKH','','',0,'','2022-01-01','');
insert into paymthd (paymthdname) values ('现金');
insert into paymthd (paymthdname) values ('微信');
insert into paymthd (paymthdname) values ('支付宝');
update paymthd set paymthdorder=paymthdid;
