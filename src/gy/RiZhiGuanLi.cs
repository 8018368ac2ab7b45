/*
 * Appends a row to the rizhi table holding DebugFoldClass.Userid, the local time as yyyy-MM-dd
 * HH:mm:ss text and the content, so the user id must be set before the first entry is written.
 */
using System;
using dal;
using Mono.Data.Sqlite;

namespace gy
{
    /// <summary>
    /// 日志管理
    /// </summary>
    public static class RiZhiGuanLi
    {
        /// <summary>
        /// 写一条操作日志：当前用户、时间、内容
        /// </summary>
        public static void RiZhi(string neirong)
        {
            DbHelperSQLite.ExecuteSql("insert into rizhi(userid, shijian, neirong) values(@userid, @shijian, @neirong)",
                new SqliteParameter("@userid", DebugFoldClass.Userid),
                new SqliteParameter("@shijian", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                new SqliteParameter("@neirong", neirong));
        }
    }
}
