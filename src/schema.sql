-- The tables that the report's SQL reads, for the MariaDB stand-in (MSSQL mode) for SQL Server.
CREATE DATABASE IF NOT EXISTS reports;
CREATE DATABASE IF NOT EXISTS dbo;

CREATE TABLE IF NOT EXISTS reports.WorkOrderAssets (
    ID INT,
    LayerName VARCHAR(255),
    LayerID INT,
    AssetID VARCHAR(255),
    Location VARCHAR(255),
    IsMasterAsset INT,
    InstanceID INT,
    FacilityParentName VARCHAR(255),
    Name VARCHAR(255),
    Label VARCHAR(255),
    ValueAdded FLOAT,
    YearsAdded FLOAT
);

CREATE TABLE IF NOT EXISTS reports.WorkOrderChildWorkOrders (
    ID INT,
    LinkedWorkOrderID INT
);

CREATE TABLE IF NOT EXISTS reports.WorkOrderComments (
    ID INT,
    Commentor VARCHAR(255),
    CommentorID INT,
    Comment VARCHAR(255),
    CreationDate DATETIME,
    UpdateDate DATETIME
);

CREATE TABLE IF NOT EXISTS reports.WorkOrderDocuments (
    ID INT,
    Document VARCHAR(255),
    DocumentType VARCHAR(255),
    Url VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS reports.WorkOrders (
    ID INT,
    WorkOrderID VARCHAR(255),
    LoggedDate DATETIME,
    LoggedByID INT,
    LoggedByName VARCHAR(255),
    BeginDate DATETIME,
    EndDate DATETIME,
    AssignedDate DATETIME,
    AssignedToID INT,
    AssignedToName VARCHAR(255),
    AssignedByID INT,
    AssignedByName VARCHAR(255),
    TypeID INT,
    TypeName VARCHAR(255),
    DepartmentID INT,
    DepartmentName VARCHAR(255),
    GroupID INT,
    GroupName VARCHAR(255),
    ActivityDescriptionID INT,
    ActivityDescription VARCHAR(255),
    Location VARCHAR(255),
    Description VARCHAR(255),
    Priority INT,
    Status VARCHAR(255),
    StatusName VARCHAR(255),
    ClosureDate DATETIME,
    ClosedByID INT,
    ClosedByName VARCHAR(255),
    ParentWorkOrderID INT,
    ParentServiceRequestID INT,
    ParentID VARCHAR(255),
    LaborCost DECIMAL(18,2),
    EquipmentCost DECIMAL(18,2),
    InventoryCost DECIMAL(18,2),
    VendorCost DECIMAL(18,2),
    OtherCost DECIMAL(18,2),
    TotalCost DECIMAL(18,2),
    LaborCostDescription VARCHAR(255),
    EquipmentCostDescription VARCHAR(255),
    InventoryCostDescription VARCHAR(255),
    VendorCostDescription VARCHAR(255),
    OtherCostDescription VARCHAR(255),
    LaborHours DECIMAL(18,2),
    VendorHours DECIMAL(18,2),
    EstimatedLaborCost DECIMAL(18,2),
    EstimatedEquipmentCost DECIMAL(18,2),
    EstimatedInventoryCost DECIMAL(18,2),
    EstimatedVendorCost DECIMAL(18,2),
    EstimatedOtherCost DECIMAL(18,2),
    EstimatedTotalCost DECIMAL(18,2),
    EstimatedLaborCostDescription VARCHAR(255),
    EstimatedEquipmentCostDescription VARCHAR(255),
    EstimatedInventoryCostDescription VARCHAR(255),
    EstimatedVendorCostDescription VARCHAR(255),
    EstimatedOtherCostDescription VARCHAR(255),
    EstimatedLaborHours DECIMAL(18,2),
    EstimatedVendorHours DECIMAL(18,2)
);

CREATE TABLE IF NOT EXISTS reports.WorkOrderTasks (
    ID INT,
    Position INT,
    Description VARCHAR(255),
    Notes VARCHAR(255),
    DateCompleted DATETIME,
    IsCompleted INT
);

CREATE TABLE IF NOT EXISTS reports.WorkOrderUserSelectionSet (
    UserID INT,
    ID INT
);

CREATE TABLE IF NOT EXISTS dbo.Permit_Types (
    Permit_Type VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS dbo.ValueOfPermits (
    Permit_Type VARCHAR(255),
    App_Approval_Date DATETIME,
    Estimated_Project_Value DECIMAL(18,2)
);
