-- ELBELIA database: the tables, views and stored procedures that the DAL (src/) names, in T-SQL.
-- Batches are separated by lines holding only GO.

-- Paging: returns page @PageIndex (first page 1) of @PageSize rows of the SELECT @StrCondition, ordered by @FldSort
-- (@Sort 0 ascending, 1 descending); @Counts is the number of rows and @PageCount the number of pages.
CREATE PROCEDURE Proc_System_TurnPage
    @FldName varchar(255) = '*',
    @PageSize int = 10,
    @PageIndex int = 1,
    @FldSort varchar(1000) = NULL,
    @Sort int = 0,
    @StrCondition varchar(8000),
    @Id varchar(50) = NULL,
    @PageCount int = 1 OUTPUT,
    @Counts int = 1 OUTPUT
AS
BEGIN
    DECLARE @sql nvarchar(max);
    SET @sql = CONCAT(N'SELECT @Counts = COUNT(1) FROM (', @StrCondition, N') AS TurnPageAll');
    EXEC sp_executesql @sql, N'@Counts int OUTPUT', @Counts OUTPUT;
    SET @PageCount = (@Counts + @PageSize - 1) / @PageSize;
    SET @sql = CONCAT(N'SELECT ', @FldName, N' FROM (SELECT TurnPageRows.*, ROW_NUMBER() OVER (ORDER BY ', ISNULL(@FldSort, @Id),
        CASE WHEN @Sort = 1 THEN N' DESC' ELSE N' ASC' END, N') AS RowNum FROM (', @StrCondition, N') AS TurnPageRows) AS TurnPage',
        N' WHERE RowNum > ', (@PageIndex - 1) * @PageSize, N' AND RowNum <= ', @PageIndex * @PageSize, N' ORDER BY RowNum');
    EXEC(@sql);
END
GO

-- ==== Pm ====

CREATE TABLE Tb_Pm_Blacklist (
    BlacklistId nvarchar(50) NOT NULL PRIMARY KEY,
    BlacklistTime datetime NULL,
    Cause nvarchar(500) NULL,
    AddName varchar(20) NULL,
    IsRemove int NULL,
    RemoveCause nvarchar(500) NULL,
    PersonId nvarchar(50) NULL
);
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_Exists
    @BlacklistId nvarchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Pm_Blacklist WHERE BlacklistId = @BlacklistId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_ADD
    @BlacklistId nvarchar(50), @BlacklistTime datetime, @Cause nvarchar(500), @AddName varchar(20), @IsRemove int,
    @RemoveCause nvarchar(500), @PersonId nvarchar(50)
AS
BEGIN
    INSERT INTO Tb_Pm_Blacklist (BlacklistId, BlacklistTime, Cause, AddName, IsRemove, RemoveCause, PersonId)
    VALUES (@BlacklistId, @BlacklistTime, @Cause, @AddName, @IsRemove, @RemoveCause, @PersonId);
END
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_Update
    @BlacklistId nvarchar(50), @BlacklistTime datetime, @Cause nvarchar(500), @AddName varchar(20), @IsRemove int,
    @RemoveCause nvarchar(500), @PersonId nvarchar(50)
AS
BEGIN
    UPDATE Tb_Pm_Blacklist SET BlacklistTime = @BlacklistTime, Cause = @Cause, AddName = @AddName, IsRemove = @IsRemove,
        RemoveCause = @RemoveCause, PersonId = @PersonId
    WHERE BlacklistId = @BlacklistId;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_Delete
    @BlacklistId nvarchar(50)
AS
BEGIN
    DELETE FROM Tb_Pm_Blacklist WHERE BlacklistId = @BlacklistId;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_GetModel
    @BlacklistId nvarchar(50)
AS
BEGIN
    SELECT BlacklistId, BlacklistTime, Cause, AddName, IsRemove, RemoveCause, PersonId FROM Tb_Pm_Blacklist WHERE BlacklistId = @BlacklistId;
END
GO
