using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SqlHelperLjr;
using UFIDA.U8.CALLATEC.Common;
using UFIDA.U8.CALLATEC.Quote;
using UFIDA.U8.CALLATEC.Quote.webImage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class QuoteTests
{
    static readonly string Db = new U8Login.clsLogin().DbConnection.Split(new[] { ';' }, 2)[1];
    static readonly Color Located = Color.FromArgb(187, 213, 238);

    static QuoteTests()
    {
        // In the test host, System.Web (which the image service's client loads) swaps in a configuration
        // system that no longer reads Tests.dll.config: load it once, then put the test host's back.
        FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        object client = system.GetValue(null);
        new ImagesbService().Dispose();
        system.SetValue(null, client);
    }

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

    /// <summary>Stores a one-colour picture on the image service.</summary>
    static void Upload(string name, Color color)
    {
        Bitmap picture = new Bitmap(8, 8);
        using (Graphics g = Graphics.FromImage(picture))
            g.Clear(color);
        ImagesbService service = new ImagesbService { Url = Config.ServiceUrl.TrimEnd('/') + ":8088/ImagesbService.asmx" };
        Assert.Equal("1", service.UploadFile(Utility.BitmapToBytes(picture), name));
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

    /// <summary>Runs the action; each modal window that opens meanwhile is handed to the next step, outside the timer's tick.</summary>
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
                Action<Form> step = steps[next++];
                top.BeginInvoke((Action)(() => step(top)));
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

    [Fact]
    public void QueryNarrowsByCustomerInventoryAndDates()
    {
        Default f = Open();
        int a = Bom("连衣裙 A-1", null), b = Bom("衬衫 B-2", null);
        Quote(a, "甲公司", 10, new DateTime(2026, 12, 1, 9, 0, 0));
        Quote(b, "甲公司", 20, new DateTime(2026, 12, 5, 23, 0, 0));
        Quote(a, "乙公司", 30, new DateTime(2026, 12, 6, 0, 0, 0));
        Assert.Equal(3, Query(f, "", "", "", ""));
        Assert.Equal(2, Query(f, "甲公司", "", "", ""));
        Assert.Equal(2, Query(f, "", "A-1", "", ""));
        Assert.Equal(2, Query(f, "", "", "2026-12-05", ""));
        Assert.Equal(2, Query(f, "", "", "", "2026-12-05"));
        Assert.Equal(1, Query(f, "乙公司", "A-1", "2026-12-06", "2026-12-06"));
        f.Close();
    }

    [Fact]
    public void AddSavesAndLocatesTheQuoteButRefusesAPriceThatIsNoNumber()
    {
        Default f = Open();
        Query(f, "", "", "", "");
        Drive(() => Tool(f, "tsbAdd"), d => Field<Button>(d, "btnCancel").PerformClick());
        Assert.Equal(0, Grid(f).Rows.Count);
        Quote(Bom("连衣裙 A-1", null), "甲公司", 10, DateTime.Now);
        Bom("衬衫 B-2", null);
        Query(f, "", "", "", "");
        Drive(() => Tool(f, "tsbAdd"), d =>
        {
            ComboBox bom = Field<ComboBox>(d, "cmbBom");
            bom.SelectedIndex = bom.FindStringExact("衬衫 B-2");
            Field<TextBox>(d, "txtCusCode").Text = "C9";
            Field<TextBox>(d, "txtCusName").Text = "丙公司";
            Field<TextBox>(d, "txtPrice").Text = "12.5";
            Field<Button>(d, "btnSave").PerformClick();
        });
        string id = Value("select QuoteToCusID from AM_D_QuoteToCus where CusName='丙公司' and CusCode='C9' and Price=12.5 and Audit='未审核'");
        DataGridViewRow row = Row(f, id);
        Assert.Equal("衬衫 B-2", row.Cells["Column4"].Value);
        Assert.Equal(new[] { id }, Checked(f));
        Assert.Equal(Located, row.DefaultCellStyle.BackColor);

        Drive(() => Tool(f, "tsbAdd"), d =>
        {
            Field<TextBox>(d, "txtPrice").Text = "十二";
            Field<Button>(d, "btnSave").PerformClick();
        }, Box("报价必须是数字！"), d => Field<Button>(d, "btnCancel").PerformClick());
        Assert.Equal("2", Value("select count(*) from AM_D_QuoteToCus"));
        f.Close();
    }

    [Fact]
    public void EditSavesThePriceAndRefusesAnAuditedQuoteOrNotOneChecked()
    {
        Default f = Open();
        int a = Bom("连衣裙 A-1", null);
        string q1 = Quote(a, "甲公司", 10, DateTime.Now), q2 = Quote(a, "乙公司", 20, DateTime.Now, "已审核"), q3 = Quote(a, "丙公司", 30, DateTime.Now);
        Query(f, "", "", "", "");
        Drive(() => Tool(f, "tsb"), Box("请选择一条报价信息进行修改！"));
        f.cursor(q1);
        Drive(() => Tool(f, "tsb"), d =>
        {
            Assert.Equal("甲公司", Field<TextBox>(d, "txtCusName").Text);
            Field<TextBox>(d, "txtPrice").Text = "15";
            Field<Button>(d, "btnSave").PerformClick();
        });
        Assert.Equal(15m, Row(f, q1).Cells["Column8"].Value);
        Assert.Equal("15.00", Value("select Price from AM_D_QuoteToCus where QuoteToCusID=" + q1));
        Field<Button>(f, "btnSelectNull").PerformClick();
        f.cursor(q2);
        Drive(() => Tool(f, "tsb"), Box("此报价信息已审核，请弃审后在修改！"));
        Field<Button>(f, "btnSelectNull").PerformClick();
        f.cursor(q1 + "," + q3);
        Drive(() => Tool(f, "tsb"), Box("请选择一条报价信息进行修改！"));
        f.Close();
    }

    [Fact]
    public void DeleteRemovesTheCheckedQuotesOnlyOnYes()
    {
        Default f = Open();
        int a = Bom("连衣裙 A-1", null);
        string q1 = Quote(a, "甲公司", 10, DateTime.Now), q2 = Quote(a, "乙公司", 20, DateTime.Now), q3 = Quote(a, "丙公司", 30, DateTime.Now);
        Query(f, "", "", "", "");
        Drive(() => Tool(f, "toolStripButton2"), Box("确定删除？", "Yes"), Box("请选择一条记录删除！"));
        f.cursor(q1 + "," + q2);
        Drive(() => Tool(f, "toolStripButton2"), Box("确定删除？", "No"));
        Assert.Equal("3", Value("select count(*) from AM_D_QuoteToCus"));
        Drive(() => Tool(f, "toolStripButton2"), Box("确定删除？", "Yes"), Box("删除成功！"));
        Assert.Equal(q3, Value("select QuoteToCusID from AM_D_QuoteToCus"));
        Assert.Equal(q3, Grid(f).Rows.Cast<DataGridViewRow>().Single().Cells["QuoteToCusID"].Value.ToString());
        f.Close();
    }

    [Fact]
    public void AuditAndUnauditChangeTheCheckedQuotes()
    {
        Default f = Open();
        int a = Bom("连衣裙 A-1", null);
        string q1 = Quote(a, "甲公司", 10, DateTime.Now), q2 = Quote(a, "乙公司", 20, DateTime.Now), q3 = Quote(a, "丙公司", 30, DateTime.Now);
        Query(f, "", "", "", "");
        f.cursor(q1 + "," + q2);
        Drive(() => Tool(f, "toolStripButton3"), Box("审核成功！"));
        Assert.Equal(new[] { "已审核", "已审核", "未审核" }, new[] { q1, q2, q3 }.Select(q => Row(f, q).Cells["Column7"].Value).ToArray());
        Assert.Equal("2", Value("select count(*) from AM_D_QuoteToCus where Audit='已审核'"));
        Field<Button>(f, "btnSelectNull").PerformClick();
        f.cursor(q2);
        Drive(() => Tool(f, "toolStripButton4"), Box("弃审成功！"));
        Assert.Equal(new[] { "已审核", "未审核", "未审核" }, new[] { q1, q2, q3 }.Select(q => Row(f, q).Cells["Column7"].Value).ToArray());
        Assert.Equal(q1, Value("select QuoteToCusID from AM_D_QuoteToCus where Audit='已审核'"));
        f.Close();
    }

    [Fact]
    public void FirstCellClickTogglesTheCheckAndSelectAllAndNoneSetEveryRow()
    {
        Default f = Open();
        int a = Bom("连衣裙 A-1", null);
        string q1 = Quote(a, "甲公司", 10, DateTime.Now), q2 = Quote(a, "乙公司", 20, DateTime.Now);
        Query(f, "", "", "", "");
        DataGridView grid = Grid(f);
        int i = Row(f, q1).Index;
        Action click = () =>
        {
            grid.CurrentCell = grid.Rows[i].Cells[0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, i) });
        };
        click();
        Assert.Equal(new[] { q1 }, Checked(f));
        Assert.Equal(Located, grid.Rows[i].DefaultCellStyle.BackColor);
        click();
        Assert.Empty(Checked(f));
        Assert.Equal(Color.White, grid.Rows[i].DefaultCellStyle.BackColor);
        Field<Button>(f, "btnSelectAll").PerformClick();
        Assert.Equal(2, Checked(f).Length);
        Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Located, r.DefaultCellStyle.BackColor));
        Field<Button>(f, "btnSelectNull").PerformClick();
        Assert.Empty(Checked(f));
        Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.White, r.DefaultCellStyle.BackColor));
        f.Close();
    }

    [Fact]
    public void ShowPictureLoadsTheCheckedQuotesPictureFromTheService()
    {
        Default f = Open();
        Upload("test-red.png", Color.Red);
        string withPicture = Quote(Bom("连衣裙 A-1", "test-red.png"), "甲公司", 10, DateTime.Now), without = Quote(Bom("衬衫 B-2", null), "乙公司", 20, DateTime.Now);
        Query(f, "", "", "", "");
        Button show = Field<Button>(f, "btnShowImage");
        PictureBox box = Field<PictureBox>(f, "picBoxQuote");
        Drive(show.PerformClick, Box("请选择一条报价信息进行查看图片！"));
        f.cursor(withPicture);
        show.PerformClick();
        Assert.Equal(Color.Red.ToArgb(), ((Bitmap)box.Image).GetPixel(4, 4).ToArgb());
        f.cursor(without);
        Drive(show.PerformClick, Box("请选择一条报价信息进行查看图片！"));
        Field<Button>(f, "btnSelectNull").PerformClick();
        f.cursor(without);
        Drive(show.PerformClick, Box("当前报价BOM不存在图片！"));
        Assert.Null(box.Image);
        Assert.NotNull(box.BackgroundImage);
        f.Close();
    }

    [Fact]
    public void EnlargeOpensTheShownPicture()
    {
        Default f = Open();
        Upload("test-blue.png", Color.Blue);
        string q = Quote(Bom("连衣裙 A-1", "test-blue.png"), "甲公司", 10, DateTime.Now);
        Query(f, "", "", "", "");
        f.cursor(q);
        Field<Button>(f, "btnShowImage").PerformClick();
        Field<Button>(f, "btnBigImage").PerformClick();
        bigImage big = Application.OpenForms.OfType<bigImage>().Single();
        Assert.Same(Field<PictureBox>(f, "picBoxQuote").Image, Field<PictureBox>(big, "picBig").Image);
        big.Close();
        f.Close();
    }

    [Fact]
    public void ExportWritesTheCheckedQuotesWithOrWithoutPictures()
    {
        Default f = Open();
        Upload("test-red.png", Color.Red);
        DateTime time = new DateTime(2026, 12, 1, 9, 30, 0);
        string q = Quote(Bom("连衣裙 A-1", "test-red.png"), "甲公司", 10.5m, time, "已审核");
        Quote(Bom("衬衫 B-2", null), "乙公司", 20, DateTime.Now);
        Query(f, "", "", "", "");
        string folder = Path.Combine(Application.StartupPath, "EAI", "XML", "TempQuote");
        Directory.CreateDirectory(folder);
        Func<HSSFWorkbook> export = () =>
        {
            Array.ForEach(Directory.GetFiles(folder), File.Delete);
            Drive(Field<Button>(f, "btnExport").PerformClick, Box(Checked(f).Length == 0 ? "请选择需要导出的数据！" : "导出成功！"));
            string[] files = Directory.GetFiles(folder);
            if (files.Length == 0)
                return null;
            using (FileStream fs = File.OpenRead(files.Single()))
                return new HSSFWorkbook(fs);
        };
        Assert.Null(export());
        f.cursor(q);
        HSSFWorkbook book = export();
        ISheet sheet = book.GetSheet("报价信息");
        Assert.Equal(new[] { "图片", "报价时间", "客户名称", "货号", "成本", "原始销售价", "报价", "审核状态" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
        Assert.Equal(new[] { time.ToString(), "甲公司", "连衣裙 A-1", "5.00", "9.00", "10.50", "已审核" }, Enumerable.Range(1, 7).Select(i => sheet.GetRow(1).GetCell(i).StringCellValue));
        Assert.Null(sheet.GetRow(2));
        Assert.Equal(NPOI.SS.UserModel.BorderStyle.Thin, sheet.GetRow(1).GetCell(7).CellStyle.BorderBottom);
        HSSFClientAnchor anchor = (HSSFClientAnchor)((HSSFPatriarch)sheet.DrawingPatriarch).Children.Single().Anchor;
        Assert.Equal(new[] { 1, 0, 2, 1 }, new[] { anchor.Row1, anchor.Col1, anchor.Row2, anchor.Col2 });
        Field<CheckBox>(f, "cbImage").Checked = false;
        book = export();
        Assert.Empty(book.GetAllPictures());
        Assert.Equal("甲公司", book.GetSheet("报价信息").GetRow(1).GetCell(2).StringCellValue);
        f.Close();
    }
}
