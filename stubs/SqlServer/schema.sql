-- Schema of the SQL Server stand-in: the tables the program's SQL names, with SQL Server's type
-- names. An identity column is SQLite's INTEGER PRIMARY KEY AUTOINCREMENT, which numbers rows as
-- SQL Server's IDENTITY would.
CREATE TABLE Customer (
    CustID UNIQUEIDENTIFIER NOT NULL UNIQUE,
    cusnum INTEGER PRIMARY KEY AUTOINCREMENT,
    custfirstname VARCHAR(50) NOT NULL,
    custlastname VARCHAR(50) NOT NULL,
    othername VARCHAR(50),
    isbusiness BIT,
    custphonearea VARCHAR(10),
    custphone VARCHAR(20) NOT NULL,
    baddr1 VARCHAR(50),
    baddr2 VARCHAR(50),
    bcity VARCHAR(50),
    bstate VARCHAR(10),
    bzip VARCHAR(20),
    bcountry VARCHAR(50),
    saddr1 VARCHAR(50),
    saddr2 VARCHAR(50),
    scity VARCHAR(50),
    sstate VARCHAR(10),
    szip VARCHAR(20),
    scountry VARCHAR(50),
    altphone VARCHAR(20),
    workphone VARCHAR(20),
    taxidnum VARCHAR(20),
    terms VARCHAR(20),
    preferredpaymethod VARCHAR(50),
    employer VARCHAR(50),
    ccardnum VARCHAR(50),
    ccardtype VARCHAR(20),
    ccardexpire VARCHAR(20),
    empidsignup VARCHAR(20),
    firstvisit DATETIME,
    empidedit VARCHAR(20),
    ssn VARCHAR(20),
    birthdate DATETIME,
    alertflag BIT,
    accountok BIT,
    printinvoices BIT,
    financecharge BIT,
    paytype VARCHAR(20),
    tablenum TINYINT,
    callflag BIT,
    longdist BIT,
    taxable BIT,
    starch VARCHAR(20),
    finish VARCHAR(20),
    isVIP BIT,
    referredbycusid VARCHAR(50),
    rewardsnum VARCHAR(20),
    rewardspassw VARCHAR(20),
    frequentcredit DECIMAL(18,0),
    creditlimit DECIMAL(18,0),
    discounttype VARCHAR(20),
    ok2charge BIT,
    shownotes BIT,
    emailnotify BIT,
    emailhome VARCHAR(100),
    ehomeok BIT,
    emailwork VARCHAR(100),
    eworkok BIT,
    custstorenum VARCHAR(20),
    driverslicnum VARCHAR(20),
    notes VARCHAR(1000),
    custpicture IMAGE
);

CREATE TABLE Orders (
    OrderNumber INTEGER PRIMARY KEY AUTOINCREMENT,
    CustID UNIQUEIDENTIFIER,
    OrderDate DATETIME,
    ReadyDate DATETIME,
    DueDate DATETIME,
    OrderStatus VARCHAR(20),
    OrderCashAmt MONEY,
    OrderCheckAmt MONEY,
    OrderCCAcqrefdata VARCHAR(50)
);

CREATE TABLE OrderDetails (
    OrderDetailID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderNumber INT NOT NULL,
    IConbio INT,
    ItemID INT,
    DeptID INT,
    ItemText VARCHAR(50),
    ExtendedPrice MONEY,
    Qty INT,
    Tagnum INT,
    Discount MONEY,
    Delamt MONEY,
    Disamt MONEY,
    Docolor TINYINT,
    Transid INT,
    Apdisid INT,
    Dept TINYINT
);

CREATE TABLE Racks (
    RackID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderNumber INT NOT NULL,
    RackFrom VARCHAR(10),
    RackText VARCHAR(50),
    RackDate DATETIME
);

CREATE TABLE Departments (
    DeptID INT PRIMARY KEY,
    DeptName VARCHAR(50)
);
