-- 报价表结构 (SQL Server)
create table AM_D_QuoteBom
(
    QuoteBomID int identity(1,1) primary key,
    FemaleName nvarchar(100) not null,
    Cost decimal(18,2),
    SalesPrice decimal(18,2),
    imgName nvarchar(200)
)
GO
create table AM_D_QuoteToCus
(
    QuoteToCusID int identity(1,1) primary key,
    QuoteBomID int references AM_D_QuoteBom(QuoteBomID),
    CusCode nvarchar(50),
    CusName nvarchar(100),
    Price decimal(18,2),
    [Time] datetime,
    Audit nvarchar(10),
    Version nvarchar(50)
)
GO
create view v_Quote as
select q.QuoteToCusID, q.[Time], q.CusCode, q.CusName, b.FemaleName, b.Cost, q.Price, q.Audit, b.imgName, q.Version, q.QuoteBomID, b.SalesPrice
from AM_D_QuoteToCus q join AM_D_QuoteBom b on b.QuoteBomID = q.QuoteBomID
GO
