using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace DataClass
{
    /// <summary>
    /// Local database (SQLite file judges.db beside the exe, created from schema.sql when missing)
    /// and the licence state shared by the registration code.
    /// </summary>
    public class MyModule
    {
        #region 注册信息
        public static string UpdateUrl = "";
        public static string softversion = "";
        public static string SoftVersion = "";
        public static string machineCode = "";
        public static string SoftName = "";
        public static string SoftIDString = "";
        public static string regCode = "";
        public static string str_mail = "";
        public static string str_qq = "";
        public static string str_name = "";
        public static string str_tel = "";
        public static bool BoolNet;
        public static bool WhetherReg;
        #endregion

        private static readonly object createLock = new object();

        /// <summary>
        /// Opens the database, creating it from schema.sql the first time. The new file is built
        /// under another name and moved into place, so a failed build leaves no half-made database.
        /// </summary>
        private static SqliteConnection Open()
        {
            string path = Path.Combine(Application.StartupPath, "judges.db");
            lock (createLock)
            {
                if (!File.Exists(path))
                {
                    string tmp = path + ".new";
                    File.Delete(tmp);
                    using (SqliteConnection c = new SqliteConnection("Data Source=" + tmp))
                    {
                        c.Open();
                        using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Application.StartupPath, "schema.sql")), c))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    File.Move(tmp, path);
                }
            }
            SqliteConnection conn = new SqliteConnection("Data Source=" + path);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// A command whose ? parameters take parms in order.
        /// </summary>
        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] parms)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            if (parms != null)
            {
                foreach (object p in parms)
                {
                    cmd.Parameters.Add(new SqliteParameter { Value = p });
                }
            }
            return cmd;
        }

        #region 本地数据库
        public DataTable getDataTable(string sql)
        {
            using (SqliteConnection conn = Open())
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, conn))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// The first row, or null when there is none.
        /// </summary>
        public DataRow getDataRow(string sql)
        {
            DataTable dt = getDataTable(sql);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public int getsqlcom(string sql)
        {
            return getsqlcom(sql, null);
        }

        public int getsqlcom(string sql, object[] parms)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, parms))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the statements in one transaction: when one fails, none of them is kept and the
        /// error is passed on.
        /// </summary>
        public int getsqlcom(List<SqlStrParameter> list)
        {
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tr = conn.BeginTransaction())
            {
                int n = 0;
                foreach (SqlStrParameter s in list)
                {
                    using (SqliteCommand cmd = Command(conn, s.Sql, s.Parms))
                    {
                        cmd.Transaction = tr;
                        n += cmd.ExecuteNonQuery();
                    }
                }
                tr.Commit();
                return n;
            }
        }

        public void getnumsql(string sql, out int n)
        {
            n = Convert.ToInt32(getnumsql(sql));
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row or the value is NULL.
        /// </summary>
        public object getnumsql(string sql)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, null))
            {
                object value = cmd.ExecuteScalar();
                return value is DBNull ? null : value;
            }
        }

        /// <summary>
        /// One number per query, in order; 0 when the query gives no row, NULL or no number.
        /// </summary>
        public List<double> getMysqlcom(List<SqlStrParameter> list)
        {
            List<double> result = new List<double>();
            foreach (object value in getobjectsqlcom(list))
            {
                double d;
                if (value is double)
                {
                    d = (double)value;
                }
                else
                {
                    double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
                }
                result.Add(d);
            }
            return result;
        }

        /// <summary>
        /// The first value of each query, in order (null when there is no row).
        /// </summary>
        public List<object> getobjectsqlcom(List<SqlStrParameter> list)
        {
            List<object> result = new List<object>();
            using (SqliteConnection conn = Open())
            {
                foreach (SqlStrParameter s in list)
                {
                    using (SqliteCommand cmd = Command(conn, s.Sql, s.Parms))
                    {
                        result.Add(cmd.ExecuteScalar());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs an insert and returns the id of the new row.
        /// </summary>
        public int GetInsertId(string sql, object[] parms)
        {
            using (SqliteConnection conn = Open())
            {
                using (SqliteCommand cmd = Command(conn, sql, parms))
                {
                    cmd.ExecuteNonQuery();
                }
                using (SqliteCommand cmd = Command(conn, "select last_insert_rowid()", null))
                {
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }
        #endregion

        #region 网络、加密
        public bool boolnet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Machine name, user and OS version, for the remark of the licence record.
        /// </summary>
        public static string GetCS()
        {
            return "[" + Environment.MachineName + " " + Environment.UserName + " " + Environment.OSVersion + "]";
        }

        private static Aes NewAes()
        {
            Aes aes = Aes.Create();
            byte[] seed = Encoding.UTF8.GetBytes("JudgeSystem.zhucema");
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(seed);
            }
            using (MD5 md5 = MD5.Create())
            {
                aes.IV = md5.ComputeHash(seed);
            }
            return aes;
        }

        public string Encrypt(string text)
        {
            byte[] b = Encoding.UTF8.GetBytes(text);
            using (Aes aes = NewAes())
            using (ICryptoTransform t = aes.CreateEncryptor())
            {
                return Convert.ToBase64String(t.TransformFinalBlock(b, 0, b.Length));
            }
        }

        /// <summary>
        /// The text Encrypt made, or "" for anything else.
        /// </summary>
        public string Decrypt(string text)
        {
            try
            {
                byte[] b = Convert.FromBase64String(text);
                using (Aes aes = NewAes())
                using (ICryptoTransform t = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(b, 0, b.Length));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion
    }
}
