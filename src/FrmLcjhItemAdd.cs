/*
 * Loads, edits and saves one financial-plan task record on a form that runs in add, edit or view
 * mode. The constructor binds the project, resource and cycle dropdowns to dictionary lists and
 * the account dropdown to accounts. It then either asks the data layer for the next task id (add)
 * or loads an existing row into the controls (edit, view). While the user types, the amount boxes
 * recompute the gap and the monthly amount, and the cycle dropdown switches between the weekly and
 * monthly groups. Saving checks the input, flattens the schedule into a licaitask object and
 * inserts or updates it through licaitaskDAL; for the first item of a plan it inserts a blank
 * master row first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using gy;
using dal;

namespace lcjh
{
    public partial class FrmLcjhItemAdd : FormFather 
    {
        /// <summary>
        /// _type picks the mode. In add mode _lcid is the parent id used to compute the next item
        /// id; in edit and view it is the item's own id. _name is written as licainame on every
        /// save.
        /// </summary>
        public FrmLcjhItemAdd(ClikeType _type,string  _lcid,string _name)
        {
            InitializeComponent();
            m_type = _type;
            fid = _lcid;
            fname = _name;
            // The dropdowns are bound before Fill_Text sets SelectedValue on them, otherwise the
            // values from the loaded row would match no item.
            FillCBO(jm_cbox_lcxm, "理财项目", "", false);
            FillCBO(jm_cbox_yyzj, "运用资源", "", false);
            FillCBO(cbcycle, "执行周期", "", false);
            FillAcc();
            if (_type == ClikeType.add)
            {
                // maxid fills labID, which jmButton2_Click later reads as the new task's id.
                maxid(fid);
            }
            else if (_type == ClikeType.edit)
            {
                // Continuous entry applies only to adding, so it is hidden when editing.
                jmCheckBox1.Visible = false;
                labID.Text = _lcid;
                Fill_Text(_lcid);
            }
            else if (_type == ClikeType.view)
            {
                // View loads the item as edit does, and 保存 is disabled so view never writes.
                jmCheckBox1.Visible = false;
                labID.Text = _lcid;
                Fill_Text(_lcid);
                jmButton2.Enabled = false;
            }      
        }
         /// <summary>
         /// Mode chosen in the constructor; save uses it to choose between update and insert and to
         /// decide how sy is set.
         /// </summary>
         private ClikeType m_type;
         /// <summary>
         /// Parent id in add mode. maxid uses it again after each continuous-entry save, and
         /// InsertZB uses it as the master row's licaiID.
         /// </summary>
         private string fid="";
         private string fname="";
         /// <summary>
         /// sy date of the loaded row as yyyy-MM-dd; edit saves write it back unchanged instead of
         /// recomputing it from the years field.
         /// </summary>
         private string FinDate = "";
         /// <summary>
         /// Copies the first row matching the id into the controls. Single quotes in the id are
         /// doubled because the id is spliced into a quoted filter string. A null table or an empty
         /// result leaves the form unchanged.
         /// </summary>
         private void Fill_Text(string id)
         {
             licaitaskDAL lcdal = new licaitaskDAL();
             string safeId = id == null ? "" : id.Replace("'", "''");
             DataTable dt = lcdal.FillLCtask("licaiID='"+safeId+"'");
             if (dt == null) return;
             if (dt.Rows.Count < 1) return;
             FinDate = Convert.ToDateTime(dt.Rows[0]["sy"]).ToString("yyyy-MM-dd");
             jm_cbox_lcxm.SelectedValue = dt.Rows[0]["lcxm"].ToString();
             jm_cbox_jbh.SelectedValue = dt.Rows[0]["account"].ToString();
             // Amounts are rounded to two places and shown with N2 grouping, so 12345.678 becomes
             // "12,345.68".
             jmTextBox3.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["jihuazhi"]), 2).ToString("N2");
             jmTextBox4.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["dqz"]), 2).ToString("N2");
             jmTextBox5.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["kyzje"]), 2).ToString("N2");
             jmTextBox6.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["cjz"]), 2).ToString("N2");
             jmTextBox7.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["kyghje"]), 2).ToString("N2");

             // jhzqnx holds the plan length in years and feeds the years spinner, whose designer
             // minimum is 1.
             jmNumericUpDown1.Value = Convert.ToInt32(dt.Rows[0]["jhzqnx"].ToString());
             jm_cbox_yyzj.SelectedValue = dt.Rows[0]["yyzy"].ToString();
             jmTextBox8.Text = dt.Rows[0]["beizhu"].ToString();
             // savestartup holds a number; any non-zero value checks the start box.
             jmCheckBox5.Checked = Convert.ToBoolean(Convert.ToInt32(dt.Rows[0]["savestartup"]));
             // Setting SelectedValue selects the cycle by mxID, so cbcycle.Text, tested below,
             // becomes the cycle's display name.
             cbcycle.SelectedValue =dt.Rows[0]["licaicycle"].ToString();
             dtpTime.Value = Convert.ToDateTime(dt.Rows[0]["zhixingtime"]);
             jmTextBox1.Text = dt.Rows[0]["startdate"].ToString();
             // A non-empty end date ticks cbEnd, whose CheckedChanged handler enables jmTextBox2
             // before the date is written into it.
             if (!string.IsNullOrEmpty(dt.Rows[0]["enddate"].ToString()))
             {
                 cbEnd.Checked = true;
                 jmTextBox2.Text = dt.Rows[0]["enddate"].ToString();
             }
             // The cycle change handler is attached only in the Load event, after this method has
             // run, so the weekly or monthly group is made visible here by hand.
             if (cbcycle.Text == "每周")
             {
                 jmNumericUpDown3.Value = Convert.ToInt32(dt.Rows[0]["mgzqz"].ToString());
                 // Each weekday column holds a date when that day was chosen and is empty
                 // otherwise, so non-empty means checked.
                 cbMonday.Checked = string.IsNullOrEmpty(dt.Rows[0]["Monday"].ToString())==false;
                 cbTuesday.Checked = string.IsNullOrEmpty(dt.Rows[0]["Tuesday"].ToString())==false;
                 cbWednesday.Checked = string.IsNullOrEmpty(dt.Rows[0]["Wednesday"].ToString()) == false;     
                 cbThursday.Checked = string.IsNullOrEmpty(dt.Rows[0]["Thursday"].ToString()) == false;     
                 cbFriday.Checked = string.IsNullOrEmpty(dt.Rows[0]["Friday"].ToString()) == false;     
                 cbSaturday.Checked = string.IsNullOrEmpty(dt.Rows[0]["Saturday"].ToString()) == false;     
                 cbSunday.Checked = string.IsNullOrEmpty(dt.Rows[0]["Sunday"].ToString()) == false;     
                 GBOne.Visible = true;
             }
             else if (cbcycle.Text == "每月")
             {
                 GBTwo.Visible = true;
                 // szType encodes the monthly rule. "-1" is the nth-weekday rule and "0" is the
                 // last day of the month. Any other value is the day of month itself, so "15"
                 // selects rbNtian with 15.
                 if (dt.Rows[0]["szType"].ToString() == "-1")
                 {
                     jmRadioButton3.Checked = true;
                     // myddjg is the ordinal (1–5) and mydxqj the weekday (1–7), matching the
                     // ranges of the two spinners.
                     jmNumericUpDown4.Value = Convert.ToInt32(dt.Rows[0]["myddjg"]);
                     jmNumericUpDown5.Value = Convert.ToInt32(dt.Rows[0]["mydxqj"]);
                 }
                 else if (dt.Rows[0]["szType"].ToString() == "0")
                 {
                     rbLastday.Checked = true;
                 }
                 else
                 {
                     rbNtian.Checked = true;
                     jmNumericUpDown6.Value = Convert.ToInt32(dt.Rows[0]["szType"]);
                 }
                 // A month counts as chosen when its column is non-empty. What the column holds
                 // differs by rule (see the save code), but only emptiness is tested here.
                 cbJanuary.Checked = string.IsNullOrEmpty(dt.Rows[0]["January"].ToString()) == false;
                 cbFebruary.Checked = string.IsNullOrEmpty(dt.Rows[0]["February"].ToString()) == false;
                 cbMarch.Checked = string.IsNullOrEmpty(dt.Rows[0]["March"].ToString()) == false;
                 cbApril.Checked = string.IsNullOrEmpty(dt.Rows[0]["April"].ToString()) == false;
                 cbMay.Checked = string.IsNullOrEmpty(dt.Rows[0]["May"].ToString()) == false;
                 cbJune.Checked = string.IsNullOrEmpty(dt.Rows[0]["June"].ToString()) == false;
                 cbJuly.Checked = string.IsNullOrEmpty(dt.Rows[0]["July"].ToString()) == false;
                 cbAugust.Checked = string.IsNullOrEmpty(dt.Rows[0]["August"].ToString()) == false;
                 cbSeptember.Checked = string.IsNullOrEmpty(dt.Rows[0]["September"].ToString()) == false;
                 cbOctober.Checked = string.IsNullOrEmpty(dt.Rows[0]["October"].ToString()) == false;
                 cbNovember.Checked = string.IsNullOrEmpty(dt.Rows[0]["November"].ToString()) == false;
                 cbDecember.Checked = string.IsNullOrEmpty(dt.Rows[0]["December"].ToString()) == false;
             }
         }

        /// <summary>
        /// Asks the data layer for the next item id under the given parent and shows it in the
        /// hidden labID, which holds the id used on save.
        /// </summary>
        private void maxid(string id)
        {
            licaitaskDAL lcdal = new licaitaskDAL();
            labID.Text = lcdal.Get_Maxid(id);
        }
        /// <summary>
        /// Binds accounts by accountID and shows accountname. The SelectedIndexChanged handler is
        /// detached while DataSource, the members and the cleared selection are set, so binding
        /// does not raise it, and is reattached afterwards.
        /// </summary>
        private void FillAcc()
        {
             jm_cbox_jbh.SelectedIndexChanged -= new EventHandler(jm_cbox_jbh_SelectedIndexChanged);
            account acc = new account();
            jm_cbox_jbh.DataSource=acc.AccountFill("accountID,account.accountname","");
            jm_cbox_jbh.DisplayMember="accountname";
            jm_cbox_jbh.ValueMember="accountID";
            // -1 leaves no account chosen, so save refuses until the user picks one.
            jm_cbox_jbh.SelectedIndex=-1;
            jm_cbox_jbh.SelectedIndexChanged+=new EventHandler(jm_cbox_jbh_SelectedIndexChanged);
        }
        /// <summary>
        /// Binds a dropdown to the dictionary entries of one type, with mxID as value and name as
        /// display, and clears the selection. The overload below does the same for JMComboBoxAdd.
        /// </summary>
        private void FillCBO(JMControls.JMComboBox jmcbo,string typename,string where,bool order)
        {
            DataZDMX zdmx = new DataZDMX();
            jmcbo.DataSource = zdmx.FillZD(typename, where, order);
            jmcbo.DisplayMember = "name";
            jmcbo.ValueMember = "mxID";
            jmcbo.SelectedIndex = -1;
        }
        private void FillCBO(JMControls.JMComboBoxAdd jmcbo, string typename, string where, bool order)
        {
            DataZDMX zdmx = new DataZDMX();
            jmcbo.DataSource = zdmx.FillZD(typename, where, order);
            jmcbo.DisplayMember = "name";
            jmcbo.ValueMember = "mxID";
            jmcbo.SelectedIndex = -1;
        }
        /// <summary>
        /// Shows the weekly group GBOne only for 每周 (weekly) and the monthly group GBTwo only for
        /// 每月 (monthly); daily and one-time use neither. Both groups sit at the same location, so
        /// at most one is shown.
        /// </summary>
        private void cbcycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbcycle.Text)
            {
                case "每天":
                    GBOne.Visible = false;
                    GBTwo.Visible = false;
                    break;
                case "每周":
                    GBOne.Visible = true;
                    GBTwo.Visible = false;
                    break;
                case "每月":
                    GBOne.Visible = false;
                    GBTwo.Visible = true;
                    break;
                case "一次性":
                    GBOne.Visible = false;
                    GBTwo.Visible = false;
                    break;
                default:
                    break;
            }
        }

        private void FrmLcjhItemAdd_Load(object sender, EventArgs e)
        {
            jm_cbox_lcxm.TextReadOnly = true;
            jm_cbox_yyzj.TextReadOnly = true;

             
            // Attached here rather than in the designer, so Fill_Text setting cbcycle during
            // construction does not run it; Fill_Text sets the group visibility itself.
            this.cbcycle.SelectedIndexChanged += new System.EventHandler(this.cbcycle_SelectedIndexChanged);
        }

        private void jmButton3_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Maps a date to a Monday-based weekday number, Monday 1 through Sunday 7, by its English
        /// DayOfWeek name; any other name yields 0.
        /// </summary>
        private int GetWeekNumber(DateTime dt)
        {
            switch (dt.DayOfWeek.ToString ())
            {
            case "Monday":
                    return 1;
            case "Tuesday":
                    return 2;
            case "Wednesday":
                    return 3;
            case "Thursday":
                    return 4;
            case "Friday":
                    return 5;
            case "Saturday":
                    return 6;
            case "Sunday":
                    return 7;
            default:
                    return 0;
            }
        }
        /// <summary>
        /// Inserts the master row for a plan. It holds the plan id fid and name fname, with every
        /// schedule, amount and text field blank or zero and savestartup "0", so the plan row
        /// itself is not started.
        /// </summary>
        private void InsertZB()
        {
            licaitask lic = new licaitask();
            lic.licaiID = fid;
            lic.licainame = fname;
            lic.szType = "";
            lic.account = "";
            lic.licaimoney = 0.00M;
            lic.handler ="";
            lic.licaicycle = "";
            lic.zhixingtime = DateTime.Now.ToShortTimeString();
            lic.savestartup = "0";
            lic.startdate ="";
            lic.enddate = "";
            lic.mgzqz = "";
            lic.Monday = "";
            lic.Tuesday = "";
            lic.Wednesday = "";
            lic.Thursday = "";
            lic.Friday = "";
            lic.Saturday = "";
            lic.Sunday = "";
            lic.January = "";
            lic.February = "";
            lic.March = "";
            lic.April = "";
            lic.May = "";
            lic.June = "";
            lic.July = "";
            lic.August = "";
            lic.September = "";
            lic.October = "";
            lic.November = "";
            lic.December = "";
            lic.myddjg = "";
            lic.mydxqj = "";
            lic.beizhu = "";
            lic.kongzhi = "";
            lic.xiugai = "";
            lic.beizhuOne = "";
            lic.beizhuTwo = "";
            lic.beizhuThree = "";
            lic.lcxm = "";
            lic.jihuazhi = 0.00M;
            lic.dqz = 0.00M;
            lic.kyzje = 0.00M;
            lic.cjz = 0.00M;
            lic.kyghje = 0.00M;
            lic.jhzqnx = "";
            lic.sy = "";
            lic.yyzy = "";
            licaitaskDAL lcdal = new licaitaskDAL();
            lcdal.InsertTask(lic);
        }
        /// <summary>
        /// Checks the required inputs in order and stops at the first failure with a message, then
        /// builds a licaitask and updates or inserts it.
        /// </summary>
        private void jmButton2_Click(object sender, EventArgs e)
        {
            if (jm_cbox_lcxm.SelectedValue == null)
            {
                MessageBox.Show("理财项目不允许为空!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (jm_cbox_jbh.SelectedValue == null)
            {
                MessageBox.Show("基本户不允许为空!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (jm_cbox_yyzj.SelectedValue == null)
            {
                MessageBox.Show("运用资源不允许为空!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The total must be positive; zero, including the initial "0.00", is refused.
            if (jmTextBox3.ValueDecimal <= 0)
            {
                MessageBox.Show("规划额必须大于0!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (cbcycle.SelectedValue == null)
            {
                MessageBox.Show("执行周期不允许为空!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }  
            if (cbcycle.Text == "每周")
            {
                bool isOK = false;
                
                // Requires at least one ticked JMCheckBox in the weekly group. Boxes are matched
                // by runtime type name, and the select-all box in the group is counted as well.
                foreach (Control c in GBOne.Controls)
                {
                    if (c.GetType().ToString() == "JMControls.JMCheckBox")
                    {
                        isOK |= ((JMControls.JMCheckBox)c).Checked;
                    }
                }
                if (isOK == false)
                {

                    MessageBox.Show("至少要选择一个星期!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
            }
            if (cbcycle.Text == "每月")
            {
                bool isOK = false;

                // Same check for the monthly group; the month select-all box is also a JMCheckBox
                // there and is counted.
                foreach (Control c in GBTwo.Controls)
                {
                    if (c.GetType().ToString() == "JMControls.JMCheckBox")
                    {
                        isOK |= ((JMControls.JMCheckBox)c).Checked;
                    }
                }
                if (isOK == false)
                {

                    MessageBox.Show("至少要选择一个月份!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
            }  
            // Schedule fields start empty so only the fields of the chosen cycle and rule get
            // values; the rest are saved as empty strings.
            licaitask lic = new licaitask();
            lic.mgzqz = "";
            lic.Monday = "";
            lic.Tuesday = "";
            lic.Wednesday = "";
            lic.Thursday = "";
            lic.Friday = "";
            lic.Saturday = "";
            lic.Sunday = "";
            lic.szType = "";
            lic.myddjg = "";
            lic.mydxqj = "";
            lic.January = "";
            lic.February = "";
            lic.March = "";
            lic.April = "";
            lic.May = "";
            lic.June = "";
            lic.July = "";
            lic.August = "";
            lic.September = "";
            lic.October = "";
            lic.November = "";
            lic.December = "";
            lic.enddate = "";
            // labID holds the new id from maxid in add mode, or the loaded id in edit mode.
            lic.licaiID = labID.Text;
            lic.licainame = fname;
            lic.account = jm_cbox_jbh.SelectedValue.ToString();
            lic.licaimoney = 0.00M;
            lic.handler = DebugFoldClass.Userid;
            // true/false becomes "1"/"0".
            lic.savestartup = Convert.ToInt32(jmCheckBox5.Checked).ToString();
            lic.licaicycle = cbcycle.SelectedValue.ToString();
            // ToShortTimeString uses the current culture's short time pattern.
            lic.zhixingtime = this.dtpTime.Value.ToShortTimeString();
            lic.startdate = jmTextBox1.Text;
            if (cbEnd.Checked)
            {
                lic.enddate=jmTextBox2.Text;
            }
            if (cbcycle.Text == "每周")
            {
                lic.mgzqz = jmNumericUpDown3.Value.ToString();
                if (cbMonday.Checked)
                {
                    // Each ticked weekday stores the date of that weekday in the Monday-to-Sunday
                    // week containing the start date: the start date minus its weekday number plus
                    // the target's. For a start on a Wednesday (3), Monday is start−2 days and
                    // Sunday is start+4.
                    lic.Monday = jmTextBox1.ValueDateTime.AddDays(1 - GetWeekNumber(jmTextBox1.ValueDateTime)).ToString("yyyy-MM-dd");
                }
                if (cbTuesday.Checked)
                {
                    lic.Tuesday = jmTextBox1.ValueDateTime.AddDays(2 - GetWeekNumber(jmTextBox1.ValueDateTime)).ToString("yyyy-MM-dd");
                }
                if (cbWednesday.Checked)
                {
                    lic.Wednesday = jmTextBox1.ValueDateTime.AddDays(3 - GetWeekNumber(jmTextBox1.ValueDateTime)).ToString("yyyy-MM-dd");
                }
                if (cbThursday.Checked)
                {
                    lic.Thursday = jmTextBox1.ValueDateTime.AddDays(4 - GetWeekNumber(jmTextBox1.ValueDateTime)).ToString("yyyy-MM-dd");
                }
                if (cbFriday.Checked)
                {
                    lic.Friday = jmTextBox1.ValueDateTime.AddDays(5 - GetWeekNumber(jmTextBox1.ValueDateTime)).ToString("yyyy-MM-dd");
                }
                if (cbSaturday.Checked)
                {
                    lic.Saturday = jmTextBox1.ValueDateTime.AddDays(6 - GetWeekNumber(jmTextBox1.ValueDateTime)).ToString("yyyy-MM-dd");
                }                
                if (cbSunday.Checked)
                {
                    lic.Sunday = jmTextBox1.ValueDateTime.AddDays(7 - GetWeekNumber(jmTextBox1.ValueDateTime)).ToString("yyyy-MM-dd");
                }
            }
            else if (cbcycle.Text == "每月")
            {
                if (jmRadioButton3.Checked)
                {
                    // Nth-weekday rule: szType "-1", ordinal and weekday from the two spinners,
                    // and each ticked month marked with "0".
                    lic.szType = "-1";
                    lic.myddjg = jmNumericUpDown4.Value.ToString();   //第几
                    lic.mydxqj = jmNumericUpDown5.Value.ToString();  //星期
                    if (cbJanuary.Checked) lic.January = "0";
                    if (cbFebruary.Checked) lic.February = "0";
                    if (cbMarch.Checked) lic.March = "0";
                    if (cbApril.Checked) lic.April = "0"; 
                    if (cbMay.Checked) lic.May = "0"; 
                    if (cbJune.Checked) lic.June = "0"; 
                    if (cbJuly.Checked) lic.July = "0"; 
                    if (cbAugust.Checked) lic.August = "0"; 
                    if (cbSeptember.Checked) lic.September = "0"; 
                    if (cbOctober.Checked) lic.October = "0"; 
                    if (cbNovember.Checked) lic.November = "0"; 
                    if (cbDecember.Checked) lic.December = "0";  
                }
                else if (rbNtian.Checked)
                {
                    // Day-of-month rule: szType and every ticked month hold the day number, for
                    // example "15".
                    lic.szType = jmNumericUpDown6.Value.ToString();
                    if (cbJanuary.Checked) lic.January =jmNumericUpDown6.Value.ToString();
                    if (cbFebruary.Checked) lic.February =jmNumericUpDown6.Value.ToString();
                    if (cbMarch.Checked) lic.March =jmNumericUpDown6.Value.ToString();
                    if (cbApril.Checked) lic.April =jmNumericUpDown6.Value.ToString();
                    if (cbMay.Checked) lic.May =jmNumericUpDown6.Value.ToString();
                    if (cbJune.Checked) lic.June =jmNumericUpDown6.Value.ToString();
                    if (cbJuly.Checked) lic.July =jmNumericUpDown6.Value.ToString();
                    if (cbAugust.Checked) lic.August =jmNumericUpDown6.Value.ToString();
                    if (cbSeptember.Checked) lic.September =jmNumericUpDown6.Value.ToString();
                    if (cbOctober.Checked) lic.October = jmNumericUpDown6.Value.ToString();
                    if (cbNovember.Checked) lic.November =jmNumericUpDown6.Value.ToString();
                    if (cbDecember.Checked) lic.December = jmNumericUpDown6.Value.ToString();
                }
                else if (rbLastday.Checked)
                {
                    // Last-day rule: szType "0", and each ticked month holds its day count.
                    lic.szType = "0";
                    if (cbJanuary.Checked) lic.January = "31";
                    if (cbFebruary.Checked)
                    {
                        // February's length is the day before 1 March. It uses the start year when
                        // the start month is January or February, otherwise the next year, since
                        // the next February falls then. A start in May of the year before a leap
                        // year gives "29".
                        if (jmTextBox1.ValueDateTime.Month > 2)
                        {
                            lic.February = Convert.ToDateTime( (jmTextBox1.ValueDateTime.AddYears(1).Year).ToString() + "-03-01").AddDays(-1).Day.ToString ();
                        }
                        else
                        {
                            lic.February = Convert.ToDateTime((jmTextBox1.ValueDateTime.Year).ToString() + "-03-01").AddDays(-1).Day.ToString();
                        }
                    }
                    if (cbMarch.Checked) lic.March = "31"; 
                    if (cbApril.Checked) lic.April = "30";
                    if (cbMay.Checked) lic.May = "31";
                    if (cbJune.Checked) lic.June = "30";
                    if (cbJuly.Checked) lic.July = "31";
                    if (cbAugust.Checked) lic.August = "31";
                    if (cbSeptember.Checked) lic.September = "30";
                    if (cbOctober.Checked) lic.October = "31";
                    if (cbNovember.Checked) lic.November = "30";
                    if (cbDecember.Checked) lic.December = "31";
                }
            }
            lic.beizhu = jmTextBox8.Text;
            lic.kongzhi = "0";
            lic.xiugai = "0";
            lic.beizhuOne = "";
            lic.beizhuThree = "";
            lic.beizhuTwo = "";
            lic.lcxm = jm_cbox_lcxm.SelectedValue.ToString();
            lic.jihuazhi = jmTextBox3.ValueDecimal;
            lic.dqz = jmTextBox4.ValueDecimal;
            lic.kyzje = jmTextBox5.ValueDecimal;
            lic.cjz = jmTextBox6.ValueDecimal;
            lic.kyghje = jmTextBox7.ValueDecimal;
            lic.jhzqnx = jmNumericUpDown1.Value.ToString();
            // Edits keep the stored sy date; new items get today plus the plan years, so a value
            // of 3 gives a date three years ahead.
            if (ClikeType.edit == m_type)
            {
                lic.sy = FinDate;
            }
            else
            {
                lic.sy = DateTime.Now.AddYears(Convert.ToInt32(jmNumericUpDown1.Value)).ToString("yyyy-MM-dd");
            }
           
            lic.yyzy = jm_cbox_yyzj.SelectedValue.ToString();
            // A gap of zero or less asks whether to continue. Yes replaces the monthly amount with
            // total ÷ (years × 12) rounded to 2 places, so 12000 over 1 year gives 1000.00. No
            // closes the form without saving.
            if (jmTextBox6.ValueDecimal <= 0)
            {
                if (DialogResult.Yes == MessageBox.Show("差距额小于0是否继续?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    lic.kyghje = Math.Round((jmTextBox3.ValueDecimal / (jmNumericUpDown1.Value * 12)), 2);  //如果差距额小于等于0，则每月规划额按每月平均写入
                }
                else
                {
                    this.Close();
                    return;
                }
            }
            licaitaskDAL lcdal = new licaitaskDAL();
            if (m_type == ClikeType.edit)
            {
                lcdal.UpdateTask(lic);
                // _isSaveData is set only on the paths that close the form; continuous entry
                // leaves it unchanged.
                _isSaveData = true;
                RiZhiGuanLi.RiZhi("修改理财计划");
                this.Close();
            }
            else
            {
                 
                // Substring(4) takes everything from the fifth character on, which requires an id
                // of at least four characters. When that remainder is "01", the master row is
                // inserted before the item.
                if (lic.licaiID.Substring(4)=="01")
                {   // 零序号时，增加理财账户主表
                    InsertZB();
                }
                lcdal.InsertTask(lic);
                RiZhiGuanLi.RiZhi("增加理财计划");
                // Continuous entry keeps the form open and fetches the next id from maxid. Unless
                // copy-add (jmCheckBox4) is ticked, every input is reset to its initial state;
                // with copy-add the previous values stay for the next record.
                if (jmCheckBox1.Checked)    //如果连续录入
                {
                    MessageBox.Show("添加成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    maxid(fid);
                    if (jmCheckBox4.Checked == false) //如果不复制增加，则清空输入
                    {
                        jm_cbox_lcxm.SelectedIndex = -1;
                        jm_cbox_jbh.SelectedIndex = -1;
                        jmNumericUpDown1.Value = 1;
                        jm_cbox_yyzj.SelectedIndex = -1;
                        jmTextBox8.Text = "";
                        jmTextBox3.Text = "0.00";
                        jmTextBox4.Text = "0.00";
                        jmTextBox5.Text = "0.00";
                        jmTextBox6.Text = "0.00";
                        jmTextBox7.Text = "0.00";
                        jmNumericUpDown3.Value = 1;
                        cbEnd.Checked = false;
                        cbMonday.Checked = false;
                        cbTuesday.Checked = false;
                        cbWednesday.Checked = false;
                        cbThursday.Checked = false;
                        cbFriday.Checked = false;
                        cbSaturday.Checked = false;
                        cbSunday.Checked = false;
                        jmCheckBox3.Checked = false;
                        cbJanuary.Checked = false;
                        cbFebruary.Checked = false;
                        cbMarch.Checked = false;
                        cbApril.Checked = false;
                        cbMay.Checked = false;
                        cbJune.Checked = false;
                        cbJuly.Checked = false;
                        cbAugust.Checked = false;
                        cbSeptember.Checked = false;
                        cbOctober.Checked = false;
                        cbNovember.Checked = false;
                        cbDecember.Checked = false;
                        // Restores the designer default rule, which also re-enables
                        // jmNumericUpDown6 through rbNtian_CheckedChanged.
                        rbNtian.Checked = true;
                        jmNumericUpDown6.Value = 1;
                        jmCheckBox2.Checked = false;
                        jmNumericUpDown4.Value = 1;
                        jmNumericUpDown5.Value = 1;
                    }
                }
                else
                {
                    _isSaveData = true;
                    this.Close();
                }
            } 
        }
        /// <summary>
        /// Save command from the base form: runs the base step, then the same path as clicking
        /// Save.
        /// </summary>
        public override void OnSaveDate()
        {
            base.OnSaveDate();
            jmButton2_Click(jmButton2, EventArgs.Empty);
        }
        #region 内部功能方法
        /// <summary>
        /// The end date box is editable only while cbEnd is ticked, and save reads its text only
        /// then.
        /// </summary>
        private void cbEnd_CheckedChanged(object sender, EventArgs e)
        {
            jmTextBox2.Enabled = cbEnd.Checked;
        }
        private void rbNtian_CheckedChanged(object sender, EventArgs e)
        {
            jmNumericUpDown6.Enabled = rbNtian.Checked;
        }
        private void jmRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            jmNumericUpDown4.Enabled = jmRadioButton3.Checked;
            jmNumericUpDown5.Enabled = jmRadioButton3.Checked;
        }
        /// <summary>
        /// Month select-all: ticking or unticking it sets every month box to match.
        /// </summary>
        private void jmCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            cbJanuary.Checked = jmCheckBox2.Checked;
            cbFebruary.Checked = jmCheckBox2.Checked;
            cbMarch.Checked = jmCheckBox2.Checked;
            cbApril.Checked = jmCheckBox2.Checked;
            cbMay.Checked = jmCheckBox2.Checked;
            cbJune.Checked = jmCheckBox2.Checked;
            cbJuly.Checked = jmCheckBox2.Checked;
            cbAugust.Checked = jmCheckBox2.Checked;
            cbSeptember.Checked = jmCheckBox2.Checked;
            cbOctober.Checked = jmCheckBox2.Checked;
            cbNovember.Checked = jmCheckBox2.Checked;
            cbDecember.Checked = jmCheckBox2.Checked;
        }
        /// <summary>
        /// Weekday select-all: ticking or unticking it sets all seven day boxes to match.
        /// </summary>
        private void jmCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            cbMonday.Checked = jmCheckBox3.Checked;
            cbTuesday.Checked = jmCheckBox3.Checked;
            cbWednesday.Checked = jmCheckBox3.Checked;
            cbThursday.Checked = jmCheckBox3.Checked;
            cbFriday.Checked = jmCheckBox3.Checked;
            cbSaturday.Checked = jmCheckBox3.Checked;
            cbSunday.Checked = jmCheckBox3.Checked;
        }
        /// <summary>
        /// Copy-add is shown only with continuous entry and is cleared when continuous entry is
        /// turned off, so it never applies on its own.
        /// </summary>
        private void jmCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            jmCheckBox4.Visible = jmCheckBox1.Checked;
            if(jmCheckBox1.Checked==false)jmCheckBox4.Checked = false;
        }
        /// <summary>
        /// Shared by the total, current and available boxes. Gap = total − (current + available).
        /// The monthly amount is gap ÷ (years × 12) when the gap is positive, otherwise total ÷
        /// (years × 12). Total 12000, current 2000 and available 1000 over 1 year give a gap of
        /// 9,000.00 and a monthly amount of 750.00. The years spinner's minimum of 1 keeps the
        /// divisor at least 12.
        /// </summary>
        private void jmTextBox3_TextChanged(object sender, EventArgs e)
        {
            jmTextBox6.Text = (jmTextBox3.ValueDecimal - (jmTextBox4.ValueDecimal + jmTextBox5.ValueDecimal)).ToString("N2");
            if (jmTextBox6.ValueDecimal > 0) //计算差额
                jmTextBox7.Text = (jmTextBox6.ValueDecimal /( jmNumericUpDown1.Value * 12)).ToString("N2");
            else
                jmTextBox7.Text = (jmTextBox3.ValueDecimal / (jmNumericUpDown1.Value * 12)).ToString("N2");

        }
        /// <summary>
        /// When the years change, only the monthly amount is recomputed from the existing gap; a
        /// gap of 9000 over 3 years gives 250.00.
        /// </summary>
        private void jmNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (jmTextBox6.ValueDecimal > 0) //计算差额
                jmTextBox7.Text = (jmTextBox6.ValueDecimal / (jmNumericUpDown1.Value * 12)).ToString("N2");
            else
                jmTextBox7.Text = (jmTextBox3.ValueDecimal / (jmNumericUpDown1.Value * 12)).ToString("N2");
        }
        /// <summary>
        /// Adds the typed text as a new dictionary entry for the dropdown that raised the event.
        /// Blank text or a duplicate sets e.Cancel; otherwise the entry is inserted, the dropdown
        /// rebound and the action logged.
        /// </summary>
        private void COMBOXADD_ClikeBootomButton(string _text, JMControls.WizardClickEventArgs e, object sender)
            {
            if (string.IsNullOrEmpty(_text.Trim()))
            {
                e.Cancel = true;
                return;
            }
            string zdName = "";
            // The control name picks the dictionary type; for any other control zdName stays
            // empty.
            switch ((sender as JMControls.JMComboBoxAdd).Name)
            {
                case "jm_cbox_lcxm":
                    zdName = "理财项目";
                    break;
                case "jm_cbox_yyzj":
                    zdName = "运用资源";
                    break;
                default:
                    break;
            }
            DataZDMX zdmx = new DataZDMX();
            string zdmxid = zdmx.autoid();
            // The type name is spliced into the where clause to look up its zdID, which ynchongfu
            // and insertsjzd then take.
            string zdid = new DataZD().selectzd("zdID", "where zdname='" + zdName + "'");
            if (zdmx.ynchongfu(zdmxid, zdid, _text))
            {
                e.Cancel = true;
                return;
            }
            else
            {
                // Rebinding through FillCBO also clears the dropdown's selection (SelectedIndex
                // -1).
                zdmx.insertsjzd(zdmxid, zdid, _text);
                switch ((sender as JMControls.JMComboBoxAdd).Name)
                {
                    case "jm_cbox_lcxm":
                        FillCBO(jm_cbox_lcxm, "理财项目", "", false);
                        break;
                    case "jm_cbox_yyzj":
                        FillCBO(jm_cbox_yyzj, "运用资源", "", false);
                        break;
                    default:
                        break;
                }
                RiZhiGuanLi.RiZhi("数据字典新增");
            }
        }
        #endregion
}
}
