// Stand-in for the application server: runs the SQL on SQLite.
using System.Collections;
using System.Data;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace ApServerProvider
{
    public class RemotingProxy
    {
        SqliteConnection _connection;

        public RemotingProxy(string strConnection)
        {
            _connection = new SqliteConnection(strConnection);
            _connection.Open();
        }

        public DataTable GetDataTable(string strSql, Hashtable htPars = null)
        {
            SqliteCommand cmd = new SqliteCommand(strSql, _connection);
            foreach (DictionaryEntry de in htPars ?? new Hashtable())
                cmd.Parameters.AddWithValue((string)de.Key, de.Value);
            DataTable dt = new DataTable();
            dt.Load(cmd.ExecuteReader());
            return dt;
        }

        public object GetScalar(string strSql, Hashtable htPars)
        {
            return GetDataTable(strSql, htPars).Select().FirstOrDefault()?[0];
        }
    }
}
