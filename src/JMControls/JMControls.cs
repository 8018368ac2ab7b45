/*
 * Declares the library's plain control subclasses, which add nothing to the standard controls, the
 * data-type choices read through JMTextBox.ZDtype, and the Cancel-carrying args that JMComboBoxAdd
 * checks after raising its add event.
 */
using System;
using System.Windows.Forms;

namespace JMControls
{
    // 控件库中的基本控件，沿用系统控件的行为
    public class JMCheckBox : CheckBox
    {
    }
    public class JMRadioButton : RadioButton
    {
    }
    public class JMButton : Button
    {
    }
    public class JMNumericUpDown : NumericUpDown
    {
    }
    public class JMComboBox : ComboBox
    {
    }

    /// <summary>
    /// JMTextBox 的数据类型，默认为文本
    /// </summary>
    public enum JMDataType
    {
        String,
        DateTime,
        Decimal
    }

    /// <summary>
    /// 向导按钮的事件参数，Cancel 为 true 时取消操作
    /// </summary>
    public class WizardClickEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
}
