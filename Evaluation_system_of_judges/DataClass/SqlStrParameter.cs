namespace DataClass
{
    /// <summary>
    /// One SQL statement with its ? parameters, in order.
    /// </summary>
    public class SqlStrParameter
    {
        public string Sql;
        public object[] Parms;

        public SqlStrParameter(string sql, params object[] parms)
        {
            Sql = sql;
            Parms = parms;
        }
    }

    /// <summary>
    /// One row of the keypad log.
    /// </summary>
    public class DataList
    {
        public int xuhao;
        public string time;
        public string state;
        public string biaoshi;
        public string name;
        public string score;
        public string beizhu;
        public string xuanshouxuhao;
    }
}
