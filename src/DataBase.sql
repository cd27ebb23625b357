-- The tables of DataBase.mdb. Jet runs one statement per command, so each ends with a semicolon
-- and is run on its own. COUNTER is Access's autonumber: Id is filled in on insert.
CREATE TABLE caozuoyuan (
    Id COUNTER PRIMARY KEY,
    caozuoyuanmingcheng TEXT(50),
    caozuoyuanzhenshixingming TEXT(50),
    caozuoyuanmima TEXT(50),
    shifushanchu BIT
);
CREATE TABLE Yuyueziliao (
    Id COUNTER PRIMARY KEY,
    Yuyueshijian DATETIME,
    Xingming TEXT(50),
    Xingbie TEXT(10),
    Nianling INTEGER,
    Shenfenzhenghao TEXT(50),
    Dianhua TEXT(50),
    Shouji TEXT(50),
    Shouzhenyishi TEXT(50),
    Yuzhenleixing TEXT(50),
    Huanzhelaiyuan TEXT(50),
    Yiwangbingshi TEXT(255),
    Beizhu TEXT(255)
);
CREATE TABLE Zhenzhijilu (
    Id COUNTER PRIMARY KEY,
    Yuyueshijian DATETIME,
    Xingming TEXT(50),
    Xingbie TEXT(10),
    Nianling INTEGER,
    Shenfenzhenghao TEXT(50),
    Dianhua TEXT(50),
    Shouji TEXT(50),
    Zhenzhiyishi TEXT(50),
    Zhenzhileixing TEXT(50),
    Yiwangbingshi TEXT(255),
    Zhiliaoqian TEXT(255),
    Zhiliaohou TEXT(255),
    Bencifeiyong CURRENCY,
    Fuzhenshijian DATETIME,
    Zhiliaoqiantupian TEXT(255),
    Beizhu TEXT(255)
);
CREATE TABLE Huifang (
    Id COUNTER PRIMARY KEY,
    Huifangshiji DATETIME,
    Huanzhexingming TEXT(50),
    Zhiliaoyinsheng TEXT(50),
    Huifangneirong TEXT(255),
    Shifuhuifang TEXT(50),
    Beizhu TEXT(255)
);
CREATE TABLE Shangpinku (
    Id COUNTER PRIMARY KEY,
    Shangpinbianma TEXT(50),
    Shangpinmingcheng TEXT(50),
    Shangpindanwei TEXT(20),
    Shangpinguige TEXT(50),
    Shangpinxinghao TEXT(50),
    Shangpinjinjia CURRENCY,
    Shangpinshoujia CURRENCY,
    Shangpinshuliang DOUBLE,
    Shangpinbaojing DOUBLE,
    Shangpinbeizhu TEXT(255)
);
CREATE TABLE Gouwuche (
    Id COUNTER PRIMARY KEY,
    Riqi DATETIME,
    Shangpinmingcheng TEXT(50),
    Danjia CURRENCY,
    Shuliang DOUBLE,
    Danwei TEXT(20)
);
CREATE TABLE xiaoshoubiao (
    Id COUNTER PRIMARY KEY,
    xiaoshouriqi DATETIME,
    xiaoshoushangpinmingcheng TEXT(50),
    xiaoshoushangpindanjia CURRENCY,
    xiaoshoushangpinshuliang DOUBLE
);
CREATE TABLE SysSet (
    Id COUNTER PRIMARY KEY,
    MingCheng TEXT(50),
    Zhi TEXT(255)
);
INSERT INTO SysSet (MingCheng, Zhi) VALUES ('软件名称', '');
INSERT INTO SysSet (MingCheng, Zhi) VALUES ('公司名称', '');
INSERT INTO SysSet (MingCheng, Zhi) VALUES ('地址', '');
INSERT INTO SysSet (MingCheng, Zhi) VALUES ('电话', '');
INSERT INTO SysSet (MingCheng, Zhi) VALUES ('广告', '');
