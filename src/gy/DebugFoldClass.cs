/*
 * Holds the current user id in a static field that log entries record.
 */
namespace gy
{
    public static class DebugFoldClass
    {
        // 当前用户编号，由启动时设置
        public static string Userid = "";
    }
}
