-- Used by the database tests only until the program's schema hdsql81.sql is there: a few of its
-- tables, as the code reads them.
CREATE TABLE [USERS] (
	[US_USER_ID] [int] NOT NULL CONSTRAINT [PK_USERS] PRIMARY KEY,
	[US_LOGON_NAME] [varchar] (50) NULL,
	[US_FULL_NAME] [varchar] (100) NULL,
	[US_INACTIVE] [int] NULL CONSTRAINT [DF_USERS_US_INACTIVE] DEFAULT (0),
	[US_WEIGHT] [float] NULL,
	[US_COMMENTS] [text] NULL
)
GO
CREATE TABLE [SYSTEM_PARMS] (
	[PARM_ID] [varchar] (50) NOT NULL,
	[PARM_ID_SEQ] [int] NOT NULL,
	[PARM_VALUE] [varchar] (255) NULL,
	[PARM_VALUE_LONG] [text] NULL
)
GO
CREATE TABLE [CUSTOMIZATION_WINDOW] (
	[CW_ID] [int] IDENTITY (1, 1) NOT NULL,
	[CW_NAME] [varchar] (100) NOT NULL
)
GO
