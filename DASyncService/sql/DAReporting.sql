-- DAReporting.sql: the desktop-audit reporting database that DASyncService (002, through 008's
-- DAAssetsSync) reads over the linked server DAReporting. That database belongs to another
-- product; this script creates just the tables and columns the sync reads, with one audited
-- workstation and its last logon, for runs and tests against the database stand-in.

CREATE TABLE [HardwareInventory] (
	[ComputerIdentificationID] int NOT NULL PRIMARY KEY,
	[ComputerName] varchar(64) NULL,
	[OperatingSystem] varchar(128) NULL,
	[Manufacturer] varchar(64) NULL,
	[Model] varchar(64) NULL
)
GO

CREATE TABLE [Hardware_Processor] (
	[ComputerIdentificationID] int NOT NULL
)
GO

CREATE TABLE [UserSession] (
	[ComputerIdentificationID] int NOT NULL,
	[UserID] varchar(64) NULL,
	[SessionStartTimeLocal] datetime NULL
)
GO

INSERT INTO [HardwareInventory] ([ComputerIdentificationID], [ComputerName], [OperatingSystem], [Manufacturer], [Model]) VALUES (101, 'WKS-ACCOUNTS-01', 'Windows 7 Professional', 'Dell Inc.', 'OptiPlex 780')
INSERT INTO [Hardware_Processor] ([ComputerIdentificationID]) VALUES (101)
INSERT INTO [UserSession] ([ComputerIdentificationID], [UserID], [SessionStartTimeLocal]) VALUES (101, 'jsmith', '2009-03-20 08:15:00')
GO
