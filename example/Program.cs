namespace PermitSummary
{
    using System;
    using System.Configuration;
    using System.Globalization;
    using Reports;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Export;
    
    /// <summary>
    /// Does the report host's part: points the report's databases at App.config's connection
    /// string, sets the date range from the two arguments (yyyy-MM-dd), renders the report and
    /// exports it as text to standard output.
    /// </summary>
    public static class Program
    {
        
        public static void Main(string[] args)
        {
            MD_PermitSummary report = new MD_PermitSummary();
            foreach (StiSqlDatabase database in report.Dictionary.Databases)
            {
                database.ConnectionString = ConfigurationManager.ConnectionStrings["Reports"].ConnectionString;
            }
            report.FromDate = DateTime.ParseExact(args[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            report.ToDate = DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            report.Render();
            report.ExportDocument(StiExportFormat.Text, Console.OpenStandardOutput());
        }
    }
}
