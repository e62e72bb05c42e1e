-- FC_MANAGE 数据库（SQL Server）

-- PK10开奖数据：InnerHtml 为一期的 期号 + 开奖时间(yyyy-MM-dd HH:mm:ss) + 十个号码，
-- 例如 5729982016-08-31 09:07:0003,08,01,10,05,02,07,04,06,09
create table PK10Model (
    InnerHtml nvarchar(200) not null,
    time datetime not null
);

-- 用户表，XYBZ：Y启用 其他停用；ZD_RoleID：1为超级管理员
create table T_User1 (
    ID int identity(1,1) primary key,
    Name nvarchar(50),
    Pwd nvarchar(50),
    XYBZ nvarchar(10),
    StartTime datetime,
    EndTime datetime,
    ZD_RoleID nvarchar(10),
    Tel nvarchar(50),
    QQ nvarchar(50),
    Email nvarchar(100),
    Remark nvarchar(500)
);

insert into T_User1 (Name, Pwd, XYBZ, StartTime, EndTime, ZD_RoleID, Tel, QQ, Email, Remark)
values ('admin', 'admin', 'Y', '2016-08-31 00:00:00', '2099-12-31 00:00:00', '1', '', '', '', '超级管理员');
