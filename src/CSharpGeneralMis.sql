-- Schema of the CSharpGeneralMis database (SQL Server) that Model.ssdl describes.

CREATE TABLE dbo.T_Module (
    MODULEID int IDENTITY(1,1) PRIMARY KEY,
    MODULENAME nvarchar(max) NULL,
    ASSEMBLYNAME nvarchar(max) NULL,
    MODULECLASS nvarchar(max) NULL,
    FUNHOTKEY nvarchar(max) NULL,
    FUNSHORTCUT nvarchar(max) NULL,
    IMAGEINDEX nvarchar(max) NULL,
    WINDOWSTATE nvarchar(max) NULL,
    ORDERQTY decimal(18,2) NULL,
    MENUNEEDSEPARATOR nvarchar(max) NULL,
    PARENTMODULEID int NULL,
    REMARK nvarchar(max) NULL,
    TR datetime NULL,
    AffecPropertys nvarchar(max) NULL
);

CREATE TABLE dbo.T_Role (
    RoleId int IDENTITY(1,1) PRIMARY KEY,
    RoleName nvarchar(max) NULL,
    RoleDesp nvarchar(max) NULL,
    TR datetime NULL
);

CREATE TABLE dbo.T_BlakDiskItem (
    ID int IDENTITY(1,1) PRIMARY KEY,
    DiskType int NULL,
    DiskTypeNo int NULL,
    Total int NULL,
    BlankDiskId int NULL,
    RMB decimal(18,2) NULL
);

CREATE TABLE dbo.T_BlankDisk (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Department int NULL,
    ApplyDate datetime NULL,
    Applyer int NULL,
    Description nvarchar(max) NULL,
    DepManager int NULL,
    CorpManager int NULL,
    DepCheckStatus int NULL,
    CorpChekStatus int NULL,
    DepCheckDatetime datetime NULL,
    CorpCheckDatetime datetime NULL,
    IsBatckApply int NULL,
    ItemsId nvarchar(max) NULL,
    RejectReason nvarchar(max) NULL,
    Status int NULL
);

CREATE TABLE dbo.T_BlankDiskDraw (
    Id int IDENTITY(1,1) PRIMARY KEY,
    department int NULL,
    applyer int NULL,
    applytime datetime NULL,
    DiskType int NULL,
    DiskTypeNo int NULL,
    Total int NULL,
    Description nvarchar(max) NULL,
    DepManager int NULL,
    DepCheckStatus int NULL,
    DepCheckDatetime datetime NULL,
    SN nvarchar(max) NULL,
    Status int NULL,
    BackTime datetime NULL,
    Operator int NULL,
    OperateTime datetime NULL,
    RejectReason nvarchar(max) NULL,
    Avilabletotal int NULL,
    BlankDiskSN_JY nvarchar(max) NULL,
    BlankDiskSN_GH nvarchar(max) NULL
);

CREATE TABLE dbo.T_BlankDiskInfo (
    Id int IDENTITY(1,1) PRIMARY KEY,
    DiskType int NULL,
    DiskTypeNo int NULL,
    SN nvarchar(max) NULL,
    StorageNo nvarchar(max) NULL,
    Total int NULL,
    AddTime datetime NULL,
    Employee int NULL,
    Department int NULL,
    Status int NULL
);

CREATE TABLE dbo.T_BlankDiskJHhistory (
    Id int IDENTITY(1,1) PRIMARY KEY,
    BlankDiskId int NULL,
    OperationType nvarchar(max) NULL,
    Operator nvarchar(max) NULL,
    Operatime datetime NULL,
    FormId int NULL
);

CREATE TABLE dbo.T_BookDrawDetail (
    ID int IDENTITY(1,1) PRIMARY KEY,
    BookId int NULL,
    Applyor nvarchar(max) NULL,
    BorrowTime datetime NULL,
    ReturnTime datetime NULL,
    Remark nvarchar(max) NULL,
    BookStatus int NULL
);

CREATE TABLE dbo.T_BookInfo (
    ID int IDENTITY(1,1) PRIMARY KEY,
    SN nvarchar(max) NULL,
    BookName nvarchar(max) NULL,
    BookType int NULL,
    Press int NULL,
    VertionDate datetime NULL,
    Author nvarchar(max) NULL,
    Price decimal(18,2) NULL,
    Bookshelf nvarchar(max) NULL,
    Specification nvarchar(max) NULL,
    Number int NULL,
    Remark nvarchar(max) NULL,
    AddDatetime datetime NULL,
    BookStatus int NULL,
    Applyor nvarchar(max) NULL
);

CREATE TABLE dbo.T_BookJHDetails (
    Id int IDENTITY(1,1) PRIMARY KEY,
    BookId int NULL,
    BookName nvarchar(max) NULL,
    OperationStatus nvarchar(max) NULL,
    Operator nvarchar(max) NULL,
    OperationTime datetime NULL,
    FormID int NULL
);

CREATE TABLE dbo.T_BookPress (
    id int IDENTITY(1,1) PRIMARY KEY,
    PressName nvarchar(max) NULL,
    Description nvarchar(max) NULL
);

CREATE TABLE dbo.T_BookType (
    id int IDENTITY(1,1) PRIMARY KEY,
    BookType nvarchar(max) NULL,
    Description nvarchar(max) NULL
);

CREATE TABLE dbo.T_Company (
    Id int IDENTITY(1,1) PRIMARY KEY,
    FactoryName nvarchar(max) NULL,
    FactoryDesp nvarchar(max) NULL,
    TIMESTAMP datetime NULL
);

CREATE TABLE dbo.T_Department (
    Id int IDENTITY(1,1) PRIMARY KEY,
    DepartmentName nvarchar(max) NULL,
    PHONE nvarchar(max) NULL,
    ADDRESS nvarchar(max) NULL,
    MANAGER nvarchar(max) NULL,
    DEPDESCRIPTION nvarchar(max) NULL,
    FACTORYID int NULL,
    PARENTDEPID int NULL,
    TIMESTAMP datetime NULL,
    FactoryName nvarchar(max) NULL
);

CREATE TABLE dbo.T_DiskImage (
    Id int IDENTITY(1,1) PRIMARY KEY,
    DiskId int NULL,
    ImageBinary varbinary(max) NULL,
    Createtime datetime NULL
);

CREATE TABLE dbo.T_DiskInfo (
    Id int IDENTITY(1,1) PRIMARY KEY,
    DiskType int NULL,
    DiskTypeNo int NULL,
    ItemType nvarchar(max) NULL,
    SN nvarchar(max) NULL,
    StoreNo nvarchar(max) NULL,
    ProductionTime datetime NULL,
    InTime datetime NULL,
    Program nvarchar(max) NULL,
    ProgramItems nvarchar(max) NULL,
    DiskStatus int NULL
);

CREATE TABLE dbo.T_DiskJHhistory (
    ID int IDENTITY(1,1) PRIMARY KEY,
    DiskId int NULL,
    OperationType nvarchar(max) NULL,
    Operator nvarchar(max) NULL,
    Operatetime datetime NULL,
    FormID int NULL
);

CREATE TABLE dbo.T_DiskType (
    id int IDENTITY(1,1) PRIMARY KEY,
    DiskType nvarchar(max) NULL,
    Descriptionstr nvarchar(max) NULL,
    TypeNum int NULL
);

CREATE TABLE dbo.T_DiskTypeNo (
    id int IDENTITY(1,1) PRIMARY KEY,
    DiskTypeNo nvarchar(max) NULL,
    Description nvarchar(max) NULL
);

CREATE TABLE dbo.T_DiskWithDrawDetail (
    ID int IDENTITY(1,1) PRIMARY KEY,
    DiskID int NULL,
    BorrowApplor int NULL,
    BorrowDate datetime NULL,
    BackDate datetime NULL,
    Remark nvarchar(max) NULL,
    DepManager int NULL,
    DepCheckStatus int NULL,
    DepCheckDate datetime NULL,
    DiskStatus int NULL
);

CREATE TABLE dbo.T_Function (
    PURVIEWID int IDENTITY(1,1) PRIMARY KEY,
    FUNCTIONID int NULL,
    MODULEID int NULL,
    ORDERQTY int NULL,
    FUNCTIONNAME nvarchar(max) NULL,
    METHODNAME nvarchar(max) NULL,
    TOOLTIPTEXT nvarchar(max) NULL,
    IMAGEINDEX nvarchar(max) NULL,
    PARAMETERS nvarchar(max) NULL,
    TR datetime NULL,
    CONSTRAINT FK_T_Function_T_Module FOREIGN KEY (MODULEID) REFERENCES dbo.T_Module (MODULEID)
);

CREATE TABLE dbo.T_OnlineState (
    ID int IDENTITY(1,1) PRIMARY KEY,
    USERID int NULL,
    COMPUTERNAME nvarchar(max) NULL,
    IPADDRESS nvarchar(max) NULL,
    LOGINTIME datetime NULL,
    LASTTIME decimal(18,2) NULL
);

CREATE TABLE dbo.T_Permission (
    ID int IDENTITY(1,1) PRIMARY KEY,
    ROLEID int NULL,
    PURVIEWID int NULL,
    TR datetime NULL,
    CONSTRAINT T_Permission_roles FOREIGN KEY (ROLEID) REFERENCES dbo.T_Role (RoleId)
);

CREATE TABLE dbo.T_ProgramIndexform (
    Id int IDENTITY(1,1) PRIMARY KEY,
    DiskType int NULL,
    DiskTypeNo int NULL,
    ItemType nvarchar(max) NULL,
    SN nvarchar(max) NULL,
    Program nvarchar(max) NULL,
    ProgramItems nvarchar(max) NULL,
    Department int NULL,
    StorageNo nvarchar(max) NULL,
    ProductionTime datetime NULL,
    InTime datetime NULL,
    DiskStatus int NULL,
    Lanmu nvarchar(max) NULL,
    Operater nvarchar(max) NULL,
    GUID nvarchar(max) NULL,
    Techmanager nvarchar(max) NULL,
    Actor nvarchar(max) NULL,
    Producer nvarchar(max) NULL,
    ProgramTimeTotal nvarchar(max) NULL
);

CREATE TABLE dbo.T_SystemUser (
    USERID int IDENTITY(1,1) PRIMARY KEY,
    USERNAME nvarchar(max) NULL,
    TELEPHONE nvarchar(max) NULL,
    EMAIL nvarchar(max) NULL,
    PASSWORD varbinary(max) NULL,
    DEPARTMENTID int NULL,
    USERTYPE nvarchar(max) NULL,
    USERSTATE int NULL,
    MOBILEPHONE nvarchar(max) NULL,
    TR datetime NULL,
    ROLEID int NULL,
    Creator int NULL,
    CONSTRAINT FK_T_SystemUser_T_Role FOREIGN KEY (ROLEID) REFERENCES dbo.T_Role (RoleId)
);
