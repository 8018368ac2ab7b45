namespace dal
{
    /// <summary>
    /// 数据字典
    /// </summary>
    public class DataZD
    {
        /// <summary>
        /// where 所选第一个字典的 field 值，where 含 where 关键字
        /// </summary>
        public string selectzd(string field, string where)
        {
            return System.Convert.ToString(DbHelperSQLite.GetSingle("select " + field + " from sjzd " + where + " limit 1"));
        }
    }
}
