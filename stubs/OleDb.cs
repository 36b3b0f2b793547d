// Stand-in for the Excel OLE DB provider (Microsoft.ACE.OLEDB.12.0), which these machines don't
// have. It reads the .xlsx named by "Data Source" with ClosedXML and answers as the provider does
// with HDR=yes: one "<sheet name>$" table a worksheet, whose first used row names the columns.
// Only "SELECT * from [<sheet name>$]" is understood.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private string connectionString;
        internal XLWorkbook Workbook;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            Workbook = new XLWorkbook(builder["Data Source"].ToString());
        }

        /// <summary>
        /// The schema GUID and the restrictions are ignored here and only TABLE_NAME is filled; the
        /// real provider filters by them and returns further columns such as TABLE_TYPE.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable tables = new DataTable();
            tables.Columns.Add("TABLE_NAME");
            foreach (IXLWorksheet sheet in Workbook.Worksheets)
            {
                tables.Rows.Add(sheet.Name + "$");
            }
            return tables;
        }

        public void Close()
        {
            if (Workbook != null) Workbook.Dispose();
            Workbook = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand : IDisposable
    {
        private string sql;
        private OleDbConnection connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            this.sql = sql;
            this.connection = connection;
        }

        public OleDbDataReader ExecuteReader()
        {
            Match select = Regex.Match(sql, @"^\s*SELECT\s+\*\s+FROM\s+\[(.+)\$\]\s*$", RegexOptions.IgnoreCase);
            if (!select.Success) throw new NotSupportedException("Not supported: " + sql);

            IXLWorksheet sheet = connection.Workbook.Worksheet(select.Groups[1].Value);
            DataTable table = new DataTable();
            IXLRow header = sheet.FirstRowUsed();
            if (header != null)
            {
                int lastColumn = sheet.LastColumnUsed().ColumnNumber();
                for (int col = 1; col <= lastColumn; col++)
                {
                    string name = header.Cell(col).GetString();
                    if (name == string.Empty || table.Columns.Contains(name)) name = "F" + col;
                    // Every column is typed object in this stub, whereas the real provider gives
                    // each column a type guessed from the rows under the header.
                    table.Columns.Add(name, typeof(object));
                }
                for (int row = header.RowNumber() + 1; row <= sheet.LastRowUsed().RowNumber(); row++)
                {
                    object[] values = new object[lastColumn];
                    for (int col = 1; col <= lastColumn; col++)
                    {
                        IXLCell cell = sheet.Cell(row, col);
                        values[col - 1] = cell.IsEmpty() ? DBNull.Value : cell.Value;
                    }
                    table.Rows.Add(values);
                }
            }
            return new OleDbDataReader(table.CreateDataReader());
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Hands every call on to a reader over the rows the command read.
    /// </summary>
    public class OleDbDataReader : DbDataReader
    {
        private DataTableReader reader;

        internal OleDbDataReader(DataTableReader reader)
        {
            this.reader = reader;
        }

        public override object this[int ordinal] { get { return reader[ordinal]; } }
        public override object this[string name] { get { return reader[name]; } }
        public override int Depth { get { return reader.Depth; } }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }
        public override void Close() { reader.Close(); }
        public override DataTable GetSchemaTable() { return reader.GetSchemaTable(); }
        public override bool NextResult() { return reader.NextResult(); }
        public override bool Read() { return reader.Read(); }
        public override IEnumerator GetEnumerator() { return reader.GetEnumerator(); }
        public override string GetName(int ordinal) { return reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return reader.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return reader.GetValue(ordinal); }
        public override int GetValues(object[] values) { return reader.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return reader.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return reader.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return reader.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return reader.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return reader.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return reader.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return reader.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return reader.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return reader.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return reader.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return reader.GetString(ordinal); }
    }
}
