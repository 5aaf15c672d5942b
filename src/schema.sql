-- Creates the tables of the base system on SQLite. Guids and times are stored as text.

CREATE TABLE Sys_Button (
    ButtonId TEXT PRIMARY KEY,
    ButtonName TEXT
);

CREATE TABLE Sys_Config (
    ConfigId TEXT PRIMARY KEY,
    ItemCode TEXT,
    ItemValue TEXT
);

CREATE TABLE Sys_DicItem (
    DataItemId TEXT PRIMARY KEY,
    ItemName TEXT,
    DeleteMark INTEGER
);

CREATE TABLE Sys_DicItemDetail (
    ItemDetailId TEXT PRIMARY KEY,
    DataItemId TEXT,
    DicItemCode TEXT,
    ItemName TEXT,
    SortNo INTEGER,
    DeleteMark INTEGER
);

CREATE TABLE Sys_Exception (
    LogId TEXT PRIMARY KEY,
    OrgId TEXT,
    OrgName TEXT,
    Source TEXT,
    LoginIP TEXT,
    MacAddress TEXT,
    ErrorText TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    Memo TEXT,
    CreateTime TEXT
);

CREATE TABLE Sys_LoginLog (
    LogId TEXT PRIMARY KEY,
    OrgId TEXT,
    OrgName TEXT,
    LoginDevice INTEGER,
    LoginIP TEXT,
    MacAddress TEXT,
    UserId TEXT,
    UserName TEXT,
    CreateTime TEXT,
    Memo TEXT,
    Status INTEGER
);

CREATE TABLE Sys_Module (
    ModuleId TEXT PRIMARY KEY,
    ModuleName TEXT
);

CREATE TABLE Sys_OperateLog (
    LogId TEXT PRIMARY KEY,
    OrgId TEXT,
    OrgName TEXT,
    TableName TEXT,
    OperationType INTEGER,
    IPAddress TEXT,
    MacAddress TEXT,
    Memo TEXT,
    CreateUserId TEXT,
    CreateUserName TEXT,
    CreateTime TEXT
);

CREATE TABLE Sys_Organization (
    OrgId TEXT PRIMARY KEY,
    OrgName TEXT,
    DeleteMark INTEGER
);

CREATE TABLE Sys_Permission (
    PermissionId TEXT PRIMARY KEY,
    ObjectId TEXT,
    Category INTEGER,
    ModuleType INTEGER,
    ItemId TEXT
);

CREATE TABLE Sys_Role (
    RoleId TEXT PRIMARY KEY,
    RoleName TEXT
);

CREATE TABLE Sys_User (
    UserId TEXT PRIMARY KEY,
    UserCode TEXT,
    UserPassword TEXT,
    UserName TEXT,
    OrgId TEXT,
    OrgName TEXT,
    EnabledMark INTEGER
);

CREATE TABLE Sys_UserModule (
    UserModuleId TEXT PRIMARY KEY,
    UserId TEXT,
    ModuleId TEXT
);

CREATE TABLE Sys_UserRelation (
    RelationId TEXT PRIMARY KEY,
    UserId TEXT,
    ObjectId TEXT
);
