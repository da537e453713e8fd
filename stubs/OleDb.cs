// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which is Windows-only and which Mono does not implement.
// It hands the SQL on unchanged to SQLite through Mono.Data.Sqlite; the file is the connection string's Data Source.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string dataSource = "";
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    dataSource = pair[1].Trim().Trim('"');
                }
            }
        }

        public void Open()
        {
            // Opens SQLite on the Data Source alone and ignores the Provider keyword, which the
            // real OleDbConnection opens through.
            sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dataSource }.ToString());
            sqlite.Open();
        }

        public void Close()
        {
            // Close before Open throws here because sqlite is still null; the real Close does
            // nothing in that case.
            sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(new SqliteCommand(commandText, connection.sqlite).ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = new SqliteCommand(commandText, connection.sqlite))
            {
                return command.ExecuteNonQuery();
            }
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
