/*
 * Builds a drop-down picker whose list can grow: a text box and an arrow button sit on the
 * control, and clicking either opens a ToolStripDropDown that hosts a panel with a ListBox above
 * an entry box and an add button. DataSource, DisplayMember, ValueMember, SelectedIndex and
 * SelectedValue pass straight through to the ListBox, so binding and selection live there and
 * txtText only mirrors the chosen item's text. The add button hands the typed text to
 * ClikeBootomButton subscribers, which store it and rebind DataSource; the entry box is cleared
 * afterwards unless a subscriber set Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>
    /// 可增加项目的下拉框：下拉部分列出绑定的行，底部有一个输入框和“添加”按钮，
    /// 点击按钮时引发 ClikeBootomButton，由使用者保存新项目并重新绑定。
    /// </summary>
    public class JMComboBoxAdd : UserControl
    {
        /// <summary>
        /// Arguments arrive as the typed text, then the event args, then this control as sender,
        /// not in the usual sender-first order.
        /// </summary>
        public delegate void ClikeEventHandle(string _text, WizardClickEventArgs e, object sender);
        /// <summary>
        /// 点击下拉部分底部的“添加”按钮；e.Cancel 为 true 时保留输入
        /// </summary>
        public event ClikeEventHandle ClikeBootomButton;

        private TextBox txtText = new TextBox();
        private Button btnDown = new Button();
        private ToolStripDropDown dropDown = new ToolStripDropDown();
        private ToolStripControlHost hostEx;
        private Panel pnlEx = new Panel();
        private ListBox lstItems = new ListBox();
        private TextBox txtAdd = new TextBox();
        private Button btnAdd = new Button();

        public JMComboBoxAdd()
        {
            btnDown.Dock = DockStyle.Right;
            btnDown.Width = 21;
            btnDown.Click += new EventHandler(ShowDropDown);
            btnDown.Paint += new PaintEventHandler(btnDown_Paint);
            txtText.Dock = DockStyle.Fill;
            txtText.Click += new EventHandler(ShowDropDown);
            // Docking lays out controls from the back of the z-order, so adding the Fill text box
            // first lets the right-docked button take its 21 pixels before the text box fills the
            // rest; lstItems and pnlBottom below are added in the same order for the same reason.
            Controls.Add(txtText);
            Controls.Add(btnDown);

            // 下拉部分不在窗体上，绑定数据要有自己的 BindingContext
            lstItems.BindingContext = new BindingContext();
            lstItems.Dock = DockStyle.Fill;
            lstItems.SelectedIndexChanged += new EventHandler(lstItems_SelectedIndexChanged);
            lstItems.Click += new EventHandler(lstItems_Click);
            Panel pnlBottom = new Panel();
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 23;
            txtAdd.Dock = DockStyle.Fill;
            btnAdd.Text = "添加";
            btnAdd.Dock = DockStyle.Right;
            btnAdd.Width = 45;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            pnlBottom.Controls.Add(txtAdd);
            pnlBottom.Controls.Add(btnAdd);
            pnlEx.Controls.Add(lstItems);
            pnlEx.Controls.Add(pnlBottom);
            hostEx = new ToolStripControlHost(pnlEx);
            // With AutoSize off the host keeps the size given through ZExSize, and the zeroed
            // margins and paddings let the panel cover the whole drop-down.
            hostEx.AutoSize = false;
            hostEx.ControlAlign = ContentAlignment.TopLeft;
            hostEx.Margin = Padding.Empty;
            hostEx.Padding = Padding.Empty;
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(hostEx);
        }

        public object DataSource
        {
            get { return lstItems.DataSource; }
            set { lstItems.DataSource = value; }
        }
        public string DisplayMember
        {
            get { return lstItems.DisplayMember; }
            set { lstItems.DisplayMember = value; }
        }
        public string ValueMember
        {
            get { return lstItems.ValueMember; }
            set { lstItems.ValueMember = value; }
        }
        public int SelectedIndex
        {
            get { return lstItems.SelectedIndex; }
            set { lstItems.SelectedIndex = value; }
        }
        public object SelectedValue
        {
            get { return lstItems.SelectedValue; }
            set { lstItems.SelectedValue = value; }
        }
        /// <summary>
        /// 下拉部分的大小
        /// </summary>
        public Size ZExSize
        {
            get { return hostEx.Size; }
            set
            {
                pnlEx.Size = value;
                hostEx.Size = value;
            }
        }
        /// <summary>
        /// 为 true 时只能从列表中选择，不能输入
        /// </summary>
        public bool TextReadOnly
        {
            get { return txtText.ReadOnly; }
            set { txtText.ReadOnly = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // 下拉部分不在 Controls 中，要自己释放
            if (disposing)
            {
                dropDown.Dispose();
            }
            base.Dispose(disposing);
        }
        private void ShowDropDown(object sender, EventArgs e)
        {
            // Opens the drop-down just under the control, aligned with its left edge.
            dropDown.Show(this, 0, Height);
        }
        private void btnDown_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawComboButton(e.Graphics, btnDown.ClientRectangle, ButtonState.Normal);
        }
        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1, as when nothing is chosen, empties the text; otherwise
            // GetItemText returns the row's DisplayMember value.
            txtText.Text = lstItems.SelectedIndex < 0 ? "" : lstItems.GetItemText(lstItems.SelectedItem);
        }
        private void lstItems_Click(object sender, EventArgs e)
        {
            dropDown.Close();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A fresh args object per click starts with Cancel false, so with no subscriber, or
            // with one that leaves Cancel alone, the entry box is cleared.
            WizardClickEventArgs we = new WizardClickEventArgs();
            if (ClikeBootomButton != null)
            {
                ClikeBootomButton(txtAdd.Text, we, this);
            }
            if (!we.Cancel)
            {
                txtAdd.Text = "";
            }
        }
    }
}
