using System;

namespace lcjh
{
    public partial class FrmLcjhItemAdd
    {
        // FillAcc 挂接的基本账户选择事件；选择账户时没有别的内容要带出
        private void jm_cbox_jbh_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
