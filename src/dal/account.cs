using System.Data;

namespace dal
{
    /// <summary>
    /// 基本账户
    /// </summary>
    public class account
    {
        /// <summary>
        /// 账户表的 fields 列，where 含 where 关键字，可为空
        /// </summary>
        public DataTable AccountFill(string fields, string where)
        {
            return DbHelperSQLite.Query("select " + fields + " from account " + where);
        }
    }
}
