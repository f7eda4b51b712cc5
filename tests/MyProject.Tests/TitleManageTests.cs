/*
 * Exercises the TitleManage data window as opened from a stage: paging, round filtering, search,
 * add, edit, delete, clearing, resetting and generated draw numbers. It also covers item pictures,
 * Excel import and export through NPOI, and converting encrypted items. Rows are seeded straight
 * into the 题库 table, and the window is driven through its named controls and toolbar items.
 * Results are read both from the grid (Listed) and from the table (Stored).
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyProject;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

/// <summary>The data-management screen's jobs, opened from the stage as the program opens it.</summary>
public class TitleManageTests : ProgramTest
{
    /// <summary>
    /// The data window of the stage opened most recently; Open sets it, and every helper below
    /// reads it.
    /// </summary>
    TitleManage tm;

    static void AddItems(string round, int count)
    {
        // Seeds count rows for one round from a recursive row generator; printf pads to three
        // digits, so count 3 gives 001, 002, 003. The parameters bind in order, count first and
        // then round.
        Execute("with recursive n(i) as (select 1 union all select i + 1 from n where i < ?) " +
            "insert into 题库 (类别, 题目) select ?, printf('%03d', i) from n", count, round);
    }

    void Open()
    {
        OpenStage().btn_data.PerformClick();
        // One test can open several stages, so the last TitleManage found is the one just opened.
        tm = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<TitleManage>()).Last();
    }

    T Find<T>(string name) where T : Control
    {
        // Searches the window's whole control tree by name and expects exactly one match.
        return (T)tm.Controls.Find(name, true).Single();
    }

    ToolStripItem Tool(string name)
    {
        return Find<ToolStrip>("toolStrip1").Items[name];
    }

    string[] Listed()
    {
        return tm.dataGridView2.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Col_timu"].Value.ToString()).ToArray();
    }

    void Select(int row)
    {
        // Moves the grid's current cell to the content cell of the given row, the row that the
        // toolbar, the menu and the Delete key act on.
        tm.dataGridView2.CurrentCell = tm.dataGridView2.Rows[row].Cells["Col_timu"];
    }

    static string[] Stored(string round)
    {
        // Reads a round's contents in id order, which is insertion order; the round is pasted into
        // the SQL text.
        return Query("select 题目 from 题库 where 类别='" + round + "' order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
    }

    [Fact]
    public void The_list_shows_100_items_a_page_and_the_pager_moves_between_pages()
    {
        AddItems("一等奖", 250);
        Open();
        // 250 items at 100 a page: the pager shows 3 pages and the grid holds the first 100.
        Assert.True(Find<Panel>("panel8").Visible);
        Assert.Equal("3", Find<Label>("lblPageCount").Text);
        Assert.Equal(100, tm.dataGridView2.Rows.Count);

        using (Answers answers = new Answers())
        {
            // Previous on page 1 is refused with a message. Last shows page 3 with 50 rows
            // numbered from 201, and next is refused there. Page 4 is refused as a wrong page
            // number, page 2 starts at 101, and first sets the box back to 1.
            Find<Button>("btn_up").PerformClick();
            Find<Button>("btn_last").PerformClick();
            Assert.Equal(50, tm.dataGridView2.Rows.Count);
            Assert.Equal("201", tm.dataGridView2.Rows[0].Cells["Col_xuhao"].Value.ToString());
            Find<Button>("btn_down").PerformClick();
            Find<TextBox>("txtCurrentPage").Text = "4";
            Find<Button>("btn_confirm").PerformClick();
            Find<TextBox>("txtCurrentPage").Text = "2";
            Find<Button>("btn_confirm").PerformClick();
            Assert.Equal("101", tm.dataGridView2.Rows[0].Cells["Col_xuhao"].Value.ToString());
            Find<Button>("btn_first").PerformClick();
            Assert.Equal("1", Find<TextBox>("txtCurrentPage").Text);

            Assert.Equal(new[] { "已经是第一页，请点击“下一页”查看！", "已经是最后一页，请点击“上一页”查看！", "页码填写错误！" }, answers.Shown);
        }
    }

    [Fact]
    public void One_page_or_none_hides_the_pager()
    {
        // Exactly 100 items make one page, and the second round has none; in both cases the pager
        // panel stays hidden.
        AddItems("一等奖", 100);
        Open();
        Assert.False(Find<Panel>("panel8").Visible);
        tm.cmb_kemu.SelectedIndex = 1;
        Assert.Empty(Listed());
        Assert.False(Find<Panel>("panel8").Visible);
    }

    [Fact]
    public void With_a_pool_per_round_the_list_follows_the_chosen_round_and_with_one_pool_it_shows_all()
    {
        AddItems("一等奖", 2);
        Execute("insert into 题库 (类别, 题目) values ('二等奖', 'B1')");
        Open();
        // The round box lists the three rounds, and choosing one reloads the list with only that
        // round's items.
        Assert.Equal(new[] { "一等奖", "二等奖", "三等奖" }, tm.cmb_kemu.Items.Cast<string>());
        Assert.Equal(new[] { "001", "002" }, Listed());
        tm.cmb_kemu.SelectedIndex = 1;
        Assert.Equal(new[] { "B1" }, Listed());

        // With str_style 1 the round box is hidden and one list holds the items of every round.
        MyModule.str_style = "1";
        Open();
        Assert.False(tm.cmb_kemu.Visible);
        Assert.Equal(new[] { "001", "002", "B1" }, Listed());
    }

    [Fact]
    public void Search_finds_text_anywhere_in_the_item_and_all_and_winners_list_again()
    {
        Execute("insert into 题库 (类别, 题目, 是否选择, 奖项) values ('一等奖', '张三丰', true, '一等奖'), ('一等奖', '李四', false, ''), ('一等奖', '王三', true, '一等奖')");
        Open();
        TextBox search = Find<TextBox>("txt_search");
        using (Answers answers = new Answers())
        {
            // An empty search and a search with no match each give a message and leave all three
            // items listed.
            Find<Button>("btn_search").PerformClick();
            search.Text = "无此人";
            Find<Button>("btn_search").PerformClick();
            Assert.Equal(3, Listed().Length);
            Assert.Equal(new[] { "请输入查询条件!", "没有查到有关这的任何信息!" }, answers.Shown);
        }
        // 三 matches both in the middle and at the end of an item, and 张三丰 and 王三 come back in id
        // order.
        search.Text = "三";
        Find<Button>("btn_search").PerformClick();
        Assert.Equal(new[] { "张三丰", "王三" }, Listed());
        Find<Button>("btn_all").PerformClick();
        Assert.Equal(3, Listed().Length);

        Execute("insert into 题库 (类别, 题目) values ('一等奖', '九五%折')");
        // The % in the search text is taken literally, so it matches only 九五%折 and does not act as
        // a wildcard.
        search.Text = "五%折";
        Find<Button>("btn_search").PerformClick();
        Assert.Equal(new[] { "九五%折" }, Listed());

        // With 是否选择 false, 王三 drops out of btn_zj's list even though its 奖项 still holds a value.
        Execute("update 题库 set 是否选择=false where 题目='王三'");
        Find<Button>("btn_zj").PerformClick();
        Assert.Equal(new[] { "张三丰" }, Listed());
    }

    [Fact]
    public void A_new_item_goes_into_the_chosen_round_and_blank_content_is_refused()
    {
        Open();
        // Index 2 chooses 三等奖, the round that new items go into.
        tm.cmb_kemu.SelectedIndex = 2;
        using (Answers answers = new Answers())
        {
            // The three messages come from the two saves: the blank save is refused and the filled
            // save succeeds.
            Tool("toolbtn_add").PerformClick();
            Tool("toolbtn_keep").PerformClick();
            Find<TextBox>("txt_timu").Text = "新奖品";
            tm.cmb_beizhu.Text = "三等奖";
            Tool("toolbtn_keep").PerformClick();

            Assert.Equal(new[] { "请输入内容!", "添加失败！", "添加成功!" }, answers.Shown);
        }
        // The item is stored under 三等奖 with its remark in 备注 and is listed at once.
        Assert.Equal(new[] { "新奖品" }, Stored("三等奖"));
        Assert.Equal("三等奖", Query("select 备注 from 题库").Rows[0][0]);
        Assert.Equal(new[] { "新奖品" }, Listed());
        Assert.False(tm.bj);
    }

    [Fact]
    public void An_edit_saves_content_and_remark_and_holds_the_row_until_it_is_saved_or_cancelled()
    {
        AddItems("一等奖", 3);
        Open();
        // While the second row is being edited, moving to the third is refused with a message.
        Select(1);
        using (Answers answers = new Answers())
        {
            Tool("toolbtn_updata").PerformClick();
            Select(2);
            Assert.Equal("正在编辑题目，不能选择其它题目！", answers.Shown.Single());
            Find<TextBox>("txt_timu").Text = "改过的";
            tm.cmb_beizhu.Text = "一等奖";
            Tool("toolbtn_keep").PerformClick();
        }
        // The save rewrites the same row, so the item keeps its place both in the table and in the
        // list.
        Assert.Equal(new[] { "001", "改过的", "003" }, Stored("一等奖"));
        Assert.Equal(new[] { "001", "改过的", "003" }, Listed());
        Assert.Equal("一等奖", Query("select 备注 from 题库 where 题目='改过的'").Rows[0][0]);

        // Cancelling an edit puts the stored text back in the box and leaves the table untouched.
        Select(0);
        Tool("toolbtn_updata").PerformClick();
        Find<TextBox>("txt_timu").Text = "不要的";
        Tool("toolbtn_cancel").PerformClick();
        Assert.Equal("001", Find<TextBox>("txt_timu").Text);
        Assert.Equal("001", Stored("一等奖")[0]);
    }

    [Fact]
    public void Items_are_deleted_by_the_toolbar_the_menu_and_the_delete_key()
    {
        AddItems("一等奖", 4);
        Open();
        using (Answers answers = new Answers())
        {
            // Traced with items 001 to 004: row 0 goes by the toolbar (leaving 002, 003, 004) and
            // row 1 by the grid menu (leaving 002, 004). Row 0 then goes by the Delete key,
            // leaving 004, and each delete gives a success message.
            Select(0);
            Tool("toolbtn_del").PerformClick();
            Select(1);
            tm.dataGridView2.ContextMenuStrip.Items["tl_del"].PerformClick();
            Select(0);
            Raise(tm.dataGridView2, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(3, answers.Shown.Count(s => s == "删除成功！"));
        }
        Assert.Equal(new[] { "004" }, Stored("一等奖"));
        Assert.Equal(new[] { "004" }, Listed());
    }

    [Fact]
    public void Deletes_edits_and_clearing_stay_when_the_list_pages_away_and_back()
    {
        AddItems("一等奖", 102);
        Open();
        using (new Answers(true))
        {
            // Answers(true) says yes to every question. With 102 items, deleting 001 and changing
            // 003 to 改过的 must still show after moving to page 2 and back.
            Select(0);
            Tool("toolbtn_del").PerformClick();
            Select(1);
            Tool("toolbtn_updata").PerformClick();
            Find<TextBox>("txt_timu").Text = "改过的";
            Tool("toolbtn_keep").PerformClick();
            Find<Button>("btn_down").PerformClick();
            Find<Button>("btn_up").PerformClick();
            Assert.Equal(new[] { "002", "改过的", "004" }, Listed().Take(3));

            // Clearing everything must also hold across a page change, leaving an empty list.
            Tool("toolbtn_alldel").PerformClick();
            Find<Button>("btn_down").PerformClick();
            Find<Button>("btn_up").PerformClick();
        }
        Assert.Empty(Listed());
    }

    [Fact]
    public void Deleting_the_second_to_last_item_from_the_toolbar_shows_no_error()
    {
        AddItems("一等奖", 3);
        Open();
        Select(1);
        using (Answers answers = new Answers())
        {
            // Deleting 002 of three items leaves 001 and 003 and shows only the success message.
            Tool("toolbtn_del").PerformClick();
            Assert.Equal(new[] { "删除成功！" }, answers.Shown);
        }
        Assert.Equal(new[] { "001", "003" }, Listed());
    }

    [Fact]
    public void Clearing_removes_every_item_and_resetting_clears_every_winner_after_the_question()
    {
        AddItems("一等奖", 2);
        Execute("insert into 题库 (类别, 题目, 是否选择, 奖项) values ('二等奖', 'B1', true, '二等奖')");
        Open();
        using (Answers answers = new Answers(true))
        {
            // Resetting asks first. After a yes, no item in any round is still chosen or keeps a
            // value in 奖项.
            Tool("toolbtn_reset").PerformClick();
            Assert.Equal("您确定要重置所有数据吗？", answers.Shown[0]);
        }
        Assert.Equal(0L, Query("select count(*) from 题库 where 是否选择=true or 奖项<>''").Rows[0][0]);

        // Answering no to clearing keeps all three rows. Answering yes asks, deletes, reports, and
        // empties both the table and the list.
        using (new Answers(false))
        {
            Tool("toolbtn_alldel").PerformClick();
        }
        Assert.Equal(3L, Query("select count(*) from 题库").Rows[0][0]);
        using (Answers answers = new Answers(true))
        {
            Tool("toolbtn_alldel").PerformClick();
            Assert.Equal(new[] { "您确定要清空所有数据吗？", "数据删除完成！" }, answers.Shown);
        }
        Assert.Equal(0L, Query("select count(*) from 题库").Rows[0][0]);
        Assert.Empty(Listed());
    }

    [Fact]
    public void Generating_draw_data_numbers_the_items_from_one_padded_to_the_length()
    {
        Open();
        tm.cmb_kemu.SelectedIndex = 1;
        // Round 二等奖 with count 12 and length 3 gives 001 to 012, stored in order and listed.
        Find<NumericUpDown>("txt_num").Value = 12;
        Find<NumericUpDown>("txt_long").Value = 3;
        Find<Button>("btn_make").PerformClick();

        Assert.Equal(Enumerable.Range(1, 12).Select(i => i.ToString("000")), Stored("二等奖"));
        Assert.Equal(12, Listed().Length);
    }

    [Fact]
    public void An_item_picture_up_to_200KB_is_stored_and_shown_and_reset_shows_the_placeholder()
    {
        AddItems("一等奖", 1);
        Open();
        Select(0);
        PictureBox pic = Find<PictureBox>("pic_image");
        // The first picture is just over 200KB and is refused with a message naming 201KB; the
        // second, small one is stored for the selected item and shown.
        using (Answers answers = new Answers(Picture("big.png", Color.Red, 200), true, Picture("small.png", Color.Green)))
        {
            Find<Button>("btn_addimage").PerformClick();
            Assert.Equal("图片大小不能超过200KB,目前图片大小201KB", answers.Shown[1]);
            Find<Button>("btn_addimage").PerformClick();
        }
        Assert.IsType<byte[]>(Query("select 照片 from 题库").Rows[0][0]);
        Assert.Equal(Color.Green.ToArgb(), ((Bitmap)pic.BackgroundImage).GetPixel(1, 1).ToArgb());

        // Reset clears the stored picture and shows a 16 by 16 placeholder.
        Find<Button>("btn_resetimage").PerformClick();
        Assert.Equal(System.DBNull.Value, Query("select 照片 from 题库").Rows[0][0]);
        Assert.Equal(new Size(16, 16), pic.BackgroundImage.Size);
    }

    [Theory]
    [InlineData("import.xlsx")]
    [InlineData("import.xls")]
    public void Excel_import_reads_the_first_column_from_the_second_row_into_the_chosen_round(string name)
    {
        string path = Path.Combine(Work, name);
        IWorkbook book = name.EndsWith("xlsx") ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
        ISheet sheet = book.CreateSheet("Sheet1");
        // Row 0 is a header and is skipped, and column A is read from row 1 on. The number 3 comes
        // in as the text 3, and column B is not imported.
        string[] cells = { "内容", "一号", "二号", "3" };
        for (int i = 0; i < cells.Length; i++)
        {
            IRow row = sheet.CreateRow(i);
            if (i == 3) row.CreateCell(0).SetCellValue(3); else row.CreateCell(0).SetCellValue(cells[i]);
            row.CreateCell(1).SetCellValue("x");
        }
        using (FileStream fs = File.Create(path)) book.Write(fs);
        Open();
        // Index 2 sends the imported items to 三等奖.
        tm.cmb_kemu.SelectedIndex = 2;

        using (Answers answers = new Answers(path))
        {
            Tool("toolbtn_excel").PerformClick();
            Assert.Equal("数据导入成功！", answers.Shown[1]);
        }
        Assert.Equal(new[] { "一号", "二号", "3" }, Stored("三等奖"));
        Assert.Equal(new[] { "一号", "二号", "3" }, Listed());
    }

    [Theory]
    [InlineData("export.xlsx")]
    [InlineData("export.xls")]
    public void Excel_export_writes_every_item_of_the_pool_numbered_in_random_order_in_the_named_format(string name)
    {
        string path = Path.Combine(Work, name);
        File.Delete(path);
        // Only the chosen pool is exported: the 30 items of 二等奖, not the single 一等奖 item.
        AddItems("二等奖", 30);
        AddItems("一等奖", 1);
        Open();
        tm.cmb_kemu.SelectedIndex = 1;
        // The false answers the question that follows the export.
        using (Answers answers = new Answers(path, false))
        {
            Tool("toolbtn_exportexcel").PerformClick();
            Assert.Equal("数据导出成功，是否打开？", answers.Shown[1]);
        }
        IWorkbook book;
        // The workbook is read back with the reader for its extension, so the export must write
        // that format.
        using (FileStream fs = File.OpenRead(path)) book = name.EndsWith("xlsx") ? (IWorkbook)new XSSFWorkbook(fs) : new HSSFWorkbook(fs);
        ISheet sheet = book.GetSheetAt(0);
        // The sheet is named 数据 with headers 序号 and 内容, and the numbers 1 to 30 are written as
        // text in order.
        Assert.Equal("数据", sheet.SheetName);
        Assert.Equal(new[] { "序号", "内容" }, sheet.GetRow(0).Cells.Take(2).Select(c => c.StringCellValue));
        string[] items = Enumerable.Range(1, 30).Select(i => sheet.GetRow(i).GetCell(1).StringCellValue).ToArray();
        Assert.Equal(Enumerable.Range(1, 30).Select(i => i.ToString()), Enumerable.Range(1, 30).Select(i => sheet.GetRow(i).GetCell(0).StringCellValue));
        // The exported contents sort to the pool's items but do not come in stored order.
        Assert.Equal(Stored("二等奖"), items.OrderBy(s => s));
        Assert.NotEqual(Stored("二等奖"), items);
    }

    [Fact]
    public void Exporting_an_empty_pool_writes_nothing()
    {
        string path = Path.Combine(Work, "empty.xlsx");
        File.Delete(path);
        Open();
        // With nothing in the pool, the export says so and writes no file.
        using (Answers answers = new Answers(path))
        {
            Tool("toolbtn_exportexcel").PerformClick();
            Assert.Equal("没有检测到需要导出数据！", answers.Shown[1]);
        }
        Assert.False(File.Exists(path));
    }

    [Fact]
    public void One_click_conversion_makes_encrypted_items_plain_and_leaves_plain_ones()
    {
        // One item is stored as Encrypt's output for 秘密 and one as plain text. The conversion must
        // turn the first back into 秘密 and leave 明文 as it is.
        Execute("insert into 题库 (类别, 题目) values ('一等奖', ?), ('一等奖', '明文')", new MyModule().Encrypt("秘密"));
        Open();
        tm.dataGridView2.ContextMenuStrip.Items["一键转换ToolStripMenuItem"].PerformClick();

        Assert.Equal(new[] { "秘密", "明文" }, Stored("一等奖"));
        Assert.Equal(new[] { "秘密", "明文" }, Listed());
    }
}
