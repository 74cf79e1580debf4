// Stand-in for System.Data.OleDb's Jet engine, which Mono does not implement: only the members that
// DataOperator.LoadDataFromExcel calls. It is compiled into the App when not building on Windows, so
// the compiler takes it instead of Mono's classes (warning CS0436), and it reads the sheet through
// the NuGet package ExcelDataReader. Like Jet with HDR=False, every row is data and the columns are
// named F1, F2, ...
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly string FilePath;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            FilePath = (string)b["Data Source"];
        }

        public void Open()
        {
            if (!File.Exists(FilePath)) throw new FileNotFoundException("找不到文件", FilePath);
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        /// <summary>
        /// Reads the sheet that "SELECT * FROM [Name$]" names into a new table of ds.
        /// </summary>
        public int Fill(DataSet ds)
        {
            string sheet = Regex.Match(selectCommandText, @"\[([^\]]+)\$\]").Groups[1].Value;
            DataTable dt = new DataTable(sheet);
            using (FileStream stream = File.Open(connection.FilePath, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Name != sheet)
                {
                    if (!reader.NextResult()) throw new InvalidOperationException("找不到工作表" + sheet);
                }
                while (reader.Read())
                {
                    while (dt.Columns.Count < reader.FieldCount)
                    {
                        dt.Columns.Add("F" + (dt.Columns.Count + 1), typeof(object));
                    }
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = reader.GetValue(i);
                    }
                    dt.Rows.Add(values);
                }
            }
            ds.Tables.Add(dt);
            return dt.Rows.Count;
        }
    }
}
