-- Registration database of the earlier gateway (Dalledex/Registration/DataAccessLayer.cs).
CREATE TABLE Hosts_Guids (
    ID              INT IDENTITY(1,1) PRIMARY KEY,
    Host_Guid       VARCHAR(36)   NOT NULL,
    SystemApiKey    NVARCHAR(100) NOT NULL,
    Internal_IP     NVARCHAR(50)  NULL,
    External_IP     NVARCHAR(50)  NULL,
    Port            INT           NOT NULL,
    Practice_Name   NVARCHAR(255) NOT NULL
)
GO
