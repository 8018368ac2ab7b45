/*
 * Base form that places panel1 at (2, 30) for child controls, stores the help path and drawing
 * flags without using them here, and offers OnSaveDate, which does nothing until a subclass
 * overrides it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace gy
{
    /// <summary>
    /// 各编辑窗体的基类：窗体的控件都放在 panel1 上
    /// </summary>
    public class FormFather : Form
    {
        protected Panel panel1;
        // 由保存关闭窗体时为 true，供打开窗体者判断是否要刷新
        protected bool _isSaveData = false;

        public FormFather()
        {
            panel1 = new Panel();
            panel1.Location = new Point(2, 30);
            panel1.Name = "panel1";
            Controls.Add(panel1);
        }
        public string ZHelpPaht { get; set; }
        public bool ZIsdrawIcon { get; set; }
        public bool ZIsdrawText { get; set; }

        /// <summary>
        /// 外部的保存命令，子窗体重写
        /// </summary>
        public virtual void OnSaveDate()
        {
        }
    }
}
