namespace lcjh
{
    partial class FrmLcjhItemAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.jm_gbox_rc = new System.Windows.Forms.GroupBox();
            this.jmTextBox2 = new JMControls.JMTextBox();
            this.jmTextBox1 = new JMControls.JMTextBox();
            this.cbEnd = new JMControls.JMCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.cbcycle = new JMControls.JMComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.GBTwo = new System.Windows.Forms.GroupBox();
            this.jmCheckBox2 = new JMControls.JMCheckBox();
            this.cbDecember = new JMControls.JMCheckBox();
            this.jmNumericUpDown5 = new JMControls.JMNumericUpDown();
            this.cbNovember = new JMControls.JMCheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbOctober = new JMControls.JMCheckBox();
            this.jmNumericUpDown4 = new JMControls.JMNumericUpDown();
            this.cbSeptember = new JMControls.JMCheckBox();
            this.jmRadioButton3 = new JMControls.JMRadioButton();
            this.cbAugust = new JMControls.JMCheckBox();
            this.jmNumericUpDown6 = new JMControls.JMNumericUpDown();
            this.cbJuly = new JMControls.JMCheckBox();
            this.cbJune = new JMControls.JMCheckBox();
            this.rbLastday = new JMControls.JMRadioButton();
            this.cbMay = new JMControls.JMCheckBox();
            this.rbNtian = new JMControls.JMRadioButton();
            this.cbApril = new JMControls.JMCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbMarch = new JMControls.JMCheckBox();
            this.cbJanuary = new JMControls.JMCheckBox();
            this.cbFebruary = new JMControls.JMCheckBox();
            this.GBOne = new System.Windows.Forms.GroupBox();
            this.jmCheckBox3 = new JMControls.JMCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.jmNumericUpDown3 = new JMControls.JMNumericUpDown();
            this.cbSunday = new JMControls.JMCheckBox();
            this.cbSaturday = new JMControls.JMCheckBox();
            this.cbFriday = new JMControls.JMCheckBox();
            this.cbThursday = new JMControls.JMCheckBox();
            this.cbWednesday = new JMControls.JMCheckBox();
            this.cbTuesday = new JMControls.JMCheckBox();
            this.cbMonday = new JMControls.JMCheckBox();
            this.jmCheckBox4 = new JMControls.JMCheckBox();
            this.jmCheckBox1 = new JMControls.JMCheckBox();
            this.jmButton3 = new JMControls.JMButton();
            this.jmButton2 = new JMControls.JMButton();
            this.label1 = new System.Windows.Forms.Label();
            this.jmTextBox3 = new JMControls.JMTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.jm_cbox_jbh = new JMControls.JMComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.jmTextBox4 = new JMControls.JMTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.jmTextBox5 = new JMControls.JMTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.jmTextBox6 = new JMControls.JMTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.jmTextBox7 = new JMControls.JMTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.jmTextBox8 = new JMControls.JMTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.jmNumericUpDown1 = new JMControls.JMNumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.labID = new System.Windows.Forms.Label();
            this.jmCheckBox5 = new JMControls.JMCheckBox();
            this.jm_cbox_lcxm = new JMControls.JMComboBoxAdd();
            this.jm_cbox_yyzj = new JMControls.JMComboBoxAdd();
            this.panel1.SuspendLayout();
            this.jm_gbox_rc.SuspendLayout();
            this.GBTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown6)).BeginInit();
            this.GBOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_cbox_yyzj);
            this.panel1.Controls.Add(this.jm_cbox_lcxm);
            this.panel1.Controls.Add(this.jmCheckBox5);
            this.panel1.Controls.Add(this.labID);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.jmNumericUpDown1);
            this.panel1.Controls.Add(this.jmTextBox8);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.jmTextBox7);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.jmTextBox6);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.jmTextBox5);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.jmTextBox4);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.jm_cbox_jbh);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.jmTextBox3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jmCheckBox4);
            this.panel1.Controls.Add(this.jmCheckBox1);
            this.panel1.Controls.Add(this.jmButton3);
            this.panel1.Controls.Add(this.jmButton2);
            this.panel1.Controls.Add(this.jm_gbox_rc);
            this.panel1.Size = new System.Drawing.Size(674, 500);
            // 
            // jm_gbox_rc
            // 
            this.jm_gbox_rc.BackColor = System.Drawing.Color.Transparent;
            this.jm_gbox_rc.Controls.Add(this.jmTextBox2);
            this.jm_gbox_rc.Controls.Add(this.jmTextBox1);
            this.jm_gbox_rc.Controls.Add(this.cbEnd);
            this.jm_gbox_rc.Controls.Add(this.label11);
            this.jm_gbox_rc.Controls.Add(this.label28);
            this.jm_gbox_rc.Controls.Add(this.dtpTime);
            this.jm_gbox_rc.Controls.Add(this.cbcycle);
            this.jm_gbox_rc.Controls.Add(this.label29);
            this.jm_gbox_rc.Controls.Add(this.GBTwo);
            this.jm_gbox_rc.Controls.Add(this.GBOne);
            this.jm_gbox_rc.Location = new System.Drawing.Point(40, 200);
            this.jm_gbox_rc.Name = "jm_gbox_rc";
            this.jm_gbox_rc.Size = new System.Drawing.Size(592, 210);
            this.jm_gbox_rc.TabIndex = 25;
            this.jm_gbox_rc.TabStop = false;
            // 
            // jmTextBox2
            // 
            this.jmTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBox2.Enabled = false;
            this.jmTextBox2.Location = new System.Drawing.Point(392, 59);
            this.jmTextBox2.MaxLen = 30;
            this.jmTextBox2.Name = "jmTextBox2";
            this.jmTextBox2.Size = new System.Drawing.Size(175, 21);
            this.jmTextBox2.TabIndex = 14;
            this.jmTextBox2.Text = "2011-12-12";
            this.jmTextBox2.ZDtype = JMControls.JMDataType.DateTime;
            this.jmTextBox2.ZFormat = "yyyy-MM-dd";
            // 
            // jmTextBox1
            // 
            this.jmTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBox1.Location = new System.Drawing.Point(88, 58);
            this.jmTextBox1.MaxLen = 30;
            this.jmTextBox1.Name = "jmTextBox1";
            this.jmTextBox1.Size = new System.Drawing.Size(170, 21);
            this.jmTextBox1.TabIndex = 12;
            this.jmTextBox1.Text = "2011-12-12";
            this.jmTextBox1.ZDtype = JMControls.JMDataType.DateTime;
            this.jmTextBox1.ZFormat = "yyyy-MM-dd";
            // 
            // cbEnd
            // 
            this.cbEnd.AutoSize = true;
            this.cbEnd.BackColor = System.Drawing.Color.Transparent;
            this.cbEnd.Location = new System.Drawing.Point(315, 60);
            this.cbEnd.Name = "cbEnd";
            this.cbEnd.Size = new System.Drawing.Size(72, 16);
            this.cbEnd.TabIndex = 13;
            this.cbEnd.Text = "结束日期";
            this.cbEnd.UseVisualStyleBackColor = false;
            this.cbEnd.CheckedChanged += new System.EventHandler(this.cbEnd_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(26, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 65;
            this.label11.Text = "开始日期";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(331, 30);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 57;
            this.label28.Text = "执行时间";
            // 
            // dtpTime
            // 
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime.Location = new System.Drawing.Point(392, 26);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(175, 21);
            this.dtpTime.TabIndex = 11;
            // 
            // cbcycle
            // 
            this.cbcycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbcycle.FormattingEnabled = true;
            this.cbcycle.Items.AddRange(new object[] {
            "每天",
            "每周",
            "每月",
            "一次性"});
            this.cbcycle.Location = new System.Drawing.Point(88, 27);
            this.cbcycle.Name = "cbcycle";
            this.cbcycle.Size = new System.Drawing.Size(170, 20);
            this.cbcycle.TabIndex = 10;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(26, 31);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 48;
            this.label29.Text = "执行周期";
            // 
            // GBTwo
            // 
            this.GBTwo.BackColor = System.Drawing.Color.Transparent;
            this.GBTwo.Controls.Add(this.jmCheckBox2);
            this.GBTwo.Controls.Add(this.cbDecember);
            this.GBTwo.Controls.Add(this.jmNumericUpDown5);
            this.GBTwo.Controls.Add(this.cbNovember);
            this.GBTwo.Controls.Add(this.label12);
            this.GBTwo.Controls.Add(this.cbOctober);
            this.GBTwo.Controls.Add(this.jmNumericUpDown4);
            this.GBTwo.Controls.Add(this.cbSeptember);
            this.GBTwo.Controls.Add(this.jmRadioButton3);
            this.GBTwo.Controls.Add(this.cbAugust);
            this.GBTwo.Controls.Add(this.jmNumericUpDown6);
            this.GBTwo.Controls.Add(this.cbJuly);
            this.GBTwo.Controls.Add(this.cbJune);
            this.GBTwo.Controls.Add(this.rbLastday);
            this.GBTwo.Controls.Add(this.cbMay);
            this.GBTwo.Controls.Add(this.rbNtian);
            this.GBTwo.Controls.Add(this.cbApril);
            this.GBTwo.Controls.Add(this.label13);
            this.GBTwo.Controls.Add(this.cbMarch);
            this.GBTwo.Controls.Add(this.cbJanuary);
            this.GBTwo.Controls.Add(this.cbFebruary);
            this.GBTwo.Location = new System.Drawing.Point(27, 89);
            this.GBTwo.Name = "GBTwo";
            this.GBTwo.Size = new System.Drawing.Size(540, 100);
            this.GBTwo.TabIndex = 70;
            this.GBTwo.TabStop = false;
            this.GBTwo.Text = "每月";
            this.GBTwo.Visible = false;
            // 
            // jmCheckBox2
            // 
            this.jmCheckBox2.AutoSize = true;
            this.jmCheckBox2.Location = new System.Drawing.Point(189, 22);
            this.jmCheckBox2.Name = "jmCheckBox2";
            this.jmCheckBox2.Size = new System.Drawing.Size(48, 16);
            this.jmCheckBox2.TabIndex = 21;
            this.jmCheckBox2.Text = "全选";
            this.jmCheckBox2.UseVisualStyleBackColor = true;
            this.jmCheckBox2.CheckedChanged += new System.EventHandler(this.jmCheckBox2_CheckedChanged);
            // 
            // cbDecember
            // 
            this.cbDecember.AutoSize = true;
            this.cbDecember.Location = new System.Drawing.Point(468, 71);
            this.cbDecember.Name = "cbDecember";
            this.cbDecember.Size = new System.Drawing.Size(60, 16);
            this.cbDecember.TabIndex = 33;
            this.cbDecember.Text = "十二月";
            this.cbDecember.UseVisualStyleBackColor = true;
            // 
            // jmNumericUpDown5
            // 
            this.jmNumericUpDown5.Enabled = false;
            this.jmNumericUpDown5.Location = new System.Drawing.Point(197, 69);
            this.jmNumericUpDown5.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.jmNumericUpDown5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.jmNumericUpDown5.Name = "jmNumericUpDown5";
            this.jmNumericUpDown5.Size = new System.Drawing.Size(39, 21);
            this.jmNumericUpDown5.TabIndex = 20;
            this.jmNumericUpDown5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbNovember
            // 
            this.cbNovember.AutoSize = true;
            this.cbNovember.Location = new System.Drawing.Point(394, 71);
            this.cbNovember.Name = "cbNovember";
            this.cbNovember.Size = new System.Drawing.Size(60, 16);
            this.cbNovember.TabIndex = 32;
            this.cbNovember.Text = "十一月";
            this.cbNovember.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(145, 73);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 54;
            this.label12.Text = "个 星期";
            // 
            // cbOctober
            // 
            this.cbOctober.AutoSize = true;
            this.cbOctober.Location = new System.Drawing.Point(325, 71);
            this.cbOctober.Name = "cbOctober";
            this.cbOctober.Size = new System.Drawing.Size(48, 16);
            this.cbOctober.TabIndex = 31;
            this.cbOctober.Text = "十月";
            this.cbOctober.UseVisualStyleBackColor = true;
            // 
            // jmNumericUpDown4
            // 
            this.jmNumericUpDown4.Enabled = false;
            this.jmNumericUpDown4.Location = new System.Drawing.Point(101, 68);
            this.jmNumericUpDown4.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.jmNumericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.jmNumericUpDown4.Name = "jmNumericUpDown4";
            this.jmNumericUpDown4.Size = new System.Drawing.Size(40, 21);
            this.jmNumericUpDown4.TabIndex = 19;
            this.jmNumericUpDown4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbSeptember
            // 
            this.cbSeptember.AutoSize = true;
            this.cbSeptember.Location = new System.Drawing.Point(252, 72);
            this.cbSeptember.Name = "cbSeptember";
            this.cbSeptember.Size = new System.Drawing.Size(48, 16);
            this.cbSeptember.TabIndex = 30;
            this.cbSeptember.Text = "九月";
            this.cbSeptember.UseVisualStyleBackColor = true;
            // 
            // jmRadioButton3
            // 
            this.jmRadioButton3.AutoSize = true;
            this.jmRadioButton3.Location = new System.Drawing.Point(22, 70);
            this.jmRadioButton3.Name = "jmRadioButton3";
            this.jmRadioButton3.Size = new System.Drawing.Size(77, 16);
            this.jmRadioButton3.TabIndex = 18;
            this.jmRadioButton3.TabStop = true;
            this.jmRadioButton3.Text = "每月的 第";
            this.jmRadioButton3.UseVisualStyleBackColor = true;
            this.jmRadioButton3.CheckedChanged += new System.EventHandler(this.jmRadioButton3_CheckedChanged);
            // 
            // cbAugust
            // 
            this.cbAugust.AutoSize = true;
            this.cbAugust.Location = new System.Drawing.Point(468, 47);
            this.cbAugust.Name = "cbAugust";
            this.cbAugust.Size = new System.Drawing.Size(48, 16);
            this.cbAugust.TabIndex = 29;
            this.cbAugust.Text = "八月";
            this.cbAugust.UseVisualStyleBackColor = true;
            // 
            // jmNumericUpDown6
            // 
            this.jmNumericUpDown6.Location = new System.Drawing.Point(86, 17);
            this.jmNumericUpDown6.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.jmNumericUpDown6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.jmNumericUpDown6.Name = "jmNumericUpDown6";
            this.jmNumericUpDown6.Size = new System.Drawing.Size(53, 21);
            this.jmNumericUpDown6.TabIndex = 16;
            this.jmNumericUpDown6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbJuly
            // 
            this.cbJuly.AutoSize = true;
            this.cbJuly.Location = new System.Drawing.Point(394, 47);
            this.cbJuly.Name = "cbJuly";
            this.cbJuly.Size = new System.Drawing.Size(48, 16);
            this.cbJuly.TabIndex = 28;
            this.cbJuly.Text = "七月";
            this.cbJuly.UseVisualStyleBackColor = true;
            // 
            // cbJune
            // 
            this.cbJune.AutoSize = true;
            this.cbJune.Location = new System.Drawing.Point(326, 47);
            this.cbJune.Name = "cbJune";
            this.cbJune.Size = new System.Drawing.Size(48, 16);
            this.cbJune.TabIndex = 27;
            this.cbJune.Text = "六月";
            this.cbJune.UseVisualStyleBackColor = true;
            // 
            // rbLastday
            // 
            this.rbLastday.AutoSize = true;
            this.rbLastday.Location = new System.Drawing.Point(22, 45);
            this.rbLastday.Name = "rbLastday";
            this.rbLastday.Size = new System.Drawing.Size(107, 16);
            this.rbLastday.TabIndex = 17;
            this.rbLastday.TabStop = true;
            this.rbLastday.Text = "每月的最后一天";
            this.rbLastday.UseVisualStyleBackColor = true;
            // 
            // cbMay
            // 
            this.cbMay.AutoSize = true;
            this.cbMay.Location = new System.Drawing.Point(252, 47);
            this.cbMay.Name = "cbMay";
            this.cbMay.Size = new System.Drawing.Size(48, 16);
            this.cbMay.TabIndex = 26;
            this.cbMay.Text = "五月";
            this.cbMay.UseVisualStyleBackColor = true;
            // 
            // rbNtian
            // 
            this.rbNtian.AutoSize = true;
            this.rbNtian.Checked = true;
            this.rbNtian.Location = new System.Drawing.Point(22, 19);
            this.rbNtian.Name = "rbNtian";
            this.rbNtian.Size = new System.Drawing.Size(59, 16);
            this.rbNtian.TabIndex = 15;
            this.rbNtian.TabStop = true;
            this.rbNtian.Text = "每月的";
            this.rbNtian.UseVisualStyleBackColor = true;
            this.rbNtian.CheckedChanged += new System.EventHandler(this.rbNtian_CheckedChanged);
            // 
            // cbApril
            // 
            this.cbApril.AutoSize = true;
            this.cbApril.Location = new System.Drawing.Point(468, 21);
            this.cbApril.Name = "cbApril";
            this.cbApril.Size = new System.Drawing.Size(48, 16);
            this.cbApril.TabIndex = 25;
            this.cbApril.Text = "四月";
            this.cbApril.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(144, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "号";
            // 
            // cbMarch
            // 
            this.cbMarch.AutoSize = true;
            this.cbMarch.Location = new System.Drawing.Point(395, 21);
            this.cbMarch.Name = "cbMarch";
            this.cbMarch.Size = new System.Drawing.Size(48, 16);
            this.cbMarch.TabIndex = 24;
            this.cbMarch.Text = "三月";
            this.cbMarch.UseVisualStyleBackColor = true;
            // 
            // cbJanuary
            // 
            this.cbJanuary.AutoSize = true;
            this.cbJanuary.Location = new System.Drawing.Point(252, 21);
            this.cbJanuary.Name = "cbJanuary";
            this.cbJanuary.Size = new System.Drawing.Size(48, 16);
            this.cbJanuary.TabIndex = 22;
            this.cbJanuary.Text = "一月";
            this.cbJanuary.UseVisualStyleBackColor = true;
            // 
            // cbFebruary
            // 
            this.cbFebruary.AutoSize = true;
            this.cbFebruary.Location = new System.Drawing.Point(326, 21);
            this.cbFebruary.Name = "cbFebruary";
            this.cbFebruary.Size = new System.Drawing.Size(48, 16);
            this.cbFebruary.TabIndex = 23;
            this.cbFebruary.Text = "二月";
            this.cbFebruary.UseVisualStyleBackColor = true;
            // 
            // GBOne
            // 
            this.GBOne.BackColor = System.Drawing.Color.Transparent;
            this.GBOne.Controls.Add(this.jmCheckBox3);
            this.GBOne.Controls.Add(this.label3);
            this.GBOne.Controls.Add(this.label4);
            this.GBOne.Controls.Add(this.jmNumericUpDown3);
            this.GBOne.Controls.Add(this.cbSunday);
            this.GBOne.Controls.Add(this.cbSaturday);
            this.GBOne.Controls.Add(this.cbFriday);
            this.GBOne.Controls.Add(this.cbThursday);
            this.GBOne.Controls.Add(this.cbWednesday);
            this.GBOne.Controls.Add(this.cbTuesday);
            this.GBOne.Controls.Add(this.cbMonday);
            this.GBOne.Location = new System.Drawing.Point(27, 89);
            this.GBOne.Name = "GBOne";
            this.GBOne.Size = new System.Drawing.Size(540, 100);
            this.GBOne.TabIndex = 68;
            this.GBOne.TabStop = false;
            this.GBOne.Text = "每周";
            this.GBOne.Visible = false;
            // 
            // jmCheckBox3
            // 
            this.jmCheckBox3.AutoSize = true;
            this.jmCheckBox3.Location = new System.Drawing.Point(393, 69);
            this.jmCheckBox3.Name = "jmCheckBox3";
            this.jmCheckBox3.Size = new System.Drawing.Size(48, 16);
            this.jmCheckBox3.TabIndex = 55;
            this.jmCheckBox3.Text = "全选";
            this.jmCheckBox3.UseVisualStyleBackColor = true;
            this.jmCheckBox3.CheckedChanged += new System.EventHandler(this.jmCheckBox3_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(120, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 54;
            this.label3.Text = "周的：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 53;
            this.label4.Text = "每";
            // 
            // jmNumericUpDown3
            // 
            this.jmNumericUpDown3.Location = new System.Drawing.Point(61, 15);
            this.jmNumericUpDown3.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.jmNumericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.jmNumericUpDown3.Name = "jmNumericUpDown3";
            this.jmNumericUpDown3.Size = new System.Drawing.Size(53, 21);
            this.jmNumericUpDown3.TabIndex = 52;
            this.jmNumericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbSunday
            // 
            this.cbSunday.AutoSize = true;
            this.cbSunday.Location = new System.Drawing.Point(288, 69);
            this.cbSunday.Name = "cbSunday";
            this.cbSunday.Size = new System.Drawing.Size(60, 16);
            this.cbSunday.TabIndex = 10;
            this.cbSunday.Text = "星期日";
            this.cbSunday.UseVisualStyleBackColor = true;
            // 
            // cbSaturday
            // 
            this.cbSaturday.AutoSize = true;
            this.cbSaturday.Location = new System.Drawing.Point(170, 69);
            this.cbSaturday.Name = "cbSaturday";
            this.cbSaturday.Size = new System.Drawing.Size(60, 16);
            this.cbSaturday.TabIndex = 9;
            this.cbSaturday.Text = "星期六";
            this.cbSaturday.UseVisualStyleBackColor = true;
            // 
            // cbFriday
            // 
            this.cbFriday.AutoSize = true;
            this.cbFriday.Location = new System.Drawing.Point(61, 69);
            this.cbFriday.Name = "cbFriday";
            this.cbFriday.Size = new System.Drawing.Size(60, 16);
            this.cbFriday.TabIndex = 8;
            this.cbFriday.Text = "星期五";
            this.cbFriday.UseVisualStyleBackColor = true;
            // 
            // cbThursday
            // 
            this.cbThursday.AutoSize = true;
            this.cbThursday.Location = new System.Drawing.Point(393, 45);
            this.cbThursday.Name = "cbThursday";
            this.cbThursday.Size = new System.Drawing.Size(60, 16);
            this.cbThursday.TabIndex = 7;
            this.cbThursday.Text = "星期四";
            this.cbThursday.UseVisualStyleBackColor = true;
            // 
            // cbWednesday
            // 
            this.cbWednesday.AutoSize = true;
            this.cbWednesday.Location = new System.Drawing.Point(288, 45);
            this.cbWednesday.Name = "cbWednesday";
            this.cbWednesday.Size = new System.Drawing.Size(60, 16);
            this.cbWednesday.TabIndex = 6;
            this.cbWednesday.Text = "星期三";
            this.cbWednesday.UseVisualStyleBackColor = true;
            // 
            // cbTuesday
            // 
            this.cbTuesday.AutoSize = true;
            this.cbTuesday.Location = new System.Drawing.Point(170, 45);
            this.cbTuesday.Name = "cbTuesday";
            this.cbTuesday.Size = new System.Drawing.Size(60, 16);
            this.cbTuesday.TabIndex = 5;
            this.cbTuesday.Text = "星期二";
            this.cbTuesday.UseVisualStyleBackColor = true;
            // 
            // cbMonday
            // 
            this.cbMonday.AutoSize = true;
            this.cbMonday.Location = new System.Drawing.Point(61, 45);
            this.cbMonday.Name = "cbMonday";
            this.cbMonday.Size = new System.Drawing.Size(60, 16);
            this.cbMonday.TabIndex = 4;
            this.cbMonday.Text = "星期一";
            this.cbMonday.UseVisualStyleBackColor = true;
            // 
            // jmCheckBox4
            // 
            this.jmCheckBox4.AutoSize = true;
            this.jmCheckBox4.Location = new System.Drawing.Point(218, 434);
            this.jmCheckBox4.Name = "jmCheckBox4";
            this.jmCheckBox4.Size = new System.Drawing.Size(72, 16);
            this.jmCheckBox4.TabIndex = 36;
            this.jmCheckBox4.Text = "复制增加";
            this.jmCheckBox4.UseVisualStyleBackColor = true;
            this.jmCheckBox4.Visible = false;
            // 
            // jmCheckBox1
            // 
            this.jmCheckBox1.AutoSize = true;
            this.jmCheckBox1.Location = new System.Drawing.Point(134, 434);
            this.jmCheckBox1.Name = "jmCheckBox1";
            this.jmCheckBox1.Size = new System.Drawing.Size(72, 16);
            this.jmCheckBox1.TabIndex = 35;
            this.jmCheckBox1.Text = "连续录入";
            this.jmCheckBox1.UseVisualStyleBackColor = true;
            this.jmCheckBox1.CheckedChanged += new System.EventHandler(this.jmCheckBox1_CheckedChanged);
            // 
            // jmButton3
            // 
            this.jmButton3.Location = new System.Drawing.Point(559, 430);
            this.jmButton3.Name = "jmButton3";
            this.jmButton3.Size = new System.Drawing.Size(67, 23);
            this.jmButton3.TabIndex = 38;
            this.jmButton3.Text = "退出&e";
            this.jmButton3.UseVisualStyleBackColor = true;
            this.jmButton3.Click += new System.EventHandler(this.jmButton3_Click);
            // 
            // jmButton2
            // 
            this.jmButton2.Location = new System.Drawing.Point(470, 430);
            this.jmButton2.Name = "jmButton2";
            this.jmButton2.Size = new System.Drawing.Size(67, 23);
            this.jmButton2.TabIndex = 37;
            this.jmButton2.Text = "保存&s";
            this.jmButton2.UseVisualStyleBackColor = true;
            this.jmButton2.Click += new System.EventHandler(this.jmButton2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(41, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 94;
            this.label1.Text = "理财项目/目标";
            // 
            // jmTextBox3
            // 
            this.jmTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBox3.Location = new System.Drawing.Point(468, 32);
            this.jmTextBox3.MaxLen = 14;
            this.jmTextBox3.MaxLength = 14;
            this.jmTextBox3.Name = "jmTextBox3";
            this.jmTextBox3.Size = new System.Drawing.Size(164, 21);
            this.jmTextBox3.TabIndex = 1;
            this.jmTextBox3.Text = "0.00";
            this.jmTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.jmTextBox3.ZDtype = JMControls.JMDataType.Decimal;
            this.jmTextBox3.ZFormat = "yyyy-MM-dd";
            this.jmTextBox3.ZMedian = 2;
            this.jmTextBox3.TextChanged += new System.EventHandler(this.jmTextBox3_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(386, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 96;
            this.label2.Text = "总规划额";
            // 
            // jm_cbox_jbh
            // 
            this.jm_cbox_jbh.BackColor = System.Drawing.Color.White;
            this.jm_cbox_jbh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_jbh.FormattingEnabled = true;
            this.jm_cbox_jbh.Location = new System.Drawing.Point(128, 64);
            this.jm_cbox_jbh.Name = "jm_cbox_jbh";
            this.jm_cbox_jbh.Size = new System.Drawing.Size(170, 20);
            this.jm_cbox_jbh.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(41, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 98;
            this.label5.Text = "基本账户";
            // 
            // jmTextBox4
            // 
            this.jmTextBox4.BackColor = System.Drawing.Color.White;
            this.jmTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBox4.Location = new System.Drawing.Point(468, 64);
            this.jmTextBox4.MaxLen = 14;
            this.jmTextBox4.MaxLength = 14;
            this.jmTextBox4.Name = "jmTextBox4";
            this.jmTextBox4.Size = new System.Drawing.Size(164, 21);
            this.jmTextBox4.TabIndex = 3;
            this.jmTextBox4.Text = "0.00";
            this.jmTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.jmTextBox4.ZDtype = JMControls.JMDataType.Decimal;
            this.jmTextBox4.ZFormat = "yyyy-MM-dd";
            this.jmTextBox4.ZMedian = 2;
            this.jmTextBox4.TextChanged += new System.EventHandler(this.jmTextBox3_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(386, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 100;
            this.label6.Text = "当前额";
            // 
            // jmTextBox5
            // 
            this.jmTextBox5.BackColor = System.Drawing.Color.White;
            this.jmTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBox5.Location = new System.Drawing.Point(468, 96);
            this.jmTextBox5.MaxLen = 14;
            this.jmTextBox5.MaxLength = 14;
            this.jmTextBox5.Name = "jmTextBox5";
            this.jmTextBox5.Size = new System.Drawing.Size(164, 21);
            this.jmTextBox5.TabIndex = 5;
            this.jmTextBox5.Text = "0.00";
            this.jmTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.jmTextBox5.ZDtype = JMControls.JMDataType.Decimal;
            this.jmTextBox5.ZFormat = "yyyy-MM-dd";
            this.jmTextBox5.ZMedian = 2;
            this.jmTextBox5.TextChanged += new System.EventHandler(this.jmTextBox3_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(386, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 102;
            this.label7.Text = "可用资金";
            // 
            // jmTextBox6
            // 
            this.jmTextBox6.BackColor = System.Drawing.Color.White;
            this.jmTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBox6.Location = new System.Drawing.Point(468, 129);
            this.jmTextBox6.MaxLen = 14;
            this.jmTextBox6.MaxLength = 14;
            this.jmTextBox6.Name = "jmTextBox6";
            this.jmTextBox6.ReadOnly = true;
            this.jmTextBox6.Size = new System.Drawing.Size(164, 21);
            this.jmTextBox6.TabIndex = 7;
            this.jmTextBox6.Text = "0.00";
            this.jmTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.jmTextBox6.ZDtype = JMControls.JMDataType.Decimal;
            this.jmTextBox6.ZFormat = "yyyy-MM-dd";
            this.jmTextBox6.ZMedian = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(386, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 104;
            this.label8.Text = "差距额";
            // 
            // jmTextBox7
            // 
            this.jmTextBox7.BackColor = System.Drawing.Color.White;
            this.jmTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBox7.Location = new System.Drawing.Point(468, 160);
            this.jmTextBox7.MaxLen = 14;
            this.jmTextBox7.MaxLength = 14;
            this.jmTextBox7.Name = "jmTextBox7";
            this.jmTextBox7.ReadOnly = true;
            this.jmTextBox7.Size = new System.Drawing.Size(164, 21);
            this.jmTextBox7.TabIndex = 9;
            this.jmTextBox7.Text = "0.00";
            this.jmTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.jmTextBox7.ZDtype = JMControls.JMDataType.Decimal;
            this.jmTextBox7.ZFormat = "yyyy-MM-dd";
            this.jmTextBox7.ZMedian = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(386, 164);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 106;
            this.label9.Text = "每月规划金额";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(41, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 108;
            this.label10.Text = "规划周期";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(41, 133);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 110;
            this.label15.Text = "运用资源";
            // 
            // jmTextBox8
            // 
            this.jmTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBox8.Location = new System.Drawing.Point(128, 160);
            this.jmTextBox8.MaxLen = 100;
            this.jmTextBox8.MaxLength = 200;
            this.jmTextBox8.Name = "jmTextBox8";
            this.jmTextBox8.Size = new System.Drawing.Size(170, 21);
            this.jmTextBox8.TabIndex = 8;
            this.jmTextBox8.ZFormat = "yyyy-MM-dd";
            this.jmTextBox8.ZMedian = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(41, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 112;
            this.label16.Text = "说明";
            // 
            // jmNumericUpDown1
            // 
            this.jmNumericUpDown1.Location = new System.Drawing.Point(128, 96);
            this.jmNumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.jmNumericUpDown1.Name = "jmNumericUpDown1";
            this.jmNumericUpDown1.Size = new System.Drawing.Size(154, 21);
            this.jmNumericUpDown1.TabIndex = 4;
            this.jmNumericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.jmNumericUpDown1.ValueChanged += new System.EventHandler(this.jmNumericUpDown1_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(284, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 115;
            this.label17.Text = "年";
            // 
            // labID
            // 
            this.labID.AutoSize = true;
            this.labID.Location = new System.Drawing.Point(338, 34);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(29, 12);
            this.labID.TabIndex = 116;
            this.labID.Text = "编号";
            this.labID.Visible = false;
            // 
            // jmCheckBox5
            // 
            this.jmCheckBox5.AutoSize = true;
            this.jmCheckBox5.Checked = true;
            this.jmCheckBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.jmCheckBox5.Location = new System.Drawing.Point(50, 434);
            this.jmCheckBox5.Name = "jmCheckBox5";
            this.jmCheckBox5.Size = new System.Drawing.Size(72, 16);
            this.jmCheckBox5.TabIndex = 34;
            this.jmCheckBox5.Text = "启动任务";
            this.jmCheckBox5.UseVisualStyleBackColor = true;
            // 
            // jm_cbox_lcxm
            // 
            this.jm_cbox_lcxm.DataSource = null;
            this.jm_cbox_lcxm.DisplayMember = "";
            this.jm_cbox_lcxm.Location = new System.Drawing.Point(128, 31);
            this.jm_cbox_lcxm.MaximumSize = new System.Drawing.Size(500, 21);
            this.jm_cbox_lcxm.MinimumSize = new System.Drawing.Size(100, 21);
            this.jm_cbox_lcxm.Name = "jm_cbox_lcxm";
            this.jm_cbox_lcxm.SelectedIndex = -1;
            this.jm_cbox_lcxm.SelectedValue = null;
            this.jm_cbox_lcxm.Size = new System.Drawing.Size(169, 21);
            this.jm_cbox_lcxm.TabIndex = 250;
            this.jm_cbox_lcxm.ValueMember = "";
            this.jm_cbox_lcxm.ZExSize = new System.Drawing.Size(200, 300);
            this.jm_cbox_lcxm.ClikeBootomButton += new JMControls.JMComboBoxAdd.ClikeEventHandle(this.COMBOXADD_ClikeBootomButton);
            // 
            // jm_cbox_yyzj
            // 
            this.jm_cbox_yyzj.DataSource = null;
            this.jm_cbox_yyzj.DisplayMember = "";
            this.jm_cbox_yyzj.Location = new System.Drawing.Point(128, 127);
            this.jm_cbox_yyzj.MaximumSize = new System.Drawing.Size(500, 21);
            this.jm_cbox_yyzj.MinimumSize = new System.Drawing.Size(100, 21);
            this.jm_cbox_yyzj.Name = "jm_cbox_yyzj";
            this.jm_cbox_yyzj.SelectedIndex = -1;
            this.jm_cbox_yyzj.SelectedValue = null;
            this.jm_cbox_yyzj.Size = new System.Drawing.Size(169, 21);
            this.jm_cbox_yyzj.TabIndex = 251;
            this.jm_cbox_yyzj.ValueMember = "";
            this.jm_cbox_yyzj.ZExSize = new System.Drawing.Size(200, 300);
            this.jm_cbox_yyzj.ClikeBootomButton += new JMControls.JMComboBoxAdd.ClikeEventHandle(this.COMBOXADD_ClikeBootomButton);
            // 
            // FrmLcjhItemAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 561);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLcjhItemAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "理财项目";
            this.ZHelpPaht = "doc.htm#_Toc304367350";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.FrmLcjhItemAdd_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.jm_gbox_rc.ResumeLayout(false);
            this.jm_gbox_rc.PerformLayout();
            this.GBTwo.ResumeLayout(false);
            this.GBTwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown6)).EndInit();
            this.GBOne.ResumeLayout(false);
            this.GBOne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox jm_gbox_rc;
        private JMControls.JMTextBox jmTextBox2;
        private JMControls.JMTextBox jmTextBox1;
        private JMControls.JMCheckBox cbEnd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private JMControls.JMComboBox cbcycle;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox GBTwo;
        private JMControls.JMCheckBox jmCheckBox2;
        private JMControls.JMCheckBox cbDecember;
        private JMControls.JMNumericUpDown jmNumericUpDown5;
        private JMControls.JMCheckBox cbNovember;
        private System.Windows.Forms.Label label12;
        private JMControls.JMCheckBox cbOctober;
        private JMControls.JMNumericUpDown jmNumericUpDown4;
        private JMControls.JMCheckBox cbSeptember;
        private JMControls.JMRadioButton jmRadioButton3;
        private JMControls.JMCheckBox cbAugust;
        private JMControls.JMNumericUpDown jmNumericUpDown6;
        private JMControls.JMCheckBox cbJuly;
        private JMControls.JMCheckBox cbJune;
        private JMControls.JMRadioButton rbLastday;
        private JMControls.JMCheckBox cbMay;
        private JMControls.JMRadioButton rbNtian;
        private JMControls.JMCheckBox cbApril;
        private System.Windows.Forms.Label label13;
        private JMControls.JMCheckBox cbMarch;
        private JMControls.JMCheckBox cbJanuary;
        private JMControls.JMCheckBox cbFebruary;
        private System.Windows.Forms.GroupBox GBOne;
        private JMControls.JMCheckBox jmCheckBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private JMControls.JMNumericUpDown jmNumericUpDown3;
        private JMControls.JMCheckBox cbSunday;
        private JMControls.JMCheckBox cbSaturday;
        private JMControls.JMCheckBox cbFriday;
        private JMControls.JMCheckBox cbThursday;
        private JMControls.JMCheckBox cbWednesday;
        private JMControls.JMCheckBox cbTuesday;
        private JMControls.JMCheckBox cbMonday;
        private JMControls.JMCheckBox jmCheckBox4;
        private JMControls.JMCheckBox jmCheckBox1;
        private JMControls.JMButton jmButton3;
        private JMControls.JMButton jmButton2;
        private JMControls.JMTextBox jmTextBox4;
        private System.Windows.Forms.Label label6;
        private JMControls.JMComboBox jm_cbox_jbh;
        private System.Windows.Forms.Label label5;
        private JMControls.JMTextBox jmTextBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private JMControls.JMTextBox jmTextBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private JMControls.JMTextBox jmTextBox7;
        private System.Windows.Forms.Label label9;
        private JMControls.JMTextBox jmTextBox6;
        private System.Windows.Forms.Label label8;
        private JMControls.JMTextBox jmTextBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label17;
        private JMControls.JMNumericUpDown jmNumericUpDown1;
        private System.Windows.Forms.Label labID;
        private JMControls.JMCheckBox jmCheckBox5;
        private JMControls.JMComboBoxAdd jm_cbox_lcxm;
        private JMControls.JMComboBoxAdd jm_cbox_yyzj;
    }
}
