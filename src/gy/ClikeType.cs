namespace gy
{
    /// <summary>
    /// 窗体的打开方式：新增、修改、查看
    /// </summary>
    public enum ClikeType
    {
        add,
        edit,
        view
    }
}
