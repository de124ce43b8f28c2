-- Registration database of the current gateway (Registration2/RegistrationData.cs).
-- RegisterHost writes each server practice into clients; Registration calls it as
-- RegisterHost(ApiKey, guid, InternalIP, ExternalIP, port, PracticeName), so [practice] holds the
-- system API key and [delphi_version] the practice name.
CREATE TABLE clients (
    uuid            VARCHAR(36)   NOT NULL,
    practice        NVARCHAR(100) NOT NULL,
    host            NVARCHAR(255) NULL,
    host_outside    NVARCHAR(255) NULL,
    port            INT           NOT NULL,
    delphi_version  NVARCHAR(255) NULL,
    created         DATETIME      NULL,
    updated         DATETIME      NULL,
    is_masked       INT           NOT NULL DEFAULT 0,
    params          INT           NOT NULL DEFAULT 0,
    api_key         NVARCHAR(100) NULL
)
GO
-- The practices as RegistrationData reads them back: looked up by [Practice] (the system API key),
-- answering the address, the port and, as [APIKey], the practice name.
CREATE VIEW hosts AS
SELECT uuid AS HostID, practice AS Practice, host AS Inside, host_outside AS Outside, port AS Port, delphi_version AS APIKey
FROM clients
GO
-- RenamePractice sets [Practice] of the practice found by its system API key to the new name:
-- the name is stored where the view answers it.
CREATE TRIGGER hosts_rename ON hosts INSTEAD OF UPDATE AS
UPDATE clients SET delphi_version = (SELECT Practice FROM inserted WHERE HostID = uuid)
WHERE uuid IN (SELECT HostID FROM inserted)
GO
