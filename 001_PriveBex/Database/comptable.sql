CREATE TABLE comptable (
    filename NVARCHAR(50) PRIMARY KEY,
    compdata NVARCHAR(4000),
    inxdata NVARCHAR(4000)
);
