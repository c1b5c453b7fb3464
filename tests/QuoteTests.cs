using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using SqlHelperLjr;
using UFIDA.U8.CALLATEC.Quote;
using UFIDA.U8.CALLATEC.Quote.webImage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class QuoteTests
{
    static readonly string Db = new U8Login.clsLogin().DbConnection.Split(new[] { ';' }, 2)[1];
    static readonly Color Located = Color.FromArgb(187, 213, 238);

    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static string Value(string sql, params SqlParameter[] parameters)
    {
        return sqlHelperLjr.getValueByFiled(sql, Db, parameters);
    }

    static int Bom(string name, string img)
    {
        sqlHelperLjr.execNonQueryBySql("insert into AM_D_QuoteBom(FemaleName,Cost,SalesPrice,imgName) values(@n,5,9,@i)", Db,
            new SqlParameter("@n", name), new SqlParameter("@i", (object)img ?? DBNull.Value));
        return int.Parse(Value("select max(QuoteBomID) from AM_D_QuoteBom"));
    }

    static string Quote(int bom, string cus, decimal price, DateTime time, string audit = "未审核")
    {
        sqlHelperLjr.execNonQueryBySql("insert into AM_D_QuoteToCus(QuoteBomID,CusCode,CusName,Price,[Time],Audit) values(@b,'C',@c,@p,@t,@a)", Db,
            new SqlParameter("@b", bom), new SqlParameter("@c", cus), new SqlParameter("@p", price), new SqlParameter("@t", time), new SqlParameter("@a", audit));
        return Value("select max(QuoteToCusID) from AM_D_QuoteToCus");
    }

    /// <summary>Empties the tables and opens the screen as the start does.</summary>
    static Default Open()
    {
        sqlHelperLjr.execNonQueryBySql("delete AM_D_QuoteToCus; delete AM_D_QuoteBom", Db);
        Default f = Program.Open();
        f.Show();
        Application.DoEvents();
        return f;
    }

    static DataGridView Grid(Default f)
    {
        return Field<DataGridView>(f, "dgvDetail");
    }

    static DataGridViewRow Row(Default f, string id)
    {
        return Grid(f).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["QuoteToCusID"].Value.ToString() == id);
    }

    static string[] Checked(Default f)
    {
        return Grid(f).Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Column1"].EditedFormattedValue.ToString() == "True")
            .Select(r => r.Cells["QuoteToCusID"].Value.ToString()).ToArray();
    }

    static int Query(Default f, string cus, string inv, string from, string to)
    {
        Field<Control>(f, "ref_Cus").Text = cus;
        Field<Control>(f, "txtInv").Text = inv;
        Field<Control>(f, "ref_Stime").Text = from;
        Field<Control>(f, "ref_Etime").Text = to;
        Field<Button>(f, "btnQuery").PerformClick();
        Assert.Equal("当前报价有" + Grid(f).Rows.Count + "条！", Field<ToolStripStatusLabel>(f, "tssLbCountInv").Text);
        return Grid(f).Rows.Count;
    }

    /// <summary>Runs the action; each modal window that opens meanwhile is handed to the next step.</summary>
    static void Drive(Action action, params Action<Form>[] steps)
    {
        int next = 0;
        Form last = null;
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (top == null || top == last || next == steps.Length)
                    return;
                last = top;
                steps[next++](top);
            };
            timer.Start();
            action();
        }
        Assert.Equal(steps.Length, next);
    }

    /// <summary>A step that checks a message box's text and answers it.</summary>
    static Action<Form> Box(string text, string answer = "OK")
    {
        return box =>
        {
            Assert.Equal(text, Field<string>(box, "msgbox_text"));
            Click(box, answer);
        };
    }

    static void Click(Form form, string text)
    {
        form.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
    }

    static void Tool(Default f, string button)
    {
        Field<ToolStripButton>(f, button).PerformClick();
    }

    [Fact]
    public void ExitClosesOnlyOnYes()
    {
        Default f = Open();
        Drive(() => Tool(f, "toolStripButton5"), Box("确定退出？", "No"));
        Assert.False(f.IsDisposed);
        Drive(() => Tool(f, "toolStripButton5"), Box("确定退出？", "Yes"));
        Assert.True(f.IsDisposed);
    }
}
