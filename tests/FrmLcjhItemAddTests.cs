/*
 * Drives FrmLcjhItemAdd as a user would and pins down its behaviour: the lists it fills on
 * opening, the next item id, the order of the save checks, the amounts it derives, how each cycle
 * stores its schedule, continuous entry, editing and viewing, adding dictionary entries from the
 * drop-downs, and closing without saving. Rows are built through the form and read straight from
 * the database, so the assertions also fix which column holds each control's value.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dal;
using gy;
using JMControls;
using Xunit;

public class FrmLcjhItemAddTests : FormTest
{
    [Fact]
    public void OpenForAdd_FillsListsWithNothingSelectedAndTakesNextId()
    {
        Ui(() =>
        {
            Open(ClikeType.add, "0001");
            // Lists are bound to the seeded rows, and opening for add leaves every one of them
            // without a selection.
            Assert.Equal("首付", ((DataTable)C<JMComboBoxAdd>("jm_cbox_lcxm").DataSource).Rows[0]["name"]);
            Assert.Equal("工资", ((DataTable)C<JMComboBoxAdd>("jm_cbox_yyzj").DataSource).Rows[0]["name"]);
            Assert.Equal(new[] { "每天", "每周", "每月", "一次性" }, C<ComboBox>("cbcycle").Items.Cast<DataRowView>().Select(r => r["name"]));
            Assert.Equal("工商银行", C<ComboBox>("jm_cbox_jbh").Items.Cast<DataRowView>().Single()["accountname"]);
            Assert.Null(C<JMComboBoxAdd>("jm_cbox_lcxm").SelectedValue);
            Assert.Null(C<JMComboBoxAdd>("jm_cbox_yyzj").SelectedValue);
            Assert.Null(C<ComboBox>("jm_cbox_jbh").SelectedValue);
            Assert.Null(C<ComboBox>("cbcycle").SelectedValue);
            // No item exists yet for plan 0001, so the first id is 0001 followed by 01.
            Assert.Equal("000101", C<Label>("labID").Text);
            f.Dispose();
            // 编号取本计划已有的最大序号加一
            DbHelperSQLite.ExecuteSql("insert into licaitask(licaiID) values('000107'); insert into licaitask(licaiID) values('000209');");
            // 000209 belongs to plan 0002 and is skipped; 07 plus one gives 000108.
            Open(ClikeType.add, "0001");
            Assert.Equal("000108", C<Label>("labID").Text);
        });
    }

    [Fact]
    public void SaveNew_StoresEveryFieldAfterTheHeaderRowAndLogs()
    {
        string time = "";
        DataRow r = AddItem("每周", "2024-05-15", () =>
        {
            // 2024-05-15 是星期三：星期一、星期日取其所在周
            C<NumericUpDown>("jmNumericUpDown3").Value = 2;
            Tick("cbMonday", "cbSunday", "cbEnd");
            C<TextBox>("jmTextBox2").Text = "2026-01-01";
            C<TextBox>("jmTextBox8").Text = "首付款";
            // The stored execution time is the picker's short time text, so it is read from the
            // form rather than fixed.
            time = C<DateTimePicker>("dtpTime").Value.ToShortTimeString();
            Assert.True(C<GroupBox>("GBOne").Visible);
        });
        Assert.True(f.IsDisposed);
        // A plan's first item also inserts a header row with the bare plan id, ahead of the item
        // itself.
        Assert.Equal(new[] { "0001", "000101" }, Query("select licaiID from licaitask order by rowid").Rows.Cast<DataRow>().Select(x => x[0]));
        DataRow zb = Query("select * from licaitask where licaiID='0001'").Rows[0];
        Assert.Equal("购房计划", zb["licainame"]);
        // The header carries the plan name but leaves savestartup "0" and lcxm empty, unlike the
        // item.
        Assert.Equal("0", zb["savestartup"]);
        Assert.Equal("", zb["lcxm"]);
        // For the weekly cycle licaicycle is "2"; Monday and Sunday hold that week's Monday and
        // Sunday dates, the end date is kept because cbEnd is ticked, jhzqnx is the default one
        // year and sy is today plus that many years.
        var expected = new object[] { "000101", "购房计划", "001", "tester", "2", time, "1", "2024-05-15", "2026-01-01", "2", "2024-05-13", "", "", "", "", "", "2024-05-19", "", "", "首付款", "0", "0", "11", "1", DateTime.Now.AddYears(1).ToString("yyyy-MM-dd"), "21" };
        var actual = new[] { "licaiID", "licainame", "account", "handler", "licaicycle", "zhixingtime", "savestartup", "startdate", "enddate", "mgzqz", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday", "szType", "January", "beizhu", "kongzhi", "xiugai", "lcxm", "jhzqnx", "sy", "yyzy" }.Select(c => r[c]);
        Assert.Equal(expected, actual);
        // With nothing current or available the gap equals the total, 12000 - 0 - 0 = 12000, and
        // 12000 spread over 1 year of 12 months gives 1000.
        Assert.Equal(new[] { 12000m, 0m, 0m, 12000m, 1000m }, new[] { "jihuazhi", "dqz", "kyzje", "cjz", "kyghje" }.Select(c => Convert.ToDecimal(r[c])));
        Assert.Equal(new[] { "tester:增加理财计划" }, Log());
    }

    [Fact]
    public void Amounts_GapAndMonthlyFollowTotalCurrentAvailableAndYears()
    {
        Ui(() =>
        {
            Open(ClikeType.add, "0001");
            C<TextBox>("jmTextBox3").Text = "10,000.00";
            C<TextBox>("jmTextBox4").Text = "3000";
            C<TextBox>("jmTextBox5").Text = "2000";
            // Gap = total - current - available: 10000 - 3000 - 2000 = 5000, shown with two
            // decimals and group separators.
            Assert.Equal("5,000.00", C<TextBox>("jmTextBox6").Text);
            // Monthly = gap / (years × 12): 5000 / 12 = 416.666…, shown as 416.67.
            Assert.Equal("416.67", C<TextBox>("jmTextBox7").Text);
            C<NumericUpDown>("jmNumericUpDown1").Value = 2;
            // Two years give 5000 / 24 = 208.33, so the monthly amount follows the years box as
            // well.
            Assert.Equal("208.33", C<TextBox>("jmTextBox7").Text);
            // 差距额不大于 0 时按总规划额平均
            C<TextBox>("jmTextBox4").Text = "9000";
            Assert.Equal("-1,000.00", C<TextBox>("jmTextBox6").Text);
            // The gap is -1000 here, so the monthly amount uses the total instead: 10000 / 12 =
            // 416.67.
            Assert.Equal("416.67", C<TextBox>("jmTextBox7").Text);
        });
    }

    [Fact]
    public void NoGap_NoClosesWithoutSaving_YesStoresTotalSpreadOverTheYears()
    {
        Action setup = () =>
        {
            // Available equal to the total gives a gap of exactly 0, which already raises the
            // confirmation.
            C<TextBox>("jmTextBox5").Text = "12000";
            C<NumericUpDown>("jmNumericUpDown1").Value = 7;
        };
        // Answering No stores no row and writes no log entry.
        answer = DialogResult.No;
        AddItem("每天", "2024-05-15", setup);
        Assert.True(f.IsDisposed);
        Assert.Equal(new[] { "差距额小于0是否继续?" }, msgs);
        Assert.Equal(0, Query("select * from licaitask").Rows.Count);
        Assert.Empty(Log());
        answer = DialogResult.Yes;
        DataRow r = AddItem("每天", "2024-05-15", setup);
        // Answering Yes spreads the total over the years, 12000 / (7 × 12) = 142.857…, kept as
        // 142.86, with a gap of 0.
        Assert.Equal(142.86m, Convert.ToDecimal(r["kyghje"]));
        Assert.Equal(0m, Convert.ToDecimal(r["cjz"]));
    }

    [Fact]
    public void EachCheck_StopsTheSaveAndStoresNothing()
    {
        Ui(() =>
        {
            Open(ClikeType.add, "0001");
            // Each press stops at the first failing check and shows one message, so filling one
            // more field per press walks the checks in order: item, account, resource, a total
            // above 0, cycle, then at least one weekday for weekly and at least one month for
            // monthly.
            Save();
            C<JMComboBoxAdd>("jm_cbox_lcxm").SelectedValue = "11";
            Save();
            Pick("jm_cbox_jbh", "工商银行");
            Save();
            C<JMComboBoxAdd>("jm_cbox_yyzj").SelectedValue = "21";
            Save();
            C<TextBox>("jmTextBox3").Text = "12000";
            Save();
            Pick("cbcycle", "每周");
            Save();
            Pick("cbcycle", "每月");
            Save();
            Assert.False(f.IsDisposed);
        });
        Assert.Equal(new[] { "理财项目不允许为空!", "基本户不允许为空!", "运用资源不允许为空!", "规划额必须大于0!", "执行周期不允许为空!", "至少要选择一个星期!", "至少要选择一个月份!" }, msgs);
        Assert.Equal(0, Query("select * from licaitask").Rows.Count);
        Assert.Empty(Log());
    }

    [Fact]
    public void Schedule_CycleShowsItsGroupAndSelectAllTicksEveryBox()
    {
        Ui(() =>
        {
            Open(ClikeType.add, "0001");
            foreach (var c in new[] { Tuple.Create("每周", true, false), Tuple.Create("每月", false, true), Tuple.Create("每天", false, false), Tuple.Create("每周", true, false), Tuple.Create("一次性", false, false) })
            {
                // Only weekly shows GBOne and only monthly shows GBTwo; daily and one-time show
                // neither, and going back to weekly shows GBOne again.
                Pick("cbcycle", c.Item1);
                Assert.Equal(c.Item2, C<GroupBox>("GBOne").Visible);
                Assert.Equal(c.Item3, C<GroupBox>("GBTwo").Visible);
            }
            string[] days = { "cbMonday", "cbTuesday", "cbWednesday", "cbThursday", "cbFriday", "cbSaturday", "cbSunday" };
            string[] months = { "cbJanuary", "cbFebruary", "cbMarch", "cbApril", "cbMay", "cbJune", "cbJuly", "cbAugust", "cbSeptember", "cbOctober", "cbNovember", "cbDecember" };
            // jmCheckBox3 ticks every weekday and jmCheckBox2 every month, and unticking them
            // clears all the boxes again.
            Tick("jmCheckBox3", "jmCheckBox2");
            Assert.All(days.Concat(months), n => Assert.True(C<CheckBox>(n).Checked));
            C<CheckBox>("jmCheckBox3").Checked = false;
            C<CheckBox>("jmCheckBox2").Checked = false;
            Assert.All(days.Concat(months), n => Assert.False(C<CheckBox>(n).Checked));
            Tick("cbEnd");
            Assert.True(C<TextBox>("jmTextBox2").Enabled);
        });
    }

    [Fact]
    public void Monthly_FixedDayAndNthWeekdayStoreTheirMode()
    {
        DataRow r = AddItem("每月", "2024-05-15", () =>
        {
            // In the default fixed-day mode the day number 15 goes into szType and into every
            // ticked month; unticked months and the other mode's columns stay empty.
            C<NumericUpDown>("jmNumericUpDown6").Value = 15;
            Tick("cbJanuary", "cbMarch");
        });
        Assert.Equal(new object[] { "15", "15", "", "15", "", "" }, new[] { "szType", "January", "February", "March", "myddjg", "mydxqj" }.Select(c => r[c]));
        r = AddItem("每月", "2024-05-15", () =>
        {
            // In the jmRadioButton3 mode szType is "-1", ticked months hold "0", and myddjg and
            // mydxqj take jmNumericUpDown4 and jmNumericUpDown5.
            C<RadioButton>("jmRadioButton3").Checked = true;
            Tick("cbFebruary");
            C<NumericUpDown>("jmNumericUpDown4").Value = 2;
            C<NumericUpDown>("jmNumericUpDown5").Value = 3;
        });
        Assert.Equal(new object[] { "-1", "", "0", "", "2", "3" }, new[] { "szType", "January", "February", "March", "myddjg", "mydxqj" }.Select(c => r[c]));
    }

    [Theory]
    [InlineData("2023-01-10", "28")]
    [InlineData("2023-05-10", "29")]
    [InlineData("2024-02-10", "29")]
    [InlineData("2024-05-10", "28")]
    public void Monthly_LastDayStoresEachMonthsLengthWithTheComingFebruary(string start, string february)
    {
        // rbLastday with every month ticked stores szType "0" and each month's length, with
        // February taken from the first February from the start month on: January 2023 looks at
        // February 2023 (28), May 2023 at February 2024 (29), February 2024 at itself (29), and
        // May 2024 at February 2025 (28).
        DataRow r = AddItem("每月", start, () => { C<RadioButton>("rbLastday").Checked = true; Tick("jmCheckBox2"); });
        Assert.Equal(new object[] { "0", "31", february, "31", "30", "31", "30", "31", "31", "30", "31", "30", "31" },
            new[] { "szType", "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" }.Select(c => r[c]));
    }

    [Fact]
    public void ContinuousEntry_StaysOpenWithNextIdAndClearsUnlessCopied()
    {
        Ui(() =>
        {
            Open(ClikeType.add, "0001");
            // jmCheckBox1 keeps the form open after a save and reveals jmCheckBox4.
            Tick("jmCheckBox1");
            Assert.True(C<CheckBox>("jmCheckBox4").Visible);
            FillRequired("每周");
            Tick("cbMonday");
            Save();
            // Each save shows "添加成功!" and moves to the next id; with jmCheckBox4 off it also
            // clears the selections, resets the total to 0.00 and unticks the days.
            Assert.Equal("000102", C<Label>("labID").Text);
            Assert.Null(C<JMComboBoxAdd>("jm_cbox_lcxm").SelectedValue);
            Assert.Null(C<ComboBox>("jm_cbox_jbh").SelectedValue);
            Assert.Equal("0.00", C<TextBox>("jmTextBox3").Text);
            Assert.False(C<CheckBox>("cbMonday").Checked);
            FillRequired("每周");
            // With jmCheckBox4 ticked the entered values stay for the next item, the total still
            // exactly as typed.
            Tick("cbMonday", "jmCheckBox4");
            Save();
            Assert.Equal("000103", C<Label>("labID").Text);
            Assert.Equal("11", C<JMComboBoxAdd>("jm_cbox_lcxm").SelectedValue);
            Assert.Equal("12000", C<TextBox>("jmTextBox3").Text);
            Assert.True(C<CheckBox>("cbMonday").Checked);
            Assert.False(f.IsDisposed);
        });
        Assert.Equal(new[] { "添加成功!", "添加成功!" }, msgs);
        Assert.Equal(new[] { "0001", "000101", "000102" }, Query("select licaiID from licaitask order by rowid").Rows.Cast<DataRow>().Select(x => x[0]));
    }

    [Fact]
    public void Edit_LoadsAWeeklyItemBackAndUpdatesTheSameRow()
    {
        DataRow saved = AddItem("每周", "2024-05-15", () =>
        {
            // Current 2000 over two years, interval 3, Tuesday and Friday, an end date, a note,
            // jmCheckBox5 off and 08:30 as the time.
            C<TextBox>("jmTextBox4").Text = "2000";
            C<NumericUpDown>("jmNumericUpDown1").Value = 2;
            C<NumericUpDown>("jmNumericUpDown3").Value = 3;
            Tick("cbTuesday", "cbFriday", "cbEnd");
            C<TextBox>("jmTextBox2").Text = "2026-01-01";
            C<TextBox>("jmTextBox8").Text = "说明";
            C<CheckBox>("jmCheckBox5").Checked = false;
            C<DateTimePicker>("dtpTime").Value = new DateTime(2024, 1, 1, 8, 30, 0);
        });
        Ui(() =>
        {
            Open(ClikeType.edit, "000101");
            Assert.False(C<CheckBox>("jmCheckBox1").Visible);
            Assert.Equal("000101", C<Label>("labID").Text);
            Assert.Equal("11", C<JMComboBoxAdd>("jm_cbox_lcxm").SelectedValue);
            Assert.Equal("001", C<ComboBox>("jm_cbox_jbh").SelectedValue);
            Assert.Equal("21", C<JMComboBoxAdd>("jm_cbox_yyzj").SelectedValue);
            // Amounts come back formatted, including the gap 12000 - 2000 - 0 = 10000 and the
            // monthly 10000 / 24 = 416.67.
            Assert.Equal(new[] { "12,000.00", "2,000.00", "0.00", "10,000.00", "416.67", "说明", "2024-05-15", "2026-01-01" },
                new[] { "jmTextBox3", "jmTextBox4", "jmTextBox5", "jmTextBox6", "jmTextBox7", "jmTextBox8", "jmTextBox1", "jmTextBox2" }.Select(n => C<TextBox>(n).Text));
            Assert.Equal(2m, C<NumericUpDown>("jmNumericUpDown1").Value);
            Assert.Equal(3m, C<NumericUpDown>("jmNumericUpDown3").Value);
            Assert.Equal("每周", C<ComboBox>("cbcycle").Text);
            Assert.Equal("08:30", C<DateTimePicker>("dtpTime").Value.ToString("HH:mm"));
            Assert.True(C<GroupBox>("GBOne").Visible);
            // The saved weekdays, cbEnd and the off state of jmCheckBox5 are restored.
            Assert.Equal(new[] { false, true, false, false, true, false, false, true, false },
                new[] { "cbMonday", "cbTuesday", "cbWednesday", "cbThursday", "cbFriday", "cbSaturday", "cbSunday", "cbEnd", "jmCheckBox5" }.Select(n => C<CheckBox>(n).Checked));
            C<TextBox>("jmTextBox8").Text = "改过";
            C<NumericUpDown>("jmNumericUpDown1").Value = 5;
            Save();
            Assert.True(f.IsDisposed);
        });
        DataTable dt = Query("select * from licaitask where licaiID<>'0001'");
        // Saving an edit updates row 000101 instead of adding one; the header row is left out of
        // the count.
        Assert.Equal(1, dt.Rows.Count);
        // jhzqnx takes the new 5 years while sy keeps the value written when the item was added,
        // and untouched columns keep their stored values.
        Assert.Equal(new object[] { "改过", "5", saved["sy"], saved["Tuesday"] }, new[] { "beizhu", "jhzqnx", "sy", "Tuesday" }.Select(c => dt.Rows[0][c]));
        Assert.Equal(new[] { "tester:增加理财计划", "tester:修改理财计划" }, Log());
    }

    [Fact]
    public void Edit_LoadsAMonthlyItemBack()
    {
        // Item 000101 uses the jmRadioButton3 mode, and 000102 the fixed day 9 in June.
        AddItem("每月", "2024-05-15", () => { C<RadioButton>("jmRadioButton3").Checked = true; Tick("cbFebruary", "cbDecember"); });
        AddItem("每月", "2024-05-15", () =>
        {
            C<NumericUpDown>("jmNumericUpDown6").Value = 9;
            Tick("cbJune");
        });
        Ui(() =>
        {
            Open(ClikeType.edit, "000101");
            // Reloading a monthly item shows GBTwo, reselects its mode and reticks exactly the
            // stored months.
            Assert.True(C<GroupBox>("GBTwo").Visible);
            Assert.True(C<RadioButton>("jmRadioButton3").Checked);
            Assert.Equal(new[] { false, true, false, false, false, false, false, false, false, false, false, true },
                new[] { "cbJanuary", "cbFebruary", "cbMarch", "cbApril", "cbMay", "cbJune", "cbJuly", "cbAugust", "cbSeptember", "cbOctober", "cbNovember", "cbDecember" }.Select(n => C<CheckBox>(n).Checked));
            f.Dispose();
            Open(ClikeType.edit, "000102");
            // The fixed-day item comes back with rbNtian checked and its day in jmNumericUpDown6.
            Assert.True(C<RadioButton>("rbNtian").Checked);
            Assert.Equal(9m, C<NumericUpDown>("jmNumericUpDown6").Value);
            Assert.True(C<CheckBox>("cbJune").Checked);
        });
    }

    [Fact]
    public void View_LoadsTheItemWithSaveDisabled()
    {
        AddItem("每周", "2024-05-15", () => { Tick("cbWednesday"); C<TextBox>("jmTextBox8").Text = "说明"; });
        // Every column of every row is joined into one string, so any change made after viewing
        // would show.
        string before = string.Join("|", Query("select * from licaitask order by licaiID").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        Ui(() =>
        {
            Open(ClikeType.view, "000101");
            Assert.Equal("000101", C<Label>("labID").Text);
            Assert.Equal("11", C<JMComboBoxAdd>("jm_cbox_lcxm").SelectedValue);
            Assert.Equal("说明", C<TextBox>("jmTextBox8").Text);
            Assert.True(C<CheckBox>("cbWednesday").Checked);
            // Viewing loads the item like editing but disables the save button; pressing it leaves
            // the form open and the table unchanged.
            Assert.False(C<Button>("jmButton2").Enabled);
            Save();
            Assert.False(f.IsDisposed);
        });
        Assert.Equal(before, string.Join("|", Query("select * from licaitask order by licaiID").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray)));
    }

    [Fact]
    public void DictionaryAdd_RefusesBlankAndDuplicateStoresAndListsANewName()
    {
        Ui(() =>
        {
            Open(ClikeType.add, "0001");
            foreach (var c in new[] { Tuple.Create("jm_cbox_lcxm", "首付"), Tuple.Create("jm_cbox_yyzj", "工资") })
            {
                JMComboBoxAdd cbo = C<JMComboBoxAdd>(c.Item1);
                // Field reaches the combo's private entry box and buttons; btnDown opens the
                // drop-down first.
                TextBox txt = Field<TextBox>(cbo, "txtAdd");
                Field<Button>(cbo, "btnDown").PerformClick();
                // Blank text and a name already in the dictionary are refused and stay in the
                // entry box; a new name is stored, listed after the existing one and cleared from
                // the box.
                foreach (string text in new[] { "  ", c.Item2, "公积金" })
                {
                    txt.Text = text;
                    Field<Button>(cbo, "btnAdd").PerformClick();
                    Assert.Equal(text == "公积金" ? "" : text, txt.Text);
                }
                Assert.Equal(new[] { c.Item2, "公积金" }, ((DataTable)cbo.DataSource).Rows.Cast<DataRow>().Select(r => r["name"]));
            }
        });
        // Each new entry goes into its own combo's dictionary with an id above the seeded one, and
        // each addition writes one log line.
        Assert.Equal(new[] { "1:首付", "1:公积金", "2:工资", "2:公积金" },
            Query("select zdID || ':' || name from sjzdmx where zdID<>'3' order by zdID, cast(mxID as integer)").Rows.Cast<DataRow>().Select(r => r[0]));
        Assert.Equal(new[] { "tester:数据字典新增", "tester:数据字典新增" }, Log());
    }

    [Fact]
    public void OnSaveDate_SavesAsTheSaveButtonDoes()
    {
        Ui(() =>
        {
            Open(ClikeType.add, "0001");
            // Called before anything is filled, the external save stops at the first check, just
            // as the button does.
            f.OnSaveDate();
            FillRequired("每天");
            f.OnSaveDate();
            // Once the form is filled, OnSaveDate saves the item and closes the form, with no
            // success message.
            Assert.True(f.IsDisposed);
        });
        Assert.Equal(new[] { "理财项目不允许为空!" }, msgs);
        Assert.Equal("12000", Query("select jihuazhi from licaitask where licaiID='000101'").Rows[0][0].ToString());
    }

    [Fact]
    public void Exit_ClosesWithoutSaving()
    {
        Ui(() =>
        {
            Open(ClikeType.add, "0001");
            FillRequired("每天");
            // jmButton3 closes the form and nothing is stored, even though every required field is
            // filled.
            C<Button>("jmButton3").PerformClick();
            Assert.True(f.IsDisposed);
        });
        Assert.Equal(0, Query("select * from licaitask").Rows.Count);
    }

    private static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(o);
    }
}
