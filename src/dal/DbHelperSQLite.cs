/*
 * Opens a fresh SQLite connection for each call, runs one command and closes it again, so no
 * connection outlives a method. The first open of a missing file builds the schema from the
 * embedded lcjh.sql script before the requested command runs.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace dal
{
    /// <summary>
    /// SQLite 数据库访问。数据库文件不存在时，按内嵌的 lcjh.sql 创建。
    /// </summary>
    public static class DbHelperSQLite
    {
        // 数据库文件的位置取自配置文件的 DbFile，相对路径从程序所在目录算起
        public static string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DbFile"] ?? "lcjh.db");

        private static SqliteConnection Open()
        {
            // Checked before Open because opening a missing SQLite file creates it empty.
            bool isNew = !File.Exists(DbFile);
            SqliteConnection conn = new SqliteConnection("Data Source=" + DbFile);
            conn.Open();
            if (isNew)
            {
                // The whole script runs as a single command, which may hold several statements.
                using (StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("lcjh.sql")))
                using (SqliteCommand cmd = new SqliteCommand(sr.ReadToEnd(), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }
        public static DataTable Query(string sql, params SqliteParameter[] parms)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parms);
                DataTable dt = new DataTable();
                // The table is filled while the connection is open and stays usable after the
                // connection is disposed.
                new SqliteDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }
        public static int ExecuteSql(string sql, params SqliteParameter[] parms)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parms);
                return cmd.ExecuteNonQuery();
            }
        }
        public static object GetSingle(string sql, params SqliteParameter[] parms)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parms);
                return cmd.ExecuteScalar();
            }
        }
    }
}
