CREATE SCHEMA dbo;
CREATE TABLE dbo.khabarname (id serial PRIMARY KEY, keshvar varchar(50), ostan varchar(50), neshani text, codeposti varchar(50));
CREATE TABLE dbo.kharid (id serial PRIMARY KEY, codekala numeric(18,0), meghdar numeric(18,0), shomarefish numeric(18,0), sharh text);
CREATE TABLE dbo.modiriat (id int PRIMARY KEY, matn text);
CREATE TABLE dbo.pishnahad (id serial PRIMARY KEY, name varchar(50), famil varchar(50), mozoe varchar(50), email varchar(50), matn text);
CREATE TABLE dbo."user" (id serial PRIMARY KEY, username varchar(50), password varchar(50), name varchar(50), famil varchar(50), email varchar(50), phone varchar(50), mobile varchar(50));
INSERT INTO dbo.modiriat VALUES
  (0, 'به فروشگاه ما خوش آمدید'),
  (1, 'اخبار فروشگاه'),
  (2, 'محصولات فروشگاه'),
  (3, 'پیام فروشگاه');
