// Stand-in for the Stimulsoft report engine: the report that a compiled template derives from.
namespace Stimulsoft.Report
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Export;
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
        
        public List<StiPage> RenderedPages { get; } = new List<StiPage>();
        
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
        /// Fills every data source from its database, then prints each page into one rendered
        /// page: every data band with no master walks its rows, and its details and footers
        /// with it.
        /// </summary>
        public void Render()
        {
            foreach (StiSqlSource source in this.Dictionary.DataSources)
            {
                source.Connect(this.Dictionary);
            }
            this.RenderedPages.Clear();
            foreach (StiPage page in this.Pages)
            {
                StiPage rendered = new StiPage();
                foreach (StiDataBand band in page.Components.OfType<StiDataBand>().Where(item => item.MasterComponent == null))
                {
                    band.Render(this.Dictionary, rendered.Components);
                }
                this.RenderedPages.Add(rendered);
            }
        }
        
        /// <summary>
        /// Writes what was printed as text: each text on a line of its own, each horizontal line
        /// as a row of '-', ten to the inch of its width.
        /// </summary>
        public void ExportDocument(StiExportFormat format, Stream stream)
        {
            using (StreamWriter writer = new StreamWriter(stream))
            {
                foreach (StiComponent component in this.RenderedPages.SelectMany(page => page.Components))
                {
                    if (component is StiSimpleText text)
                    {
                        writer.WriteLine(text.TextValue);
                    }
                    else if (component is StiHorizontalLinePrimitive)
                    {
                        writer.WriteLine(new string('-', (int)Math.Round(component.ClientRectangle.Width * 10)));
                    }
                }
            }
        }
    }
}
