-- The ten tables of both model parts, on SQLite in place of SQL Server.
-- Keys: INT PRIMARY KEY reads back as Int32; the trigger after each table gives a new row its rowid as key.
-- Reports holds the columns of both parts: GenerateViaService (part 001), BuilderServiceAddress,
-- WebViewerAddress and UseAllAndOperator (part 002); the part that doesn't map a column gets its default.

CREATE TABLE CompanyInformations (
    CompanyInformationId INT PRIMARY KEY,
    Name TEXT,
    Attention TEXT,
    Address TEXT,
    Zip INT NOT NULL,
    City TEXT,
    State TEXT,
    Country TEXT,
    Phone TEXT,
    Fax TEXT,
    UserName TEXT
);
CREATE TRIGGER CompanyInformations_Identity AFTER INSERT ON CompanyInformations WHEN NEW.CompanyInformationId IS NULL
BEGIN UPDATE CompanyInformations SET CompanyInformationId = NEW.rowid WHERE rowid = NEW.rowid; END;

CREATE TABLE Connections (
    ConnectionId INT PRIMARY KEY,
    Name TEXT,
    ConnectionType INT NOT NULL,
    UserName TEXT,
    Password TEXT,
    ServerName TEXT,
    AuthenticationType INT NOT NULL,
    Database TEXT
);
CREATE TRIGGER Connections_Identity AFTER INSERT ON Connections WHEN NEW.ConnectionId IS NULL
BEGIN UPDATE Connections SET ConnectionId = NEW.rowid WHERE rowid = NEW.rowid; END;

CREATE TABLE CriteriaFieldSelections (
    CriteriaFieldSelectionId INT PRIMARY KEY,
    Name TEXT,
    ConnectionId INT REFERENCES Connections (ConnectionId),
    FieldName TEXT,
    Source TEXT,
    FieldSourceType INT NOT NULL
);
CREATE TRIGGER CriteriaFieldSelections_Identity AFTER INSERT ON CriteriaFieldSelections WHEN NEW.CriteriaFieldSelectionId IS NULL
BEGIN UPDATE CriteriaFieldSelections SET CriteriaFieldSelectionId = NEW.rowid WHERE rowid = NEW.rowid; END;

CREATE TABLE Letters (
    LetterId INT PRIMARY KEY,
    Name TEXT,
    Body TEXT,
    Type TEXT
);
CREATE TRIGGER Letters_Identity AFTER INSERT ON Letters WHEN NEW.LetterId IS NULL
BEGIN UPDATE Letters SET LetterId = NEW.rowid WHERE rowid = NEW.rowid; END;

CREATE TABLE Reports (
    ReportId INT PRIMARY KEY,
    Layout BLOB,
    Name TEXT,
    "Group" TEXT,
    GenerateViaService BIT NOT NULL DEFAULT 0,
    BuilderServiceAddress TEXT DEFAULT NULL,
    WebViewerAddress TEXT DEFAULT NULL,
    Description TEXT,
    CompanyInformationId INT REFERENCES CompanyInformations (CompanyInformationId),
    AllowChangeFieldname BIT NOT NULL,
    AllowRemoveFieldname BIT NOT NULL,
    AllowAddFieldname BIT NOT NULL,
    UseAllAndOperator BIT NOT NULL DEFAULT 0
);
CREATE TRIGGER Reports_Identity AFTER INSERT ON Reports WHEN NEW.ReportId IS NULL
BEGIN UPDATE Reports SET ReportId = NEW.rowid WHERE rowid = NEW.rowid; END;

CREATE TABLE CriteriaFields (
    CriteriaFieldId INT PRIMARY KEY,
    CriteriaFieldSelectionId INT REFERENCES CriteriaFieldSelections (CriteriaFieldSelectionId),
    FieldName TEXT,
    DataType TEXT,
    Description TEXT,
    IsRequired BIT NOT NULL,
    Show BIT NOT NULL,
    AllowSort BIT NOT NULL,
    ReportId INT NOT NULL REFERENCES Reports (ReportId),
    Conditions TEXT,
    EditCondition BIT NOT NULL
);
CREATE TRIGGER CriteriaFields_Identity AFTER INSERT ON CriteriaFields WHEN NEW.CriteriaFieldId IS NULL
BEGIN UPDATE CriteriaFields SET CriteriaFieldId = NEW.rowid WHERE rowid = NEW.rowid; END;

CREATE TABLE Datasources (
    DatasourceId INT PRIMARY KEY,
    ReportId INT NOT NULL REFERENCES Reports (ReportId),
    ConnectionId INT NOT NULL REFERENCES Connections (ConnectionId),
    Query TEXT,
    DataSourceType INT NOT NULL
);
CREATE TRIGGER Datasources_Identity AFTER INSERT ON Datasources WHEN NEW.DatasourceId IS NULL
BEGIN UPDATE Datasources SET DatasourceId = NEW.rowid WHERE rowid = NEW.rowid; END;

CREATE TABLE DesignParameters (
    DesignParameterId INT PRIMARY KEY,
    ReportId INT NOT NULL REFERENCES Reports (ReportId),
    Name TEXT,
    Description TEXT,
    Controls TEXT,
    Show BIT NOT NULL,
    SortId INT NOT NULL
);
CREATE TRIGGER DesignParameters_Identity AFTER INSERT ON DesignParameters WHEN NEW.DesignParameterId IS NULL
BEGIN UPDATE DesignParameters SET DesignParameterId = NEW.rowid WHERE rowid = NEW.rowid; END;

CREATE TABLE Filters (
    FilterId INT PRIMARY KEY,
    BeginGroup TEXT,
    EndGroup TEXT,
    "Join" TEXT,
    ReportId INT NOT NULL REFERENCES Reports (ReportId),
    FieldName TEXT,
    Description TEXT,
    "From" TEXT,
    "To" TEXT,
    Condition TEXT,
    DataType TEXT,
    SortId INT NOT NULL
);
CREATE TRIGGER Filters_Identity AFTER INSERT ON Filters WHEN NEW.FilterId IS NULL
BEGIN UPDATE Filters SET FilterId = NEW.rowid WHERE rowid = NEW.rowid; END;

CREATE TABLE Sorts (
    SortId INT PRIMARY KEY,
    SortField TEXT,
    ReportId INT NOT NULL REFERENCES Reports (ReportId),
    SortDirection INT NOT NULL
);
CREATE TRIGGER Sorts_Identity AFTER INSERT ON Sorts WHEN NEW.SortId IS NULL
BEGIN UPDATE Sorts SET SortId = NEW.rowid WHERE rowid = NEW.rowid; END;
