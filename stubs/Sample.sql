-- Sample data for tries, loaded by the README's start command (not by the tests)
insert into AM_D_QuoteBom(FemaleName, Cost, SalesPrice, imgName) values ('女装连衣裙 A-1001', 85.50, 199.00, 'A-1001.png');
insert into AM_D_QuoteBom(FemaleName, Cost, SalesPrice, imgName) values ('女装衬衫 B-2002', 42.00, 99.00, 'B-2002.png');
insert into AM_D_QuoteBom(FemaleName, Cost, SalesPrice, imgName) values ('女装外套 C-3003', 160.00, 368.00, null);
GO
insert into AM_D_QuoteToCus(QuoteBomID, CusCode, CusName, Price, [Time], Audit) values (1, 'C001', '华东服饰有限公司', 180.00, '2026-12-01 09:30:00', '已审核');
insert into AM_D_QuoteToCus(QuoteBomID, CusCode, CusName, Price, [Time], Audit) values (2, 'C001', '华东服饰有限公司', 90.00, '2026-12-05 14:00:00', '未审核');
insert into AM_D_QuoteToCus(QuoteBomID, CusCode, CusName, Price, [Time], Audit) values (1, 'C002', '北京新潮商贸', 175.00, '2026-12-08 10:15:00', '未审核');
insert into AM_D_QuoteToCus(QuoteBomID, CusCode, CusName, Price, [Time], Audit) values (3, 'C003', '广州丽人服装', 330.00, '2026-12-10 16:45:00', '未审核');
GO
