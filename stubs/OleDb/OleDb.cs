// Stand-in for System.Data.OleDb with the Jet/Access engine, which can't run here: it keeps the
// database in a SQLite file through Microsoft.Data.Sqlite. Only the members that SqlHelper calls
// are here. As Jet does, it binds parameters by position, takes Access's column types and refuses
// a parameter whose value is null.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string dataSource = ((string)builder["Data Source"]).Replace("|DataDirectory|", AppContext.BaseDirectory).Replace('\\', '/');
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path.GetFullPath(dataSource), Pooling = false }.ToString());
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(Sqlite.CreateCommand());
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public sealed class OleDbCommand : IDisposable
    {
        private static readonly Regex Placeholder = new Regex(@"@\w+");
        // Access's autonumber type; SQLite fills in an INTEGER PRIMARY KEY on insert.
        private static readonly Regex Counter = new Regex(@"\bCOUNTER(?=\s+PRIMARY\s+KEY\b)", RegexOptions.IgnoreCase);
        internal readonly SqliteCommand Sqlite;

        internal OleDbCommand(SqliteCommand command)
        {
            Sqlite = command;
        }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            return Prepare().ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Prepare().ExecuteScalar();
        }

        /// <summary>
        /// Gives the n-th placeholder of the text the n-th parameter, whatever the names.
        /// </summary>
        internal SqliteCommand Prepare()
        {
            int position = 0;
            Sqlite.Parameters.Clear();
            string sql = Placeholder.Replace(CommandText, match =>
            {
                if (position >= Parameters.Count)
                {
                    throw new InvalidOperationException("No value given for one or more required parameters.");
                }
                OleDbParameter parameter = Parameters[position];
                if (parameter.Value == null)
                {
                    throw new InvalidOperationException("Parameter " + parameter.ParameterName + " has no default value.");
                }
                string name = "@p" + position++;
                Sqlite.Parameters.AddWithValue(name, parameter.Value);
                return name;
            });
            // COUNTER PRIMARY KEY becomes INTEGER PRIMARY KEY here, whereas the real OleDbCommand
            // passes the text to the provider unchanged.
            Sqlite.CommandText = Counter.Replace(sql, "INTEGER");
            return Sqlite;
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        /// <summary>
        /// Fills one table, each column typed as Jet types its declared Access type.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            // Unlike DbDataAdapter.Fill, this does not open a closed connection, so the connection
            // must already be open.
            DataTable table = dataSet.Tables.Add("Table");
            using (SqliteDataReader reader = command.Prepare().ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), JetType(reader, i));
                }
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = reader.IsDBNull(i) ? DBNull.Value : ReadAs(reader, i, table.Columns[i].DataType);
                    }
                    table.Rows.Add(values);
                }
            }
            return table.Rows.Count;
        }

        private static Type JetType(SqliteDataReader reader, int i)
        {
            string declared = reader.GetDataTypeName(i).ToUpperInvariant();
            int bracket = declared.IndexOf('(');
            switch (bracket < 0 ? declared : declared.Substring(0, bracket).Trim())
            {
                case "INTEGER": return typeof(int);
                case "DATETIME": return typeof(DateTime);
                case "CURRENCY": return typeof(decimal);
                case "DOUBLE": return typeof(double);
                case "BIT": return typeof(bool);
                case "TEXT": return typeof(string);
                default: return reader.GetFieldType(i);
            }
        }

        private static object ReadAs(SqliteDataReader reader, int i, Type type)
        {
            if (type == typeof(int)) return reader.GetInt32(i);
            if (type == typeof(DateTime)) return reader.GetDateTime(i);
            if (type == typeof(decimal)) return reader.GetDecimal(i);
            if (type == typeof(double)) return reader.GetDouble(i);
            if (type == typeof(bool)) return reader.GetBoolean(i);
            return reader.GetValue(i);
        }
    }
}
