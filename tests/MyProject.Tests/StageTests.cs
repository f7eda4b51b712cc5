/*
 * Opens the stage with OpenStage and checks how Frm_main builds its round buttons and team tiles
 * from the database, and how a round click behaves in each mode. It also checks where the round
 * tile is placed, what a click on the tile does, and that the data button opens the data window.
 * The stage starts in setting-up mode, which ignores round clicks. After btn_mode or
 * SetMode(true), a round click selects the round into MyModule and builds frm.tile.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyProject;
using Xunit;

public class StageTests : ProgramTest
{
    [Fact]
    public void The_stage_builds_its_controls_from_the_database_in_setting_up_mode()
    {
        Frm_main frm = OpenStage();

        // Names come in database order: three rounds by their aliases, then the three teams.
        Assert.Equal(new[] { "一等奖抽奖", "二等奖抽奖", "三等奖抽奖" }, frm.list_pw.Select(p => p.Lb_Name.Text));
        Assert.Equal(new[] { "第一代表队", "第二代表队", "第三代表队" }, frm.list_score.Select(s => s.Lb_Name.Text));
        Assert.Equal(new Point(290, 20), frm.list_pw[1].Location);
        // The stage publishes its toolbar and its stage panel's client size through MyModule, and
        // every control starts out editable.
        Assert.Same(frm.toolbar, MyModule.toolbar);
        Assert.Equal(frm.pnl_stage.ClientSize, MyModule.size);
        Assert.False(MyModule.bool_start);
        Assert.True(frm.list_pw.All(p => p.Bool_Edit) && frm.list_score.All(s => s.Bool_Edit) && frm.lab.Bool_Edit);
    }

    [Fact]
    public void A_round_click_in_running_mode_selects_the_round_and_shows_its_name_and_tile()
    {
        Frm_main frm = OpenStage();
        // Running mode sets bool_start and takes the controls out of editing.
        frm.btn_mode.PerformClick();
        Assert.True(MyModule.bool_start);
        Assert.False(frm.list_pw[0].Bool_Edit);

        Click(frm.list_pw[1].Lb_Name);

        // The round name 二等奖 is selected, not the button's alias 二等奖抽奖. The tile gets id 2 and
        // section 二等奖奖项 and sits on the stage panel.
        Assert.Equal("二等奖", MyModule.Str_huanjiename);
        Assert.Equal("二等奖", frm.lab.Str_name);
        Assert.Equal(2, frm.tile.ID);
        Assert.Equal("二等奖奖项", frm.tile.str);
        Assert.Same(frm.pnl_stage, frm.tile.Parent);
        Assert.True(MyModule.bool_rand);
    }

    [Fact]
    public void A_new_round_tile_is_tall_enough_to_show_its_name()
    {
        Frm_main frm = OpenStage();
        frm.SetMode(true);

        Click(frm.list_pw[0].Lb_Name);

        // The name label must be at least one line of its font high and no taller than the tile.
        Assert.InRange(frm.tile.Lb_Name.Height, frm.tile.Lb_Name.Font.Height, frm.tile.Height);
    }

    [Fact]
    public void A_round_click_in_setting_up_mode_does_nothing()
    {
        Frm_main frm = OpenStage();

        // In the default setting-up mode the click leaves no round chosen and builds no tile.
        Click(frm.list_pw[0].Lb_Name);

        Assert.Null(MyModule.Str_huanjiename);
        Assert.Null(frm.tile);
    }

    [Fact]
    public void A_round_with_a_picture_shows_it_over_the_stage()
    {
        // With a picture in 环节设置 row 3, clicking the third round opens exactly one Frm_tishi the
        // size of the stage panel.
        Execute("update 环节设置 set 照片=? where id=3", Bytes(new Bitmap(Picture("round.png", Color.Blue))));
        Frm_main frm = OpenStage();
        frm.SetMode(true);

        Click(frm.list_pw[2].Lb_Name);

        Frm_tishi tishi = Application.OpenForms.OfType<Frm_tishi>().Single();
        Assert.Equal(frm.pnl_stage.Size, tishi.Size);
    }

    [Fact]
    public void The_tile_is_placed_from_its_saved_keys_and_its_click_selects_the_round_again()
    {
        // Placement keys for round 1 in its tile section, which the new tile takes as its bounds.
        Class_Function.WriteIni("一等奖奖项", "left1", "100");
        Class_Function.WriteIni("一等奖奖项", "top1", "120");
        Class_Function.WriteIni("一等奖奖项", "width", "300");
        Class_Function.WriteIni("一等奖奖项", "height", "200");
        Frm_main frm = OpenStage();
        frm.SetMode(true);
        Click(frm.list_pw[0].Lb_Name);
        Assert.Equal(new Rectangle(100, 120, 300, 200), frm.tile.Bounds);
        BasicControl first = frm.tile;
        // Another round name is forced in, so the tile click can be seen choosing round 1 again.
        MyModule.Str_huanjiename = "三等奖";

        // The click replaces the tile: once the queued messages have run, frm.tile is a new
        // instance and the old one is disposed.
        first.BasicControl_Click(first, System.EventArgs.Empty);
        Application.DoEvents();

        Assert.Equal("一等奖", MyModule.Str_huanjiename);
        Assert.NotSame(first, frm.tile);
        Assert.True(first.IsDisposed);
    }

    [Fact]
    public void The_data_button_opens_the_data_window_with_its_list()
    {
        Execute("insert into 题库 (类别, 题目) values ('一等奖', '001')");
        Frm_main frm = OpenStage();

        frm.btn_data.PerformClick();

        // The data window is a TitleManage control inside an open form, so it is found among every
        // open form's controls. Its round box starts on 一等奖 and lists the inserted item.
        TitleManage tm = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<TitleManage>()).Single();
        Assert.Equal("一等奖", tm.cmb_kemu.Text);
        Assert.Equal("001", tm.dataGridView2.Rows[0].Cells["Col_timu"].Value);
    }
}
