// Stand-in for the Stimulsoft report engine: the report that a compiled template derives from.
namespace Stimulsoft.Report
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Print;
    
    public enum StiReportUnitType
    {
        Inches
    }
    
    public enum StiReportLanguageType
    {
        CS
    }
    
    public class StiReport
    {
        
        public StiDictionary Dictionary { get; } = new StiDictionary();
        
        public List<StiPage> Pages { get; } = new List<StiPage>();
        
        public bool NeedsCompiling { get; set; }
        
        public StiEngineVersion EngineVersion { get; set; }
        
        public string[] ReferencedAssemblies { get; set; }
        
        public string ReportAlias { get; set; }
        
        public DateTime ReportChanged { get; set; }
        
        public DateTime ReportCreated { get; set; }
        
        public string ReportFile { get; set; }
        
        public string ReportGuid { get; set; }
        
        public StiReportUnitType ReportUnit { get; set; }
        
        public string ReportVersion { get; set; }
        
        public StiReportLanguageType ScriptLanguage { get; set; }
        
        public StiPrinterSettings PrinterSettings { get; set; }
        
        public object[] AggregateFunctions { get; set; }
        
        /// <summary>
        /// Null and DBNull give the type's default ("" for a string); anything else converts with
        /// the invariant culture.
        /// </summary>
        public static object ChangeType(object value, Type conversionType, bool convertNulls)
        {
            if (value == null || value is DBNull)
            {
                if (conversionType == typeof(string))
                {
                    return "";
                }
                return conversionType.IsValueType ? Activator.CreateInstance(conversionType) : null;
            }
            return Convert.ChangeType(value, conversionType, CultureInfo.InvariantCulture);
        }
        
        public DateTime ParseDateTime(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }
        
        public string ToString(object sender, object value, bool allowHtmlTags)
        {
            return Convert.ToString(value);
        }
        
        public object CheckExcelValue(object sender, object value)
        {
            return value;
        }
        
        public object IIF(bool condition, object truePart, object falsePart)
        {
            return condition ? truePart : falsePart;
        }
        
        /// <summary>
        /// Fills every data source from its database.
        /// </summary>
        public void Render()
        {
            foreach (StiSqlSource source in this.Dictionary.DataSources)
            {
                source.Connect(this.Dictionary);
            }
        }
    }
}
