/*
 * Reads and writes licaitask rows, building column lists and parameters by reflection over
 * licaitask's properties.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace dal
{
    /// <summary>
    /// 理财计划项的读写
    /// </summary>
    public class licaitaskDAL
    {
        /// <summary>
        /// Read once; the same property order drives the column list, the values list and the
        /// parameters.
        /// </summary>
        private static readonly PropertyInfo[] fields = typeof(licaitask).GetProperties();

        public DataTable FillLCtask(string where)
        {
            return DbHelperSQLite.Query("select * from licaitask where " + where);
        }
        /// <summary>
        /// 计划 fid 的下一个项目编号：fid 加两位序号，没有项目时为 01
        /// </summary>
        public string Get_Maxid(string fid)
        {
            // Each _ in LIKE matches exactly one character, so only ids two characters longer than
            // fid count: for 0001, 000107 matches while 000209 and 0001 itself do not, which gives
            // 000108.
            object max = DbHelperSQLite.GetSingle("select max(licaiID) from licaitask where licaiID like @fid || '__'", new SqliteParameter("@fid", fid));
            // With no match the max comes back as null or DBNull, and numbering starts at 01.
            int xh = max == null || max is DBNull ? 1 : Convert.ToInt32(max.ToString().Substring(fid.Length)) + 1;
            return fid + xh.ToString("00");
        }
        public void InsertTask(licaitask lic)
        {
            string sql = "insert into licaitask(" + string.Join(",", fields.Select(p => p.Name)) + ") values(" + string.Join(",", fields.Select(p => "@" + p.Name)) + ")";
            DbHelperSQLite.ExecuteSql(sql, Parms(lic));
        }
        public void UpdateTask(licaitask lic)
        {
            // Every column, licaiID included, is rewritten from the object, and the row is found
            // by the object's own licaiID.
            string sql = "update licaitask set " + string.Join(",", fields.Select(p => p.Name + "=@" + p.Name)) + " where licaiID=@licaiID";
            DbHelperSQLite.ExecuteSql(sql, Parms(lic));
        }
        private SqliteParameter[] Parms(licaitask lic)
        {
            return fields.Select(p => new SqliteParameter("@" + p.Name, p.GetValue(lic, null))).ToArray();
        }
    }
}
