/*
 * Renders MD_PermitSummary against a live database and checks both its text output and the values
 * its typed source properties read. Each test writes its own rows through Execute, builds and
 * renders the report through Render, which sets every database's connection string and the date
 * range, and deletes its rows again in a finally block so the next test starts from empty tables.
 */
namespace Reports.Tests
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Threading;
    using MySqlConnector;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Export;
    using Xunit;
    
    /// <summary>
    /// Runs the report as its host does: created, pointed at the MariaDB stand-in that
    /// stubs/sqlserver starts, rendered. Each test writes the rows it needs and clears them.
    /// </summary>
    public class ReportTests
    {
        
        /// <summary>
        /// Execute uses it for each test's own statements, and Render points every database of the
        /// report at it, so the report reads exactly the rows the test wrote.
        /// </summary>
        private const string ConnectionString = "data source=127.0.0.1; uid=reports; pwd=reports";
        
        [Fact]
        public void PermitSummaryPrintsEachTypeWithTheTotalOfItsPermitsInTheRange()
        {
            // The tables are cleared before inserting as well, so rows left behind by an aborted
            // run cannot add to the totals.
            this.ClearPermits();
            this.Execute("INSERT INTO dbo.Permit_Types (Permit_Type) VALUES (@p0), (@p1), (@p2)", "Building", "Electrical", "Plumbing");
            string permit = "INSERT INTO dbo.ValueOfPermits (Permit_Type, App_Approval_Date, Estimated_Project_Value) VALUES (@p0, @p1, @p2)";
            // Within 1 to 30 June, Building has 1200.50 + 300 + 0 = 1500.50, and its 15 July
            // permit falls outside the range. Electrical's only permit has no value and Plumbing
            // has no permits, so both are expected to total $0.00.
            this.Execute(permit, "Building", new DateTime(2006, 6, 5), 1200.50m);
            this.Execute(permit, "Electrical", new DateTime(2006, 6, 12), null);
            this.Execute(permit, "Building", new DateTime(2006, 6, 20), 300m);
            this.Execute(permit, "Building", new DateTime(2006, 7, 15), 5000m);
            this.Execute(permit, "Building", new DateTime(2006, 6, 29), 0m);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // With en-US, a currency format that follows the current culture prints $ and comma
            // grouping, as in $1,500.50; the old culture is put back in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                MD_PermitSummary report = this.Render(new DateTime(2006, 6, 1), new DateTime(2006, 6, 30));
                MemoryStream output = new MemoryStream();
                report.ExportDocument(StiExportFormat.Text, output);
                // ExportDocument writes ten dashes per inch of a line's width, so 77 dashes means
                // each type's line rounds to 7.7 inches wide.
                string line = new string('-', 77);
                // Each type prints its name, its line and its total, in that order. The trailing
                // empty string accounts for the final newline, and \r\n is folded to \n so the
                // comparison holds whatever the platform's line ending.
                Assert.Equal(string.Join("\n", "Building", line, "$1,500.50", "Electrical", line, "$0.00", "Plumbing", line, "$0.00", ""), Encoding.UTF8.GetString(output.ToArray()).Replace("\r\n", "\n"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                this.ClearPermits();
            }
        }
        
        [Fact]
        public void WorkOrdersReadTheCurrentRowThroughTheirTypedProperties()
        {
            this.Execute("DELETE FROM reports.WorkOrders");
            this.Execute("INSERT INTO reports.WorkOrders (ID, WorkOrderID, LoggedDate, TotalCost) VALUES (@p0, @p1, @p2, @p3)", 42, "WO-42", new DateTime(2014, 7, 3, 13, 23, 9), 1234.56m);
            try
            {
                MD_PermitSummary report = this.Render(new DateTime(2006, 6, 1), new DateTime(2006, 6, 30));
                Assert.Equal(42, report.WorkOrders.ID);
                Assert.Equal("WO-42", report.WorkOrders.WorkOrderID);
                Assert.Equal(new DateTime(2014, 7, 3, 13, 23, 9), report.WorkOrders.LoggedDate);
                Assert.Equal(1234.56m, report.WorkOrders.TotalCost);
                // LoggedByID and LoggedByName were left NULL; 0 and "" are what
                // StiReport.ChangeType gives for a DBNull int and string.
                Assert.Equal(0, report.WorkOrders.LoggedByID);
                Assert.Equal("", report.WorkOrders.LoggedByName);
            }
            finally
            {
                this.Execute("DELETE FROM reports.WorkOrders");
            }
        }
        
        [Fact]
        public void PermitRelationReadsTheTypeRowOfTheCurrentPermit()
        {
            this.ClearPermits();
            this.Execute("INSERT INTO dbo.Permit_Types (Permit_Type) VALUES (@p0), (@p1)", "Building", "Electrical");
            this.Execute("INSERT INTO dbo.ValueOfPermits (Permit_Type, App_Approval_Date, Estimated_Project_Value) VALUES (@p0, @p1, @p2)", "Electrical", new DateTime(2006, 6, 10), 50m);
            try
            {
                // With only one permit, the source stands on that row wherever rendering left it,
                // so Relation1 should lead to that permit's Permit_Types row.
                Assert.Equal("Electrical", this.Render(new DateTime(2006, 6, 1), new DateTime(2006, 6, 30)).PermitList.Relation1.Permit_Type);
            }
            finally
            {
                this.ClearPermits();
            }
        }
        
        /// <summary>
        /// Sets up the report as Program.Main does, but takes the dates directly and uses this
        /// class's connection string in place of App.config's.
        /// </summary>
        private MD_PermitSummary Render(DateTime fromDate, DateTime toDate)
        {
            MD_PermitSummary report = new MD_PermitSummary();
            foreach (StiSqlDatabase database in report.Dictionary.Databases)
            {
                database.ConnectionString = ConnectionString;
            }
            report.FromDate = fromDate;
            report.ToDate = toDate;
            report.Render();
            return report;
        }
        
        private void ClearPermits()
        {
            this.Execute("DELETE FROM dbo.ValueOfPermits");
            this.Execute("DELETE FROM dbo.Permit_Types");
        }
        
        private void Execute(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                for (int index = 0; index < values.Length; index++)
                {
                    // Values bind by position: the value at index n becomes @pn in the SQL.
                    command.Parameters.AddWithValue("@p" + index, values[index]);
                }
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
