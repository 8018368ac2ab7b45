/*
 * Reads and adds entries of the data dictionary table sjzdmx, each of which belongs to a
 * dictionary row in sjzd.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace dal
{
    /// <summary>
    /// 数据字典明细
    /// </summary>
    public class DataZDMX
    {
        /// <summary>
        /// 字典 typename 的明细（mxID、name），where 为附加条件（以 and 开头），可为空
        /// </summary>
        public DataTable FillZD(string typename, string where, bool order)
        {
            // The where text is appended verbatim after a space, so it must start with "and"; an
            // empty string adds no condition.
            string sql = "select mx.mxID, mx.name from sjzdmx mx join sjzd zd on zd.zdID = mx.zdID where zd.zdname = @typename " + where;
            // Without name order, ids sort numerically, so "10" follows "9" instead of "1".
            sql += order ? " order by mx.name" : " order by cast(mx.mxID as integer)";
            return DbHelperSQLite.Query(sql, new SqliteParameter("@typename", typename));
        }
        public string autoid()
        {
            // Ids are numeric text shared by all dictionaries: an empty table gives "1", and if
            // the largest id is 21 the next one is "22".
            return DbHelperSQLite.GetSingle("select ifnull(max(cast(mxID as integer)), 0) + 1 from sjzdmx").ToString();
        }
        /// <summary>
        /// 字典 zdid 中是否已有同名的其他明细
        /// </summary>
        public bool ynchongfu(string mxid, string zdid, string name)
        {
            // Excluding mxid keeps a row from matching itself when its own name is rechecked.
            object n = DbHelperSQLite.GetSingle("select count(*) from sjzdmx where zdID = @zdid and name = @name and mxID <> @mxid",
                new SqliteParameter("@zdid", zdid), new SqliteParameter("@name", name), new SqliteParameter("@mxid", mxid));
            return System.Convert.ToInt32(n) > 0;
        }
        public void insertsjzd(string mxid, string zdid, string name)
        {
            DbHelperSQLite.ExecuteSql("insert into sjzdmx(mxID, zdID, name) values(@mxid, @zdid, @name)",
                new SqliteParameter("@mxid", mxid), new SqliteParameter("@zdid", zdid), new SqliteParameter("@name", name));
        }
    }
}
