namespace MyProject
{
    using System.Data;
    using System.Data.Odbc;
    using System.Windows.Forms;

    /// <summary>
    /// Client of the registration server's database. Its ODBC connection string is the setting
    /// 注册服务器/连接 in config.ini, empty by default: then there is no server and every call fails.
    /// </summary>
    public class MyClass
    {
        /// <summary>
        /// Re-read from config.ini beside the executable on every access, so a changed setting
        /// takes effect on the next call.
        /// </summary>
        private static string ConnectionString
        {
            get { return new Ini(Application.StartupPath + "/config.ini").ReadValue("注册服务器", "连接"); }
        }

        public static bool boolConnect()
        {
            // An empty setting returns false without trying to connect.
            if (string.IsNullOrEmpty(ConnectionString))
            {
                return false;
            }
            try
            {
                // The test connection is opened and disposed at once. Any exception during opening
                // counts as no server.
                using (OdbcConnection conn = new OdbcConnection(ConnectionString))
                {
                    conn.Open();
                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public DataTable getDataTable(string sql)
        {
            DataTable dt = new DataTable();
            // Fill opens and closes the connection itself.
            using (OdbcDataAdapter da = new OdbcDataAdapter(sql, ConnectionString))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Binds parms in order to the ? marks, runs the statement and returns the number of rows
        /// affected. Exceptions reach the caller, and Form4 catches them.
        /// </summary>
        public int getsqlcom(string sql, params object[] parms)
        {
            using (OdbcConnection conn = new OdbcConnection(ConnectionString))
            using (OdbcCommand cmd = new OdbcCommand(sql, conn))
            {
                foreach (object p in parms)
                {
                    cmd.Parameters.Add(new OdbcParameter { Value = p });
                }
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
