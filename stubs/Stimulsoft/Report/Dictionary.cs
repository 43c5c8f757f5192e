// Stand-in for the Stimulsoft report engine: the report's dictionary of databases, SQL sources,
// relations and variables, and the sum that a text totals.
namespace Stimulsoft.Report.Dictionary
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using MySqlConnector;
    
    public enum StiVariableInitBy
    {
        Value
    }
    
    public class StiDictionary
    {
        
        public List<StiVariable> Variables { get; } = new List<StiVariable>();
        
        public List<StiSqlSource> DataSources { get; } = new List<StiSqlSource>();
        
        public List<StiSqlDatabase> Databases { get; } = new List<StiSqlDatabase>();
        
        public List<StiDataRelation> Relations { get; } = new List<StiDataRelation>();
    }
    
    public class StiVariable
    {
        
        public StiVariable(string category, string name, string alias, string description, Type type, string value, bool readOnly, StiVariableInitBy initBy, bool requestFromUser)
        {
        }
    }
    
    public class StiDataColumn
    {
        
        public StiDataColumn(string nameInSource, string name, string alias, Type type)
        {
        }
    }
    
    /// <summary>
    /// A database that the sources name; the host points ConnectionString at its server.
    /// </summary>
    public class StiSqlDatabase
    {
        
        public StiSqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndPassword)
        {
            this.Name = name;
            this.ConnectionString = connectionString;
        }
        
        public string Name { get; }
        
        public string ConnectionString { get; set; }
    }
    
    /// <summary>
    /// Ties each row of the child source to the row of the parent source whose parent columns
    /// equal its child columns.
    /// </summary>
    public class StiDataRelation
    {
        
        public StiDataRelation(string nameInSource, string name, string alias, StiSqlSource parentSource, StiSqlSource childSource, string[] parentColumns, string[] childColumns)
        {
            this.Name = name;
            this.ParentSource = parentSource;
            this.ParentColumns = parentColumns;
            this.ChildColumns = childColumns;
        }
        
        public string Name { get; }
        
        public StiSqlSource ParentSource { get; }
        
        public string[] ParentColumns { get; }
        
        public string[] ChildColumns { get; }
        
        internal bool Ties(DataRow parent, DataRow child)
        {
            return Enumerable.Range(0, this.ParentColumns.Length).All(index => object.Equals(parent[this.ParentColumns[index]], child[this.ChildColumns[index]]));
        }
    }
    
    /// <summary>
    /// One row of a source, read by column name.
    /// </summary>
    public class StiDataRow
    {
        
        public StiDataRow(StiDataRow dataRow)
        {
            this.Row = dataRow.Row;
        }
        
        internal StiDataRow(DataRow row)
        {
            this.Row = row;
        }
        
        internal DataRow Row { get; }
        
        public object this[string columnName]
        {
            get
            {
                return this.Row[columnName];
            }
        }
    }
    
    /// <summary>
    /// The rows of one SQL query, filled on Render; the indexer reads the row that the source
    /// stands on.
    /// </summary>
    public class StiSqlSource
    {
        
        private StiDictionary dictionary;
        
        public StiSqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout)
        {
            this.NameInSource = nameInSource;
            this.Name = name;
            this.SqlCommand = sqlCommand;
        }
        
        public event EventHandler Connecting;
        
        public string NameInSource { get; }
        
        public string Name { get; }
        
        public string SqlCommand { get; set; }
        
        public List<StiDataColumn> Columns { get; } = new List<StiDataColumn>();
        
        internal DataTable Table { get; private set; }
        
        internal int Position { get; set; }
        
        internal DataRow CurrentRow
        {
            get
            {
                return this.Table.Rows[this.Position];
            }
        }
        
        public object this[string columnName]
        {
            get
            {
                return this.CurrentRow[columnName];
            }
        }
        
        /// <summary>
        /// The parent source's row that the named relation ties to the current row.
        /// </summary>
        public StiDataRow GetParentData(string relationName)
        {
            StiDataRelation relation = this.dictionary.Relations.First(item => item.Name == relationName);
            return new StiDataRow(relation.ParentSource.Table.Rows.Cast<DataRow>().FirstOrDefault(row => relation.Ties(row, this.CurrentRow)));
        }
        
        /// <summary>
        /// Raises Connecting, runs SqlCommand on the database that NameInSource names and stands
        /// on the first row.
        /// </summary>
        internal void Connect(StiDictionary dictionary)
        {
            this.dictionary = dictionary;
            this.Connecting?.Invoke(this, EventArgs.Empty);
            StiSqlDatabase database = dictionary.Databases.First(item => item.Name == this.NameInSource);
            this.Table = new DataTable();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(this.SqlCommand, database.ConnectionString))
            {
                adapter.Fill(this.Table);
            }
            this.Position = 0;
        }
    }
    
    public class StiSumDecimalFunctionService
    {
        
        private decimal sum;
        
        public void Init()
        {
            this.sum = 0;
        }
        
        public void CalcItem(object value)
        {
            this.sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }
        
        public object GetValue()
        {
            return this.sum;
        }
    }
}
