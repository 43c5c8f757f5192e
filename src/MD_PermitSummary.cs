/*
 * Builds a Stimulsoft report that lists each permit type and shows a currency total of the
 * estimated project value of that type's permits approved between FromDate and ToDate. The
 * constructor runs InitializeComponent, which sets up one page with three bands: a master band
 * over PermitTypes, a detail band over PermitList linked to it through Relation1 on Permit_Type,
 * and a footer that holds the total. Each data source gets its SQL text from its own Connecting
 * handler. While the report renders, the detail band's filter keeps only rows inside the date
 * range, and its Rendering event adds each row's value to Text2_Sum1. At the band's end the footer
 * text is bound to a delegate that formats that sum.
 */
namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Print;
    
    
    /// <summary>
    /// Holds the report's parameters, layout components, aggregate and data sources as public
    /// fields. InitializeComponent assigns every one of them, so none of them can be used before
    /// the constructor returns.
    /// </summary>
    public class MD_PermitSummary : StiReport
    {
        
        /// <summary>
        /// Parent/child link from PermitTypes (parent) to PermitList (child) on equal Permit_Type
        /// values. DataBand2 selects this link by the name Relation1, and PermitList.Relation1
        /// reads the parent row through the same name, so that name must stay the same in all three
        /// places.
        /// </summary>
        public StiDataRelation ParentRelation1;
        
        /// <summary>
        /// UserID, ReportID, ProviderType and ReportName mirror dictionary variables of the same
        /// names. InitializeComponent gives each field the same default it gives the matching
        /// variable, so a change to one default has to be made in both places.
        /// </summary>
        public int UserID;
        
        public int ReportID;
        
        public int ProviderType;
        
        public string ReportName;
        
        /// <summary>
        /// Inclusive lower bound of the approval-date test in DataBand2__GetFilter. Its dictionary
        /// variable and this field are both given a default in InitializeComponent.
        /// </summary>
        public DateTime FromDate;
        
        /// <summary>
        /// Inclusive upper bound, compared against the full DateTime including the time of day. If
        /// ToDate holds midnight at the start of a day, a permit approved at 10:00 that same day is
        /// later than ToDate and is dropped.
        /// </summary>
        public DateTime ToDate;
        
        /// <summary>
        /// The report's only page: letter size, 8.5 by 11 inches with 0.39-inch margins on every
        /// side. It holds DataBand1, DataBand2 and FooterBand1 in that order.
        /// </summary>
        public StiPage Page1;
        
        /// <summary>
        /// Master band over PermitTypes, printing one 0.2-inch row per permit type: the type name
        /// in Text1 with a line under it. PrintIfDetailEmpty makes a type's row print even when
        /// DataBand2 keeps no permits for it.
        /// </summary>
        public StiDataBand DataBand1;
        
        /// <summary>
        /// Shows the current PermitTypes row's Permit_Type, supplied by Text1__GetValue.
        /// </summary>
        public StiText Text1;
        
        public StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        
        /// <summary>
        /// Detail band over PermitList, with DataBand1 as its master and Relation1 as its link, so
        /// for each type row it walks only the permits with that Permit_Type. Its height is zero,
        /// so it prints nothing itself. It only drives the date filter and the running sum through
        /// its four event handlers.
        /// </summary>
        public StiDataBand DataBand2;
        
        /// <summary>
        /// Footer placed after DataBand2 on the page. Its only component is Text2, the total.
        /// </summary>
        public StiFooterBand FooterBand1;
        
        /// <summary>
        /// Displays the summed estimated project value. Its GetValue handler stores only expression
        /// text; the shown value comes from Text2_GetValue_End, which DataBand2__EndRender binds,
        /// and is formatted by the currency format set on Text2.
        /// </summary>
        public StiText Text2;
        
        /// <summary>
        /// Decimal sum shared by three DataBand2 handlers: BeginRender resets it, Rendering adds
        /// one value per row, and Text2_GetValue_End reads it. It is also the only entry in the
        /// report's AggregateFunctions.
        /// </summary>
        public StiSumDecimalFunctionService Text2_Sum1;
        
        /// <summary>
        /// Page watermark with a 100-point Arial font and black text at alpha 50 out of 255. No
        /// image is set here.
        /// </summary>
        public StiWatermark Page1_Watermark;
        
        /// <summary>
        /// A default StiPrinterSettings instance that InitializeComponent also assigns to the
        /// report's PrinterSettings.
        /// </summary>
        public StiPrinterSettings MD_PermitSummary_PrinterSettings;
        
        /// <summary>
        /// The seven sources from here through WorkOrderUserSelectionSet read from the first of the
        /// two SQL connections. Each is registered in the dictionary and gets its SQL text from a
        /// Connecting handler.
        /// </summary>
        public WorkOrderAssetsDataSource WorkOrderAssets;
        
        public WorkOrderChildWorkOrdersDataSource WorkOrderChildWorkOrders;
        
        public WorkOrderCommentsDataSource WorkOrderComments;
        
        public WorkOrderDocumentsDataSource WorkOrderDocuments;
        
        public WorkOrdersDataSource WorkOrders;
        
        public WorkOrderTasksDataSource WorkOrderTasks;
        
        public WorkOrderUserSelectionSetDataSource WorkOrderUserSelectionSet;
        
        /// <summary>
        /// One row per permit type, read from the Permits connection; DataBand1 iterates these
        /// rows.
        /// </summary>
        public PermitTypesDataSource PermitTypes;
        
        /// <summary>
        /// Permit rows with type, approval date and estimated value, read from the Permits
        /// connection. They are joined to PermitTypes through Relation1 and iterated by DataBand2.
        /// </summary>
        public PermitListDataSource PermitList;
        
        /// <summary>
        /// Typed view of the PermitTypes row that a PermitList row points to. It wraps the
        /// StiDataRow it is given and exposes only the Permit_Type column.
        /// </summary>
        public class ParentRelation1Relation : StiDataRow
        {
            
            public ParentRelation1Relation(StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Reads Permit_Type from the wrapped parent row and converts it to string with
            /// StiReport.ChangeType.
            /// </summary>
            public virtual string Permit_Type
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Permit_Type"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// SQL source whose empty fourth constructor argument is its command text;
        /// GetWorkOrderAssets_SqlCommand fills that in when the source connects. Every property
        /// reads one column of the current row by name and converts it with StiReport.ChangeType to
        /// the property's type.
        /// </summary>
        public class WorkOrderAssetsDataSource : StiSqlSource
        {
            
            public WorkOrderAssetsDataSource() : 
                    base("VUEWorksDB", "WorkOrderAssets", "WorkOrderAssets", "", true, false, 30)
            {
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
            
            public virtual string LayerName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["LayerName"], typeof(string), true)));
                }
            }
            
            public virtual int LayerID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["LayerID"], typeof(int), true)));
                }
            }
            
            public virtual string AssetID
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["AssetID"], typeof(string), true)));
                }
            }
            
            public virtual string Location
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Location"], typeof(string), true)));
                }
            }
            
            public virtual int IsMasterAsset
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IsMasterAsset"], typeof(int), true)));
                }
            }
            
            public virtual int InstanceID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["InstanceID"], typeof(int), true)));
                }
            }
            
            public virtual string FacilityParentName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FacilityParentName"], typeof(string), true)));
                }
            }
            
            public virtual string Name
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Name"], typeof(string), true)));
                }
            }
            
            public virtual string Label
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Label"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Read as float rather than decimal, matching the float type declared for this column
            /// in InitializeComponent; the same holds for YearsAdded.
            /// </summary>
            public virtual float ValueAdded
            {
                get
                {
                    return ((float)(StiReport.ChangeType(this["ValueAdded"], typeof(float), true)));
                }
            }
            
            public virtual float YearsAdded
            {
                get
                {
                    return ((float)(StiReport.ChangeType(this["YearsAdded"], typeof(float), true)));
                }
            }
        }
        
        /// <summary>
        /// Two integer columns, with command text set by GetWorkOrderChildWorkOrders_SqlCommand.
        /// </summary>
        public class WorkOrderChildWorkOrdersDataSource : StiSqlSource
        {
            
            public WorkOrderChildWorkOrdersDataSource() : 
                    base("VUEWorksDB", "WorkOrderChildWorkOrders", "WorkOrderChildWorkOrders", "", true, false, 30)
            {
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
            
            public virtual int LinkedWorkOrderID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["LinkedWorkOrderID"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Comment rows with author, text and two timestamps; the command text is set by
        /// GetWorkOrderComments_SqlCommand.
        /// </summary>
        public class WorkOrderCommentsDataSource : StiSqlSource
        {
            
            public WorkOrderCommentsDataSource() : 
                    base("VUEWorksDB", "WorkOrderComments", "WorkOrderComments", "", true, false, 30)
            {
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
            
            public virtual string Commentor
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Commentor"], typeof(string), true)));
                }
            }
            
            public virtual int CommentorID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CommentorID"], typeof(int), true)));
                }
            }
            
            public virtual string Comment
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Comment"], typeof(string), true)));
                }
            }
            
            public virtual DateTime CreationDate
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["CreationDate"], typeof(DateTime), true)));
                }
            }
            
            public virtual DateTime UpdateDate
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["UpdateDate"], typeof(DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Document rows with name, type and Url; the command text is set by
        /// GetWorkOrderDocuments_SqlCommand.
        /// </summary>
        public class WorkOrderDocumentsDataSource : StiSqlSource
        {
            
            public WorkOrderDocumentsDataSource() : 
                    base("VUEWorksDB", "WorkOrderDocuments", "WorkOrderDocuments", "", true, false, 30)
            {
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
            
            public virtual string Document
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Document"], typeof(string), true)));
                }
            }
            
            public virtual string DocumentType
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DocumentType"], typeof(string), true)));
                }
            }
            
            public virtual string Url
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Url"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// The widest source, with cost, hour and estimate columns. Each getter converts
        /// independently to its own type, so a property's type and the column type declared in
        /// InitializeComponent have to be changed together.
        /// </summary>
        public class WorkOrdersDataSource : StiSqlSource
        {
            
            public WorkOrdersDataSource() : 
                    base("VUEWorksDB", "WorkOrders", "WorkOrders", "", true, false, 30)
            {
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
            
            public virtual string WorkOrderID
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["WorkOrderID"], typeof(string), true)));
                }
            }
            
            public virtual DateTime LoggedDate
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["LoggedDate"], typeof(DateTime), true)));
                }
            }
            
            public virtual int LoggedByID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["LoggedByID"], typeof(int), true)));
                }
            }
            
            public virtual string LoggedByName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["LoggedByName"], typeof(string), true)));
                }
            }
            
            public virtual DateTime BeginDate
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["BeginDate"], typeof(DateTime), true)));
                }
            }
            
            public virtual DateTime EndDate
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["EndDate"], typeof(DateTime), true)));
                }
            }
            
            public virtual DateTime AssignedDate
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["AssignedDate"], typeof(DateTime), true)));
                }
            }
            
            public virtual int AssignedToID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["AssignedToID"], typeof(int), true)));
                }
            }
            
            public virtual string AssignedToName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["AssignedToName"], typeof(string), true)));
                }
            }
            
            public virtual int AssignedByID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["AssignedByID"], typeof(int), true)));
                }
            }
            
            public virtual string AssignedByName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["AssignedByName"], typeof(string), true)));
                }
            }
            
            public virtual int TypeID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["TypeID"], typeof(int), true)));
                }
            }
            
            public virtual string TypeName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TypeName"], typeof(string), true)));
                }
            }
            
            public virtual int DepartmentID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["DepartmentID"], typeof(int), true)));
                }
            }
            
            public virtual string DepartmentName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DepartmentName"], typeof(string), true)));
                }
            }
            
            public virtual int GroupID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["GroupID"], typeof(int), true)));
                }
            }
            
            public virtual string GroupName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GroupName"], typeof(string), true)));
                }
            }
            
            public virtual int ActivityDescriptionID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ActivityDescriptionID"], typeof(int), true)));
                }
            }
            
            public virtual string ActivityDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ActivityDescription"], typeof(string), true)));
                }
            }
            
            public virtual string Location
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Location"], typeof(string), true)));
                }
            }
            
            public virtual string Description
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Description"], typeof(string), true)));
                }
            }
            
            public virtual int Priority
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["Priority"], typeof(int), true)));
                }
            }
            
            public virtual string Status
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Status"], typeof(string), true)));
                }
            }
            
            public virtual string StatusName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["StatusName"], typeof(string), true)));
                }
            }
            
            public virtual DateTime ClosureDate
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["ClosureDate"], typeof(DateTime), true)));
                }
            }
            
            public virtual int ClosedByID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ClosedByID"], typeof(int), true)));
                }
            }
            
            public virtual string ClosedByName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ClosedByName"], typeof(string), true)));
                }
            }
            
            public virtual int ParentWorkOrderID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ParentWorkOrderID"], typeof(int), true)));
                }
            }
            
            public virtual int ParentServiceRequestID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ParentServiceRequestID"], typeof(int), true)));
                }
            }
            
            public virtual string ParentID
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ParentID"], typeof(string), true)));
                }
            }
            
            public virtual decimal LaborCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["LaborCost"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal EquipmentCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["EquipmentCost"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal InventoryCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["InventoryCost"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VendorCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VendorCost"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal OtherCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["OtherCost"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Read directly from its own column. Nothing in this class adds up the other cost
            /// columns.
            /// </summary>
            public virtual decimal TotalCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TotalCost"], typeof(decimal), true)));
                }
            }
            
            public virtual string LaborCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["LaborCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual string EquipmentCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["EquipmentCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual string InventoryCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["InventoryCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual string VendorCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["VendorCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual string OtherCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["OtherCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual decimal LaborHours
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["LaborHours"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VendorHours
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VendorHours"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal EstimatedLaborCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["EstimatedLaborCost"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal EstimatedEquipmentCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["EstimatedEquipmentCost"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal EstimatedInventoryCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["EstimatedInventoryCost"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal EstimatedVendorCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["EstimatedVendorCost"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal EstimatedOtherCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["EstimatedOtherCost"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal EstimatedTotalCost
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["EstimatedTotalCost"], typeof(decimal), true)));
                }
            }
            
            public virtual string EstimatedLaborCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["EstimatedLaborCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual string EstimatedEquipmentCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["EstimatedEquipmentCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual string EstimatedInventoryCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["EstimatedInventoryCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual string EstimatedVendorCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["EstimatedVendorCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual string EstimatedOtherCostDescription
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["EstimatedOtherCostDescription"], typeof(string), true)));
                }
            }
            
            public virtual decimal EstimatedLaborHours
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["EstimatedLaborHours"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal EstimatedVendorHours
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["EstimatedVendorHours"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Task rows with position, text and completion data; the command text is set by
        /// GetWorkOrderTasks_SqlCommand.
        /// </summary>
        public class WorkOrderTasksDataSource : StiSqlSource
        {
            
            public WorkOrderTasksDataSource() : 
                    base("VUEWorksDB", "WorkOrderTasks", "WorkOrderTasks", "", true, false, 30)
            {
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
            
            public virtual int Position
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["Position"], typeof(int), true)));
                }
            }
            
            public virtual string Description
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Description"], typeof(string), true)));
                }
            }
            
            public virtual string Notes
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Notes"], typeof(string), true)));
                }
            }
            
            public virtual DateTime DateCompleted
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["DateCompleted"], typeof(DateTime), true)));
                }
            }
            
            /// <summary>
            /// An int, not a bool, as declared for this column in InitializeComponent.
            /// </summary>
            public virtual int IsCompleted
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IsCompleted"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Pairs of UserID and ID; the command text is set by
        /// GetWorkOrderUserSelectionSet_SqlCommand. No filter on the UserID field is applied here.
        /// </summary>
        public class WorkOrderUserSelectionSetDataSource : StiSqlSource
        {
            
            public WorkOrderUserSelectionSetDataSource() : 
                    base("VUEWorksDB", "WorkOrderUserSelectionSet", "WorkOrderUserSelectionSet", "", true, false, 30)
            {
            }
            
            public virtual int UserID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["UserID"], typeof(int), true)));
                }
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// A source on the Permits connection with the single column that Relation1 joins on.
        /// </summary>
        public class PermitTypesDataSource : StiSqlSource
        {
            
            public PermitTypesDataSource() : 
                    base("Permits", "PermitTypes", "PermitTypes", "", true, false, 30)
            {
            }
            
            public virtual string Permit_Type
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Permit_Type"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// A source on the Permits connection. Its three columns feed the relation, the date filter
        /// and the sum.
        /// </summary>
        public class PermitListDataSource : StiSqlSource
        {
            
            public PermitListDataSource() : 
                    base("Permits", "PermitList", "PermitList", "", true, false, 30)
            {
            }
            
            public virtual string Permit_Type
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Permit_Type"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The value DataBand2__GetFilter compares with FromDate and ToDate, including its time
            /// of day.
            /// </summary>
            public virtual DateTime App_Approval_Date
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["App_Approval_Date"], typeof(DateTime), true)));
                }
            }
            
            /// <summary>
            /// The decimal that DataBand2__Rendering adds to Text2_Sum1 for each detail row.
            /// </summary>
            public virtual decimal Estimated_Project_Value
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["Estimated_Project_Value"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Builds a new wrapper on every access, around the parent row that GetParentData finds
            /// through Relation1, that is, the PermitTypes row with the same Permit_Type.
            /// </summary>
            public virtual ParentRelation1Relation Relation1
            {
                get
                {
                    return new ParentRelation1Relation(this.GetParentData("Relation1"));
                }
            }
        }
        
        /// <summary>
        /// Layout, data sources, variables and all event wiring exist only after
        /// InitializeComponent has run.
        /// </summary>
        public MD_PermitSummary()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Runs while DataBand1 prints a row, so PermitTypes is positioned on that type. It passes
        /// the type name, with the sender and true, to StiReport.ToString, and the result becomes
        /// Text1's value.
        /// </summary>
        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.PermitTypes.Permit_Type, true);
        }
        
        /// <summary>
        /// Keeps a PermitList row only if its approval date lies within FromDate..ToDate, both ends
        /// included. For example, with FromDate at 00:00 on one day and ToDate at 00:00 eight days
        /// later, a permit approved exactly at ToDate passes, but one approved an hour after it
        /// does not.
        /// </summary>
        public void DataBand2__GetFilter(object sender, StiFilterEventArgs e)
        {
            e.Value = ((this.PermitList.App_Approval_Date >= this.FromDate) 
                        && (this.PermitList.App_Approval_Date <= this.ToDate));
        }
        
        /// <summary>
        /// Stores expression text rather than a number, and StoreToPrinted keeps that text on the
        /// printed component. The figure that finally appears comes from Text2_GetValue_End, which
        /// DataBand2__EndRender binds once every detail row has been added to the sum.
        /// </summary>
        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(PermitList.Estimated_Project_Value==null,\"$0.00\",Sum(PermitList.Estimated_Project" +
                "_Value))}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Reads Text2_Sum1's result and converts it to decimal. IIF, with its constant false
        /// condition, picks that decimal over the literal string. The result then goes through
        /// CheckExcelValue and Text2's currency format. Example: detail values 1500.25 and 2000
        /// reach the format as 3500.25.
        /// </summary>
        public string Text2_GetValue_End(StiComponent sender)
        {
            return this.Text2.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(false, "$0.00", ((decimal)(StiReport.ChangeType(this.Text2_Sum1.GetValue(), typeof(decimal), true))))));
        }
        
        /// <summary>
        /// Resets the sum and clears Text2's text each time DataBand2 begins rendering, so each run
        /// of the band totals only its own rows. Without Init, values from earlier runs would stay
        /// in the footer total.
        /// </summary>
        public void DataBand2__BeginRender(object sender, EventArgs e)
        {
            this.Text2_Sum1.Init();
            this.Text2.TextValue = "";
        }
        
        /// <summary>
        /// Binds Text2 to Text2_GetValue_End once the band has finished, when Text2_Sum1 holds
        /// every value added by Rendering. Reading the sum earlier would show a partial total.
        /// </summary>
        public void DataBand2__EndRender(object sender, EventArgs e)
        {
            this.Text2.SetText(new StiGetValue(this.Text2_GetValue_End));
        }
        
        /// <summary>
        /// Adds the current PermitList row's Estimated_Project_Value to the sum. The value has
        /// already been converted by StiReport.ChangeType through the typed property.
        /// </summary>
        public void DataBand2__Rendering(object sender, EventArgs e)
        {
            this.Text2_Sum1.CalcItem(this.PermitList.Estimated_Project_Value);
        }
        
        /// <summary>
        /// Creates the data sources first, because the Relation1 constructor needs the PermitTypes
        /// and PermitList objects. It then adds the six variables and gives the mirror fields the
        /// same defaults, creates the page, bands and texts, and links each to its Page and Parent.
        /// Next it wires Text1, Text2 and DataBand2's four handlers, registers the aggregate, fills
        /// each container's component list, declares columns and adds every source to the
        /// dictionary, and registers the two SQL connections. Last, it points each source's
        /// Connecting event at the handler that sets its SQL text.
        /// </summary>
        private void InitializeComponent()
        {
            this.PermitList = new PermitListDataSource();
            this.PermitTypes = new PermitTypesDataSource();
            this.WorkOrderUserSelectionSet = new WorkOrderUserSelectionSetDataSource();
            this.WorkOrderTasks = new WorkOrderTasksDataSource();
            this.WorkOrders = new WorkOrdersDataSource();
            this.WorkOrderDocuments = new WorkOrderDocumentsDataSource();
            this.WorkOrderComments = new WorkOrderCommentsDataSource();
            this.WorkOrderChildWorkOrders = new WorkOrderChildWorkOrdersDataSource();
            this.WorkOrderAssets = new WorkOrderAssetsDataSource();
            this.ParentRelation1 = new StiDataRelation("Relation1", "Relation1", "Relation1", this.PermitTypes, this.PermitList, new string[] {
                        "Permit_Type"}, new string[] {
                        "Permit_Type"});
            this.Dictionary.Variables.Add(new StiVariable("", "UserID", "UserID", "", typeof(int), "203", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new StiVariable("", "ReportID", "ReportID", "", typeof(int), "114", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new StiVariable("", "ProviderType", "ProviderType", "", typeof(int), "1", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new StiVariable("", "ReportName", "ReportName", "", typeof(string), "MD_PermitSummary", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new StiVariable("", "FromDate", "FromDate", "", typeof(System.DateTime), "6/1/2006 1:12:13 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, true));
            this.Dictionary.Variables.Add(new StiVariable("", "ToDate", "ToDate", "", typeof(System.DateTime), "6/30/2006 12:00:00 AM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, true));
            this.NeedsCompiling = false;
            this.Text2_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.UserID = 203;
            this.ReportID = 114;
            this.ProviderType = 1;
            this.ReportName = "MD_PermitSummary";
            this.FromDate = this.ParseDateTime("06/01/2006 01:12:13 PM");
            this.ToDate = this.ParseDateTime("06/30/2006 00:00:00 AM");
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "MD_PermitSummary";
            this.ReportChanged = new System.DateTime(2014, 7, 3, 13, 23, 9, 0);
            this.ReportCreated = new System.DateTime(2014, 7, 3, 13, 0, 33, 0);
            this.ReportFile = "C:\\inetpub\\wwwroot\\VUEWorks\\\\Custom\\Ixnorex\\Reports\\WorkOrder\\MD_PermitSummary.mrt";
            this.ReportGuid = "3eb6c44e99000e40a100fd096213dfa1";
            this.ReportName = "MD_PermitSummary";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.ReportVersion = "2014.1.1900";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
            this.Page1 = new StiPage();
            this.Page1.Guid = "e4aae8c29e344fca8e34ba65b4dadaf1";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 11;
            this.Page1.PageWidth = 8.5;
            this.Page1.PaperSize = System.Drawing.Printing.PaperKind.Letter;
            this.Page1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 7.72, 0.2);
            this.DataBand1.DataSourceName = "PermitTypes";
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.PrintIfDetailEmpty = true;
            this.DataBand1.Sort = new string[0];
            this.DataBand1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataBand1.BusinessObjectGuid = null;
            this.Text1 = new StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.7, 0.2);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 10);
            this.Text1.Guid = null;
            this.Text1.Indicator = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.HorizontalLinePrimitive1 = new StiHorizontalLinePrimitive();
            this.HorizontalLinePrimitive1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 7.7, 0.01);
            this.HorizontalLinePrimitive1.Color = System.Drawing.Color.Black;
            this.HorizontalLinePrimitive1.Name = "HorizontalLinePrimitive1";
            this.HorizontalLinePrimitive1.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.HorizontalLinePrimitive1.Guid = null;
            this.HorizontalLinePrimitive1.Interaction = null;
            this.HorizontalLinePrimitive1.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.DataBand2 = new StiDataBand();
            this.DataBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 7.72, 0);
            this.DataBand2.DataRelationName = "Relation1";
            this.DataBand2.DataSourceName = "PermitList";
            this.DataBand2.Name = "DataBand2";
            this.DataBand2.Sort = new string[0];
            this.DataBand2.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataBand2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataBand2.BusinessObjectGuid = null;
            this.DataBand2.Guid = null;
            this.DataBand2.Interaction = null;
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 7.72, 0.1);
            this.FooterBand1.Name = "FooterBand1";
            this.FooterBand1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.FooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2 = new StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, -0.15, 2.4, 0.2);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text2.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.Font = new System.Drawing.Font("Arial", 10);
            this.Text2.Guid = null;
            this.Text2.Indicator = null;
            this.Text2.Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "", 3, "p.", true, true, " ");
            this.Text2.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.39, 0.39, 0.39, 0.39);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this.MD_PermitSummary_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.MD_PermitSummary_PrinterSettings;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand1;
            this.HorizontalLinePrimitive1.Page = this.Page1;
            this.HorizontalLinePrimitive1.Parent = this.DataBand1;
            this.DataBand2.MasterComponent = this.DataBand1;
            this.DataBand2.Page = this.Page1;
            this.DataBand2.Parent = this.Page1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.FooterBand1;
            this.DataBand2.BeginRender += new EventHandler(this.DataBand2__BeginRender);
            this.DataBand2.EndRender += new EventHandler(this.DataBand2__EndRender);
            this.DataBand2.Rendering += new EventHandler(this.DataBand2__Rendering);
            this.DataBand2.GetFilter += new StiFilterEventHandler(this.DataBand2__GetFilter);
            this.AggregateFunctions = new object[] {
                    this.Text2_Sum1};
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text1,
                        this.HorizontalLinePrimitive1});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text2});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.DataBand1,
                        this.DataBand2,
                        this.FooterBand1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1});
            this.Dictionary.Relations.Add(this.ParentRelation1);
            this.WorkOrderAssets.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LayerName", "LayerName", "LayerName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LayerID", "LayerID", "LayerID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AssetID", "AssetID", "AssetID", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Location", "Location", "Location", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IsMasterAsset", "IsMasterAsset", "IsMasterAsset", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("InstanceID", "InstanceID", "InstanceID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FacilityParentName", "FacilityParentName", "FacilityParentName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name", "Name", "Name", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Label", "Label", "Label", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ValueAdded", "ValueAdded", "ValueAdded", typeof(float)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("YearsAdded", "YearsAdded", "YearsAdded", typeof(float))});
            this.Dictionary.DataSources.Add(this.WorkOrderAssets);
            this.WorkOrderChildWorkOrders.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LinkedWorkOrderID", "LinkedWorkOrderID", "LinkedWorkOrderID", typeof(int))});
            this.Dictionary.DataSources.Add(this.WorkOrderChildWorkOrders);
            this.WorkOrderComments.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Commentor", "Commentor", "Commentor", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CommentorID", "CommentorID", "CommentorID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Comment", "Comment", "Comment", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CreationDate", "CreationDate", "CreationDate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UpdateDate", "UpdateDate", "UpdateDate", typeof(System.DateTime))});
            this.Dictionary.DataSources.Add(this.WorkOrderComments);
            this.WorkOrderDocuments.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Document", "Document", "Document", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DocumentType", "DocumentType", "DocumentType", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Url", "Url", "Url", typeof(string))});
            this.Dictionary.DataSources.Add(this.WorkOrderDocuments);
            this.WorkOrders.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("WorkOrderID", "WorkOrderID", "WorkOrderID", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LoggedDate", "LoggedDate", "LoggedDate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LoggedByID", "LoggedByID", "LoggedByID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LoggedByName", "LoggedByName", "LoggedByName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BeginDate", "BeginDate", "BeginDate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EndDate", "EndDate", "EndDate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AssignedDate", "AssignedDate", "AssignedDate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AssignedToID", "AssignedToID", "AssignedToID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AssignedToName", "AssignedToName", "AssignedToName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AssignedByID", "AssignedByID", "AssignedByID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AssignedByName", "AssignedByName", "AssignedByName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TypeID", "TypeID", "TypeID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TypeName", "TypeName", "TypeName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DepartmentID", "DepartmentID", "DepartmentID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DepartmentName", "DepartmentName", "DepartmentName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("GroupID", "GroupID", "GroupID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("GroupName", "GroupName", "GroupName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ActivityDescriptionID", "ActivityDescriptionID", "ActivityDescriptionID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ActivityDescription", "ActivityDescription", "ActivityDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Location", "Location", "Location", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Priority", "Priority", "Priority", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Status", "Status", "Status", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("StatusName", "StatusName", "StatusName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClosureDate", "ClosureDate", "ClosureDate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClosedByID", "ClosedByID", "ClosedByID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClosedByName", "ClosedByName", "ClosedByName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ParentWorkOrderID", "ParentWorkOrderID", "ParentWorkOrderID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ParentServiceRequestID", "ParentServiceRequestID", "ParentServiceRequestID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ParentID", "ParentID", "ParentID", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LaborCost", "LaborCost", "LaborCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EquipmentCost", "EquipmentCost", "EquipmentCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryCost", "InventoryCost", "InventoryCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("VendorCost", "VendorCost", "VendorCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("OtherCost", "OtherCost", "OtherCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TotalCost", "TotalCost", "TotalCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LaborCostDescription", "LaborCostDescription", "LaborCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EquipmentCostDescription", "EquipmentCostDescription", "EquipmentCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryCostDescription", "InventoryCostDescription", "InventoryCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("VendorCostDescription", "VendorCostDescription", "VendorCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("OtherCostDescription", "OtherCostDescription", "OtherCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LaborHours", "LaborHours", "LaborHours", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("VendorHours", "VendorHours", "VendorHours", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedLaborCost", "EstimatedLaborCost", "EstimatedLaborCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedEquipmentCost", "EstimatedEquipmentCost", "EstimatedEquipmentCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedInventoryCost", "EstimatedInventoryCost", "EstimatedInventoryCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedVendorCost", "EstimatedVendorCost", "EstimatedVendorCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedOtherCost", "EstimatedOtherCost", "EstimatedOtherCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedTotalCost", "EstimatedTotalCost", "EstimatedTotalCost", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedLaborCostDescription", "EstimatedLaborCostDescription", "EstimatedLaborCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedEquipmentCostDescription", "EstimatedEquipmentCostDescription", "EstimatedEquipmentCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedInventoryCostDescription", "EstimatedInventoryCostDescription", "EstimatedInventoryCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedVendorCostDescription", "EstimatedVendorCostDescription", "EstimatedVendorCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedOtherCostDescription", "EstimatedOtherCostDescription", "EstimatedOtherCostDescription", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedLaborHours", "EstimatedLaborHours", "EstimatedLaborHours", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EstimatedVendorHours", "EstimatedVendorHours", "EstimatedVendorHours", typeof(decimal))});
            this.Dictionary.DataSources.Add(this.WorkOrders);
            this.WorkOrderTasks.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Position", "Position", "Position", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Notes", "Notes", "Notes", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DateCompleted", "DateCompleted", "DateCompleted", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IsCompleted", "IsCompleted", "IsCompleted", typeof(int))});
            this.Dictionary.DataSources.Add(this.WorkOrderTasks);
            this.WorkOrderUserSelectionSet.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UserID", "UserID", "UserID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int))});
            this.Dictionary.DataSources.Add(this.WorkOrderUserSelectionSet);
            this.PermitTypes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Permit_Type", "Permit_Type", "Permit_Type", typeof(string))});
            this.Dictionary.DataSources.Add(this.PermitTypes);
            this.PermitList.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Permit_Type", "Permit_Type", "Permit_Type", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("App_Approval_Date", "App_Approval_Date", "App_Approval_Date", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Estimated_Project_Value", "Estimated_Project_Value", "Estimated_Project_Value", typeof(decimal))});
            this.Dictionary.DataSources.Add(this.PermitList);
            this.Dictionary.Databases.Add(new StiSqlDatabase("VUEWorksDB", "VUEWorksDB", "data source=dbserver.example\\sqlexpress; database=vwIxnorex2012; uid=<user>; pwd=<password>", false));
            this.Dictionary.Databases.Add(new StiSqlDatabase("Permits", "Permits", "data source=dbserver.example\\sqlexpress; database=Projects; uid=<user>; pwd=<password>", false));
            this.WorkOrderAssets.Connecting += new System.EventHandler(this.GetWorkOrderAssets_SqlCommand);
            this.WorkOrderChildWorkOrders.Connecting += new System.EventHandler(this.GetWorkOrderChildWorkOrders_SqlCommand);
            this.WorkOrderComments.Connecting += new System.EventHandler(this.GetWorkOrderComments_SqlCommand);
            this.WorkOrderDocuments.Connecting += new System.EventHandler(this.GetWorkOrderDocuments_SqlCommand);
            this.WorkOrders.Connecting += new System.EventHandler(this.GetWorkOrders_SqlCommand);
            this.WorkOrderTasks.Connecting += new System.EventHandler(this.GetWorkOrderTasks_SqlCommand);
            this.WorkOrderUserSelectionSet.Connecting += new System.EventHandler(this.GetWorkOrderUserSelectionSet_SqlCommand);
            this.PermitTypes.Connecting += new System.EventHandler(this.GetPermitTypes_SqlCommand);
            this.PermitList.Connecting += new System.EventHandler(this.GetPermitList_SqlCommand);
        }
        
        /// <summary>
        /// Runs when WorkOrderAssets connects and replaces its empty command text with a full
        /// select of the view. The other work-order handlers below follow the same pattern for
        /// their own views.
        /// </summary>
        public void GetWorkOrderAssets_SqlCommand(object sender, System.EventArgs e)
        {
            this.WorkOrderAssets.SqlCommand = "select * from [reports].[WorkOrderAssets]";
        }
        
        public void GetWorkOrderChildWorkOrders_SqlCommand(object sender, System.EventArgs e)
        {
            this.WorkOrderChildWorkOrders.SqlCommand = "select * from [reports].[WorkOrderChildWorkOrders]";
        }
        
        public void GetWorkOrderComments_SqlCommand(object sender, System.EventArgs e)
        {
            this.WorkOrderComments.SqlCommand = "select * from [reports].[WorkOrderComments]";
        }
        
        public void GetWorkOrderDocuments_SqlCommand(object sender, System.EventArgs e)
        {
            this.WorkOrderDocuments.SqlCommand = "select * from [reports].[WorkOrderDocuments]";
        }
        
        public void GetWorkOrders_SqlCommand(object sender, System.EventArgs e)
        {
            this.WorkOrders.SqlCommand = "select * from [reports].[WorkOrders]";
        }
        
        public void GetWorkOrderTasks_SqlCommand(object sender, System.EventArgs e)
        {
            this.WorkOrderTasks.SqlCommand = "select * from [reports].[WorkOrderTasks]";
        }
        
        /// <summary>
        /// This select has no WHERE clause, so it is not narrowed by the UserID field or variable.
        /// </summary>
        public void GetWorkOrderUserSelectionSet_SqlCommand(object sender, System.EventArgs e)
        {
            this.WorkOrderUserSelectionSet.SqlCommand = "select * from [reports].[WorkOrderUserSelectionSet]";
        }
        
        /// <summary>
        /// Loads every permit type; DataBand1 prints one row for each, even when no permit of that
        /// type is kept.
        /// </summary>
        public void GetPermitTypes_SqlCommand(object sender, System.EventArgs e)
        {
            this.PermitTypes.SqlCommand = "Select * from dbo.Permit_Types";
        }
        
        /// <summary>
        /// Loads all permits with no WHERE clause. The type match is done by Relation1 and the date
        /// range row by row in DataBand2__GetFilter, so every permit is fetched before any of them
        /// is left out.
        /// </summary>
        public void GetPermitList_SqlCommand(object sender, System.EventArgs e)
        {
            this.PermitList.SqlCommand = "Select * from dbo.ValueOfPermits";
        }
    }
}
