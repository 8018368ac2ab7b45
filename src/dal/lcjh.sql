-- 理财计划数据库结构，程序第一次运行时据此创建数据库文件
create table licaitask (
    licaiID text primary key, licainame text, szType text, account text, licaimoney decimal,
    handler text, licaicycle text, zhixingtime text, savestartup text, startdate text, enddate text,
    mgzqz text, Monday text, Tuesday text, Wednesday text, Thursday text, Friday text, Saturday text, Sunday text,
    January text, February text, March text, April text, May text, June text, July text,
    August text, September text, October text, November text, December text,
    myddjg text, mydxqj text, beizhu text, kongzhi text, xiugai text,
    beizhuOne text, beizhuTwo text, beizhuThree text, lcxm text,
    jihuazhi decimal, dqz decimal, kyzje decimal, cjz decimal, kyghje decimal,
    jhzqnx text, sy text, yyzy text
);
-- 基本账户
create table account (accountID text primary key, accountname text);
-- 数据字典及其明细
create table sjzd (zdID text primary key, zdname text);
create table sjzdmx (mxID text primary key, zdID text, name text);
-- 操作日志
create table rizhi (id integer primary key autoincrement, userid text, shijian text, neirong text);

insert into sjzd values ('1', '理财项目');
insert into sjzd values ('2', '运用资源');
insert into sjzd values ('3', '执行周期');
insert into sjzdmx values ('1', '3', '每天');
insert into sjzdmx values ('2', '3', '每周');
insert into sjzdmx values ('3', '3', '每月');
insert into sjzdmx values ('4', '3', '一次性');
