-- The program's database (data.mdb beside the program), in plain SQL. The build creates the file
-- from this script when it is missing.
create table 环节设置 (
    ID integer primary key autoincrement,
    名称 text,
    别名 text,
    是否随机 boolean default false,
    是否显示答题卡 boolean default false,
    是否倒计时 boolean default false,
    抢答 boolean default false,
    抽题 boolean default false,
    每行个数 integer,
    时间 integer,
    计时模式 integer,
    照片 blob
);
create table 题库 (
    ID integer primary key autoincrement,
    类别 text,
    题目 text,
    备注 text,
    奖项 text,
    是否选择 boolean default false,
    照片 blob
);
create table 背景图片 (
    ID integer primary key,
    照片 blob
);
create table 代表队 (
    ID integer primary key autoincrement,
    名称 text,
    得分 real default 0
);
insert into 环节设置 (名称, 别名, 是否随机, 每行个数) values ('一等奖', '一等奖抽奖', true, 5);
insert into 环节设置 (名称, 别名, 是否随机, 每行个数) values ('二等奖', '二等奖抽奖', true, 5);
insert into 环节设置 (名称, 别名, 是否随机, 每行个数) values ('三等奖', '三等奖抽奖', true, 5);
insert into 背景图片 (id) values (1), (2), (3), (4), (5), (6), (7), (8), (9), (10), (11), (12);
insert into 代表队 (名称, 得分) values ('第一代表队', 0), ('第二代表队', 0), ('第三代表队', 0);
