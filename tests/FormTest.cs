/*
 * Base for the form tests: each test gets its own SQLite file seeded with one account and two
 * dictionary entries, and each Ui call runs a body on a new STA thread whose timer answers message
 * boxes. Helpers open FrmLcjhItemAdd, find controls by name anywhere inside it, pick combo items
 * by text, tick boxes, press the save button and read rows and log lines back. Tests run one at a
 * time because DbHelperSQLite.DbFile and DebugFoldClass.Userid are static.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using dal;
using gy;
using JMControls;
using lcjh;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// 每个测试一个新的数据库文件；窗体在自己的界面线程上打开，消息框由定时器回答。
/// </summary>
public abstract class FormTest : IDisposable
{
    protected FrmLcjhItemAdd f;
    protected List<string> msgs = new List<string>();
    // 回答“差距额小于0是否继续?”
    protected DialogResult answer = DialogResult.Yes;

    protected FormTest()
    {
        // The file doesn't exist yet, so the seeding call below builds the schema first.
        DbHelperSQLite.DbFile = Path.Combine(Path.GetTempPath(), "lcjh" + Guid.NewGuid().ToString("N") + ".db");
        DebugFoldClass.Userid = "tester";
        // Dictionary ids 11 and 21 belong to dictionaries 1 and 2; FillRequired selects them by
        // these values.
        DbHelperSQLite.ExecuteSql("insert into account values('001', '工商银行'); insert into sjzdmx values('11', '1', '首付'); insert into sjzdmx values('21', '2', '工资');");
    }
    public void Dispose()
    {
        File.Delete(DbHelperSQLite.DbFile);
    }

    protected void Ui(Action body)
    {
        Exception err = null;
        Thread t = new Thread(() =>
        {
            System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
            tm.Interval = 50;
            tm.Tick += (s, e) =>
            {
                // Runs on the form's thread while a modal box pumps messages; it records the box's
                // private msgbox_text, and setting DialogResult closes the box.
                foreach (Form mb in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm").ToList())
                {
                    msgs.Add((string)mb.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mb));
                    mb.DialogResult = answer;
                }
            };
            tm.Start();
            try
            {
                body();
            }
            catch (Exception ex)
            {
                err = ex;
            }
            tm.Dispose();
            // The form is disposed on the thread that created it, whether or not the body closed
            // it.
            if (f != null && !f.IsDisposed) f.Dispose();
        });
        t.IsBackground = true;
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        Assert.True(t.Join(60000), "界面线程超时");
        // Rethrows the UI thread's failure here with its original stack, so the test fails on it.
        if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
    }
    protected void Open(ClikeType type, string id)
    {
        f = new FrmLcjhItemAdd(type, id, "购房计划");
        f.Show();
        Application.DoEvents();
    }
    protected T C<T>(string name) where T : Control
    {
        return (T)f.Controls.Find(name, true)[0];
    }
    protected void Pick(string name, string text)
    {
        ComboBox c = C<ComboBox>(name);
        c.SelectedIndex = c.FindStringExact(text);
    }
    protected void Tick(params string[] names)
    {
        foreach (string n in names) C<CheckBox>(n).Checked = true;
    }
    protected void Save()
    {
        C<Button>("jmButton2").PerformClick();
        Application.DoEvents();
    }
    // 填好保存所需的各项：项目、账户、资源、总规划额、周期
    protected void FillRequired(string cycle)
    {
        C<JMComboBoxAdd>("jm_cbox_lcxm").SelectedValue = "11";
        Pick("jm_cbox_jbh", "工商银行");
        C<JMComboBoxAdd>("jm_cbox_yyzj").SelectedValue = "21";
        C<TextBox>("jmTextBox3").Text = "12000";
        Pick("cbcycle", cycle);
    }
    // 新开一个新增窗体，setup 后保存，返回保存的行
    protected DataRow AddItem(string cycle, string start, Action setup)
    {
        Ui(() =>
        {
            Open(ClikeType.add, "0001");
            FillRequired(cycle);
            C<TextBox>("jmTextBox1").Text = start;
            setup();
            Save();
        });
        // Newest row by rowid, or null when the save was stopped.
        return Query("select * from licaitask order by rowid desc").Rows.Cast<DataRow>().FirstOrDefault();
    }
    protected DataTable Query(string sql)
    {
        return DbHelperSQLite.Query(sql);
    }
    protected string[] Log()
    {
        return Query("select userid || ':' || neirong from rizhi order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
    }
}
