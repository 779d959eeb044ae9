-- MIMEREX database schema (T-SQL, as for Microsoft SQL Server). Batches are separated by GO.

CREATE TABLE dbo.tDb (
    iDbVersion int NOT NULL,
    Version nvarchar(10) NULL
)
GO
INSERT INTO dbo.tDb (iDbVersion, Version) VALUES (100, N'103e')
GO

-- Software profiles (MIMEREX Admin, /f swprofiles); products come from vProduct, vProductType and tblCompany
CREATE TABLE dbo.tblCompany (
    intCompanyId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    txtName nvarchar(255) NOT NULL
)
GO
CREATE TABLE dbo.tblProductType (
    intProductTypeId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    txtProductType nvarchar(100) NOT NULL
)
GO
CREATE TABLE dbo.tblProduct (
    intProductId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    txtProductName nvarchar(255) NOT NULL,
    lintProductCategoryId int NULL,
    lintProductTypeId int NOT NULL REFERENCES dbo.tblProductType (intProductTypeId),
    lintProducerCompanyId int NULL REFERENCES dbo.tblCompany (intCompanyId),
    bolValid bit NOT NULL DEFAULT 1
)
GO
CREATE VIEW dbo.vProductType AS
SELECT intProductTypeId, txtProductType FROM dbo.tblProductType
GO
CREATE VIEW dbo.vProduct AS
SELECT intProductId, txtProductName, lintProductCategoryId, lintProductTypeId, lintProducerCompanyId, bolValid FROM dbo.tblProduct
GO
CREATE TABLE dbo.tSwPresence (
    iSwPresenceId int NOT NULL PRIMARY KEY,
    sSwPresence nvarchar(50) NOT NULL
)
GO
INSERT INTO dbo.tSwPresence (iSwPresenceId, sSwPresence) VALUES (1, N'Optional')
INSERT INTO dbo.tSwPresence (iSwPresenceId, sSwPresence) VALUES (2, N'Required')
INSERT INTO dbo.tSwPresence (iSwPresenceId, sSwPresence) VALUES (3, N'Prohibited')
GO
CREATE TABLE dbo.tSwProfile (
    iSwProfileId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sSwProfile nvarchar(100) NOT NULL,
    bMemberSwProfile bit NOT NULL DEFAULT 0,
    mDescription nvarchar(max) NULL,
    mNotes nvarchar(max) NULL
)
GO
CREATE TABLE dbo.tSwProfileProduct (
    liSwProfileId int NOT NULL REFERENCES dbo.tSwProfile (iSwProfileId),
    liProductId int NOT NULL REFERENCES dbo.tblProduct (intProductId),
    liSwPresenceId int NOT NULL REFERENCES dbo.tSwPresence (iSwPresenceId),
    PRIMARY KEY (liSwProfileId, liProductId)
)
GO
CREATE TABLE dbo.tSwProfileSwProfile (
    liSwProfileId int NOT NULL REFERENCES dbo.tSwProfile (iSwProfileId),
    liMemberSwProfileId int NOT NULL REFERENCES dbo.tSwProfile (iSwProfileId),
    PRIMARY KEY (liSwProfileId, liMemberSwProfileId)
)
GO

-- Custom columns (MIMEREX Admin, /f column): the columns added to the custom tables, their value
-- trees, the sections and languages that the values use, and the custom tables themselves.
CREATE TABLE dbo.tHdSection (
    iHdSectionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sHdSection nvarchar(100) NOT NULL
)
GO
INSERT INTO dbo.tHdSection (sHdSection) VALUES (N'Hardware'), (N'Software'), (N'Network')
GO
CREATE TABLE dbo.tColumn (
    iColumnId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sTable nvarchar(128) NOT NULL,
    sColumn nvarchar(128) NOT NULL,
    sTitle nvarchar(256) NULL,
    mDescription nvarchar(max) NULL,
    sType nvarchar(50) NOT NULL,
    nLength int NULL,
    bNull bit NOT NULL DEFAULT 1,
    bUseColumnValue bit NOT NULL DEFAULT 0,
    bMaxLength bit NOT NULL DEFAULT 0,
    nOrder float NOT NULL,
    Multiline bit NOT NULL DEFAULT 0,
    Localize bit NOT NULL DEFAULT 0,
    Removed int NULL
)
GO
CREATE TABLE dbo.tColumnValue (
    iColumnValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    liColumnId int NOT NULL REFERENCES dbo.tColumn (iColumnId),
    liHdSectionId int NULL REFERENCES dbo.tHdSection (iHdSectionId),
    ParentValue int NULL REFERENCES dbo.tColumnValue (iColumnValueId),
    ColumnValueShort nvarchar(256) NOT NULL,
    mColumnValue nvarchar(max) NULL,
    sExtra1 nvarchar(256) NULL,
    nOrder float NOT NULL,
    sPath nvarchar(max) NULL
)
GO
CREATE TABLE dbo.tLocale (
    iLocaleId int NOT NULL PRIMARY KEY,
    sLocale nvarchar(100) NOT NULL,
    bLocaleEnabled bit NOT NULL DEFAULT 0
)
GO
INSERT INTO dbo.tLocale (iLocaleId, sLocale, bLocaleEnabled) VALUES (1029, N'Czech', 1), (1031, N'German', 0), (1033, N'English', 1), (1036, N'French', 0), (1045, N'Polish', 0), (1051, N'Slovak', 0)
GO
CREATE TABLE dbo.tLocalization (
    iLocalizationId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sTable nvarchar(128) NOT NULL,
    sAttribute nvarchar(128) NOT NULL,
    iRecordId int NOT NULL,
    iLocaleId int NOT NULL REFERENCES dbo.tLocale (iLocaleId),
    mLocalization nvarchar(max) NULL
)
GO
CREATE TABLE dbo.ColumnValueLoc (
    ColumnValueId int NOT NULL,
    ColumnId int NOT NULL,
    LocaleId int NOT NULL,
    ColumnValue nvarchar(max) NULL,
    ColumnValueShort nvarchar(256) NULL,
    PRIMARY KEY (ColumnValueId, LocaleId)
)
GO
CREATE TABLE dbo.TicketTypeColumn (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TicketTypeId int NOT NULL,
    ColumnId int NOT NULL REFERENCES dbo.tColumn (iColumnId)
)
GO
CREATE TABLE dbo.TicketStateRequiredColumn (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TicketStateId int NOT NULL,
    ColumnId int NOT NULL REFERENCES dbo.tColumn (iColumnId)
)
GO
CREATE TABLE dbo.tHdTicketCust (
    liHdTicketId int NOT NULL PRIMARY KEY,
    Category nvarchar(100) NULL,
    CostCenter int NULL
)
GO
CREATE TABLE dbo.tNodeCust (
    liNodeId int NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.tUserCust (
    liUserId int NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.tComputerCust (
    liComputerId int NOT NULL PRIMARY KEY,
    Room nvarchar(50) NULL
)
GO
INSERT INTO dbo.tColumn (sTable, sColumn, sTitle, sType, nLength, bNull, bUseColumnValue, bMaxLength, nOrder, Multiline, Localize) VALUES
    (N'tHdTicketCust', N'Category', N'Category', N'nvarchar', 100, 1, 1, 0, 1, 0, 0),
    (N'tHdTicketCust', N'CostCenter', N'Cost centre', N'int', NULL, 1, 0, 0, 2, 0, 0),
    (N'tComputerCust', N'Room', N'Room', N'nvarchar', 50, 1, 0, 0, 3, 0, 0)
GO
INSERT INTO dbo.tColumnValue (liColumnId, liHdSectionId, ParentValue, ColumnValueShort, mColumnValue, nOrder, sPath) VALUES
    (1, 1, NULL, N'Hardware', N'Hardware', 1, N'Hardware'),
    (1, 1, 1, N'Printer', N'Printer', 2, N'Hardware/Printer'),
    (1, 2, NULL, N'Software', N'Software', 3, N'Software')
GO
-- Stores for each value of the column its path of short names from the root of its value tree.
CREATE PROCEDURE dbo.spUpdateColumnValuePath @ColumnId int
AS
WITH ValuePath (iColumnValueId, sPath) AS (
    SELECT iColumnValueId, CAST(ColumnValueShort AS nvarchar(4000)) FROM dbo.tColumnValue WHERE liColumnId = @ColumnId AND ParentValue IS NULL
    UNION ALL
    SELECT v.iColumnValueId, CAST(CONCAT(p.sPath, N'/', v.ColumnValueShort) AS nvarchar(4000)) FROM dbo.tColumnValue v INNER JOIN ValuePath p ON v.ParentValue = p.iColumnValueId
)
UPDATE dbo.tColumnValue SET sPath = ValuePath.sPath FROM ValuePath WHERE ValuePath.iColumnValueId = tColumnValue.iColumnValueId
GO

-- Computers (MIMEREX Admin, /f computers): the monitored computers and how each is reached over
-- WMI for the agent and .NET Framework installation.
CREATE TABLE dbo.tComputer (
    iComputerId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sComputerName nvarchar(255) NOT NULL,
    bWmiEnabled bit NOT NULL DEFAULT 1,
    bWmiIntegratedLogin bit NOT NULL DEFAULT 0,
    sWmiUser nvarchar(255) NOT NULL DEFAULT N'',
    sWmiRemotePath nvarchar(260) NOT NULL DEFAULT N'',
    sWmiPathAtRemoteComputer nvarchar(260) NOT NULL DEFAULT N''
)
GO
-- Named settings; Monitoring.ServerAddress, Monitoring.AuthenticationMethod (iPropertyValue) and
-- Monitoring.AuthenticationPassword are written by Options and into the agent's registry.
CREATE TABLE dbo.tProperty (
    sProperty nvarchar(100) NOT NULL PRIMARY KEY,
    sPropertyValue nvarchar(max) NULL,
    iPropertyValue int NULL
)
GO

-- Approval schemas (MIMEREX Admin, /f approvalschemas): the schemas, their steps (approvers), the
-- roles a step can name, and the tickets whose count marks a schema as used.
CREATE TABLE dbo.tRole (
    iRoleId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sRole nvarchar(100) NOT NULL
)
GO
INSERT INTO dbo.tRole (sRole) VALUES (N'Helpdesk'), (N'IT administrators'), (N'Purchasing')
GO
CREATE TABLE dbo.tApprovalSchema (
    iApprovalSchemaId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sApprovalSchema nvarchar(100) NULL,
    mApprovalSchemaDescription nvarchar(max) NULL,
    dApprovalSchemaCreated datetime NOT NULL DEFAULT (GETDATE()),
    dApprovalSchemaRemoved datetime NULL,
    AutoApproveStepsSameApprover bit NOT NULL DEFAULT 1
)
GO
CREATE TABLE dbo.tApprovalSchemaItem (
    iApprovalSchemaItemId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    liApprovalSchemaItemApprovalSchemaId int NOT NULL REFERENCES dbo.tApprovalSchema (iApprovalSchemaId),
    iApprovalSchemaItemOrder int NOT NULL,
    liApprovalSchemaItemAuthorityRoleId int NULL REFERENCES dbo.tRole (iRoleId),
    bApprovalSchemaItemAuthorityManagerOfUser bit NOT NULL DEFAULT 0,
    bApprovalSchemaItemAuthorityRootManagerOfUser bit NOT NULL DEFAULT 0,
    nExpirationHours float NULL,
    sApprovalSchemaItemCustomUrl nvarchar(255) NULL,
    sCustom nvarchar(255) NULL,
    AuthorityRequester bit NOT NULL DEFAULT 0,
    AutoApproveByRequester bit NOT NULL DEFAULT 0,
    OnlyRequesterOrHisManager bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE dbo.tHdTicket (
    iHdTicketId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sHdTicket nvarchar(255) NULL,
    liHdTicketApprovalSchemaId int NULL REFERENCES dbo.tApprovalSchema (iApprovalSchemaId)
)
GO

-- Opening hours (business-hours calendars) and their exceptions (MIMEREX Admin, /f openinghours)
CREATE TABLE dbo.tOpeningHours (
    iOpeningHoursId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sOpeningHours nvarchar(255) NOT NULL
)
GO
CREATE TABLE dbo.tOpeningHoursException (
    iOpeningHoursExceptionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    liOpeningHoursId int NOT NULL REFERENCES dbo.tOpeningHours (iOpeningHoursId),
    bOpen bit NOT NULL DEFAULT 0,
    dFrom datetime NOT NULL,
    dTo datetime NOT NULL,
    mNotes nvarchar(max) NULL
)
GO

-- Ticket processes (GenerateGraph): a process is a ticket type with its states and the transitions between them.
CREATE TABLE dbo.TicketType (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TicketType nvarchar(30) NOT NULL
)
GO

CREATE TABLE dbo.TicketStateBehavior (
    id int NOT NULL PRIMARY KEY,
    TicketStateBehavior nvarchar(50) NOT NULL
)
GO

INSERT INTO dbo.TicketStateBehavior (id, TicketStateBehavior) VALUES (1, N'New')
INSERT INTO dbo.TicketStateBehavior (id, TicketStateBehavior) VALUES (2, N'Normal')
INSERT INTO dbo.TicketStateBehavior (id, TicketStateBehavior) VALUES (3, N'Closed')
INSERT INTO dbo.TicketStateBehavior (id, TicketStateBehavior) VALUES (4, N'ClosedAndReleased')
GO

CREATE TABLE dbo.TicketState (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TicketTypeId int NOT NULL REFERENCES dbo.TicketType (id),
    TicketState nvarchar(50) NOT NULL,
    TicketStateBehaviorId int NOT NULL REFERENCES dbo.TicketStateBehavior (id),
    TransitToAllStates bit NOT NULL DEFAULT 0,
    CloseAfterSolution bit NOT NULL DEFAULT 0,
    IsApprovalState bit NOT NULL DEFAULT 0,
    OnApprovalStateId int NULL REFERENCES dbo.TicketState (id),
    OnRejectedStateId int NULL REFERENCES dbo.TicketState (id),
    OnCanceledStateId int NULL REFERENCES dbo.TicketState (id),
    OnExpiredStateId int NULL REFERENCES dbo.TicketState (id),
    ApprovalAutoStart bit NOT NULL DEFAULT 0,
    ApprovalSchemaId int NULL REFERENCES dbo.tApprovalSchema (iApprovalSchemaId),
    Removed datetime NULL
)
GO

CREATE TABLE dbo.TicketStateRelation (
    BeginTicketStateId int NOT NULL REFERENCES dbo.TicketState (id),
    EndTicketStateId int NOT NULL REFERENCES dbo.TicketState (id),
    PRIMARY KEY (BeginTicketStateId, EndTicketStateId)
)
GO

-- Nodes and users, the base tables of the report views vReportNode and vReportUser (made with
-- their custom columns by /f updatereportviews).
CREATE TABLE dbo.tNode (
    iNodeId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sNode nvarchar(255) NOT NULL
)
GO
CREATE TABLE dbo.tUser (
    iUserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sUser nvarchar(255) NOT NULL
)
GO
