/*
 * Drives the stage's round buttons, team tiles, label and round tile through their context menus,
 * mouse events and the toolbar. Each test then checks what lands in the settings (Ini), in the
 * 背景图片 and 环节设置 tables, and on a stage opened again with OpenStage. A picture chosen for one
 * control is stored in a single 背景图片 row, so every control of that kind on a reopened stage shows
 * it. Setting-up mode, the default, lets controls be dragged and resized; running mode fixes them
 * in place.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyProject;
using Xunit;

/// <summary>The jobs of the controls on the stage, as an operator uses them.</summary>
public class StageControlTests : ProgramTest
{
    /// <summary>
    /// Reads the 照片 column of one 背景图片 row; DBNull means no picture. The id is pasted into the SQL
    /// text.
    /// </summary>
    static object Photo(int id)
    {
        return Query("select 照片 from 背景图片 where id=" + id).Rows[0][0];
    }

    [Fact]
    public void Round_buttons_are_sized_and_placed_from_their_settings_within_the_screen()
    {
        // Settings far outside the stage: left 5000 and width 2000 for the round buttons, and top
        // -40 for the third one.
        Class_Function.WriteIni("选择按钮", "left2", "5000");
        Class_Function.WriteIni("选择按钮", "width", "2000");
        Class_Function.WriteIni("选择按钮", "top3", "-40");
        Frm_main frm = OpenStage();

        // Traced: width 2000 is cut to 768, and left 5000 is pulled back to 1024 - 768 = 256, so
        // the button ends at x 1024; top and height keep 20 and 68.
        Assert.Equal(new Rectangle(1024 - 768, 20, 768, 68), frm.list_pw[1].Bounds);
        // Top -40 is raised to 0 instead of placing the button above the stage.
        Assert.Equal(0, frm.list_pw[2].Top);
    }

    [Fact]
    public void Round_button_font_and_colour_are_kept_and_applied_at_the_next_open()
    {
        Control_Pw pw = OpenStage().list_pw[0];
        using (new Answers())
        {
            // The chosen font is saved under 选择按钮 as a FontConverter invariant string and the
            // colour by its name.
            MenuItem(pw, "设置字体").PerformClick();
            MenuItem(pw, "设置颜色").PerformClick();
        }
        Font chosen = pw.Lb_Name.Font;
        Assert.Equal(new FontConverter().ConvertToInvariantString(chosen), Ini("选择按钮", "字体"));
        Assert.Equal("Black", Ini("选择按钮", "颜色"));

        // A fresh stage reads that string back, so the first button's name font equals the chosen
        // one.
        Control_Pw reopened = OpenStage().list_pw[0];
        Assert.Equal(chosen, reopened.Lb_Name.Font);
    }

    [Fact]
    public void Round_button_picture_is_stored_and_shown_and_a_picture_over_900KB_is_refused()
    {
        Control_Pw pw = OpenStage().list_pw[0];
        // The picture made here is just over 900KB. The second message reports 901KB, and the
        // refusal leaves row 3 empty.
        using (Answers answers = new Answers(Picture("big.png", Color.Red, 900)))
        {
            MenuItem(pw, "更换底图").PerformClick();
            Assert.StartsWith("图片大小不能超过900KB,目前图片大小901KB", answers.Shown[1]);
        }
        Assert.Equal(System.DBNull.Value, Photo(3));

        string small = Picture("small.png", Color.Green);
        using (System.IO.File.OpenRead(small)) // another program has the picture open
        using (new Answers(small))
        {
            MenuItem(pw, "更换底图").PerformClick();
        }
        // An accepted picture is stored as bytes in row 3 and shown as the panel's background with
        // a transparent back colour. The third button of a new stage picks it up too.
        Assert.IsType<byte[]>(Photo(3));
        Assert.Equal(Color.Green.ToArgb(), ((Bitmap)pw.panel2.BackgroundImage).GetPixel(1, 1).ToArgb());
        Assert.Equal(Color.Transparent, pw.panel2.BackColor);
        Assert.NotNull(OpenStage().list_pw[2].panel2.BackgroundImage);

        // Resetting clears row 3 and turns the panel back to no picture on white.
        MenuItem(pw, "重置底图").PerformClick();
        Assert.Equal(System.DBNull.Value, Photo(3));
        Assert.Null(pw.panel2.BackgroundImage);
        Assert.Equal(Color.White, pw.panel2.BackColor);
    }

    [Fact]
    public void Round_button_background_colour_replaces_its_picture()
    {
        // A picture is stored in row 3 first, to show that choosing a background colour removes
        // it. Row 3 goes to DBNull and Black is saved under 选择按钮/背景颜色.
        Execute("update 背景图片 set 照片=? where id=3", Bytes(new Bitmap(Picture("p.png", Color.Blue))));
        Control_Pw pw = OpenStage().list_pw[0];
        using (new Answers())
        {
            MenuItem(pw, "设置背景颜色").PerformClick();
        }
        Assert.Equal("Black", Ini("选择按钮", "背景颜色"));
        Assert.Equal(System.DBNull.Value, Photo(3));
        Assert.Equal(Color.Black.ToArgb(), pw.panel2.BackColor.ToArgb());
    }

    [Fact]
    public void Renaming_a_round_saves_its_alias_and_blank_text_keeps_the_box_open()
    {
        // The second round button's alias starts as 二等奖抽奖, and the rename box opens with it as its
        // text.
        Control_Pw pw = OpenStage().list_pw[1];
        MenuItem(pw, "重命名").PerformClick();
        Assert.True(pw.tb_name.Visible);
        Assert.Equal("二等奖抽奖", pw.tb_name.Text);

        // Spaces-only text with Enter is not accepted, so the box stays visible.
        pw.tb_name.Text = "  ";
        Raise(pw.tb_name, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        Assert.True(pw.tb_name.Visible);

        // An alias with an apostrophe must reach the label and 环节设置 row 2 unchanged.
        pw.tb_name.Text = "二等奖 ' 新";
        Raise(pw.tb_name, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        Assert.False(pw.tb_name.Visible);
        Assert.Equal("二等奖 ' 新", pw.Lb_Name.Text);
        Assert.Equal("二等奖 ' 新", Query("select 别名 from 环节设置 where id=2").Rows[0][0]);
    }

    [Fact]
    public void A_second_rename_starts_from_the_first_new_name_and_keeps_it()
    {
        Control_Pw pw = OpenStage().list_pw[0];
        MenuItem(pw, "重命名").PerformClick();
        pw.tb_name.Text = "特等奖";
        Raise(pw.tb_name, "OnKeyDown", new KeyEventArgs(Keys.Enter));

        // The second rename box opens with the first new name. Leaving it unchanged (OnLeave)
        // still keeps 特等奖 in row 1.
        MenuItem(pw, "重命名").PerformClick();
        Assert.Equal("特等奖", pw.tb_name.Text);
        Raise(pw.tb_name, "OnLeave", System.EventArgs.Empty);
        Assert.Equal("特等奖", Query("select 别名 from 环节设置 where id=1").Rows[0][0]);
    }

    [Fact]
    public void Team_tiles_show_their_row_are_placed_from_their_settings_and_keep_font_and_picture()
    {
        // Row 2 of 代表队 feeds the second team tile: a score of 12.5 shows as the text 12.5 and as
        // Str_Score 12.5.
        Execute("update 代表队 set 得分=12.5 where id=2");
        Control_Score score = OpenStage().list_score[1];
        Assert.Equal("12.5", score.tb_score.Text);
        Assert.Equal(12.5, score.Str_Score);
        // Bounds of the second tile when no placement settings are written.
        Assert.Equal(new Rectangle(240, 580, 160, 100), score.Bounds);

        using (new Answers(Picture("team.png", Color.Green)))
        {
            // The picture goes to 背景图片 row 12 and the name colour Black to 代表队/颜色. The first tile
            // of a new stage shows both that picture and the chosen name font.
            MenuItem(score, "更换底图").PerformClick();
            MenuItem(score, "设置名称字体").PerformClick();
            MenuItem(score, "设置名称颜色").PerformClick();
        }
        Assert.IsType<byte[]>(Photo(12));
        Assert.Equal("Black", Ini("代表队", "颜色"));
        Control_Score reopened = OpenStage().list_score[0];
        Assert.NotNull(reopened.panel2.BackgroundImage);
        Assert.Equal(score.Lb_Name.Font, reopened.Lb_Name.Font);
    }

    [Fact]
    public void The_label_is_centred_by_default_and_keeps_its_look_for_the_next_open()
    {
        Control_Biaoqian lab = OpenStage().lab;
        // The label is centred by default: its left is half the stage width less the label width,
        // and its top is 100.
        Assert.Equal((MyModule.size.Width - lab.Width) / 2, lab.Left);
        Assert.Equal(100, lab.Top);

        using (new Answers())
        {
            MenuItem(lab, "设置字体").PerformClick();
            MenuItem(lab, "设置颜色").PerformClick();
        }
        // This item saves 下右 under 奖项/对齐方式, and a new stage turns that into
        // ContentAlignment.BottomRight on the inner Label.
        MenuItem(lab, "垂直居下水平居右").PerformClick();
        Assert.Equal("下右", Ini("奖项", "对齐方式"));
        Font chosen = lab.Controls.OfType<Label>().Single().Font;

        Label reopened = OpenStage().lab.Controls.OfType<Label>().Single();
        Assert.Equal(ContentAlignment.BottomRight, reopened.TextAlign);
        Assert.Equal(chosen, reopened.Font);
        Assert.Equal(Color.Black.ToArgb(), reopened.ForeColor.ToArgb());
    }

    [Fact]
    public void The_label_background_is_a_picture_a_colour_or_transparent()
    {
        Control_Biaoqian lab = OpenStage().lab;
        using (new Answers(Picture("lab.png", Color.Green)))
        {
            // The label's picture is stored in 背景图片 row 4.
            MenuItem(lab, "设置背景图片").PerformClick();
        }
        Assert.IsType<byte[]>(Photo(4));
        Assert.NotNull(OpenStage().lab.BackgroundImage);

        // Resetting clears row 4 and leaves a white back colour. The colour item then saves Black
        // under 奖项/背景颜色, and the transparent item makes a new stage's label Transparent.
        MenuItem(lab, "重置背景图片").PerformClick();
        Assert.Equal(System.DBNull.Value, Photo(4));
        Assert.Equal(Color.White, lab.BackColor);

        using (new Answers())
        {
            MenuItem(lab, "设置背景颜色").PerformClick();
        }
        Assert.Equal("Black", Ini("奖项", "背景颜色"));

        MenuItem(lab, "设置背景透明").PerformClick();
        Assert.Equal(Color.Transparent, OpenStage().lab.BackColor);
    }

    [Fact]
    public void The_round_tile_takes_focus_for_editing_and_fills_the_toolbar_in_setting_up_mode()
    {
        Frm_main frm = OpenStage();
        // SetMode(true) lets the round click build the tile, and SetMode(false) returns to
        // setting-up mode before the tile is focused.
        frm.SetMode(true);
        Click(frm.list_pw[0].Lb_Name);
        frm.SetMode(false);
        BasicControl tile = frm.tile;
        // DoEvents lets the messages queued by the click and the mode change run before the focus
        // call.
        Application.DoEvents();

        // Calling the focus handler directly puts the tile into editing and sets strbiaoshi to the
        // round's section 一等奖奖项. It also copies the tile's width, left and font family into the
        // toolbar boxes, and the bold box must be both checked and enabled.
        tile.Control_GotFocus(tile, System.EventArgs.Empty);

        Assert.True(tile.Bool_Edit);
        Assert.Equal("一等奖奖项", MyModule.strbiaoshi);
        Assert.Equal(tile.Width.ToString(), MyModule.toolbar.txt_width.Text);
        Assert.Equal(tile.Left.ToString(), MyModule.toolbar.txt_hor.Text);
        Assert.Equal(tile.Lb_Name.Font.FontFamily.Name, MyModule.toolbar.cbFamily.Text);
        Assert.True(MyModule.toolbar.cbbold.Checked && MyModule.toolbar.cbbold.Enabled);
    }

    [Fact]
    public void The_toolbar_boxes_for_size_and_place_can_be_read()
    {
        Control_Toolbar toolbar = OpenStage().toolbar;

        // Each size or place box must be 40 to 60 pixels wide.
        Assert.All(new[] { toolbar.txt_width, toolbar.txt_height, toolbar.txt_hor, toolbar.txt_ver },
            box => Assert.InRange(box.Bounds.Width, 40, 60));
    }

    [Fact]
    public void The_round_tile_menus_keep_its_look_picture_and_text_height()
    {
        Frm_main frm = OpenStage();
        frm.SetMode(true);
        Click(frm.list_pw[0].Lb_Name);
        BasicControl tile = frm.tile;
        // The tile's picture is stored in 背景图片 row 4, the same row as the label's picture.
        // Alignment 上中 and colour Black go under the round's section 一等奖奖项.
        using (new Answers(Picture("tile.png", Color.Green)))
        {
            MenuItem(tile, "设置背景图片").PerformClick();
            MenuItem(tile, "设置文字字体").PerformClick();
            MenuItem(tile, "设置文字颜色").PerformClick();
        }
        MenuItem(tile, "垂直居上水平居中").PerformClick();
        ((ToolStripMenuItem)MenuItem(tile, "设置文字高度")).DropDownItems[0].Text = "80";
        // The dropdown text set to 80 just above becomes the name label's height on the next tile.
        Assert.IsType<byte[]>(Photo(4));
        Assert.Equal("上中", Ini("一等奖奖项", "对齐方式"));
        Assert.Equal("Black", Ini("一等奖奖项", "颜色"));

        // Clicking the round again builds a fresh tile that reads back the picture, the TopCenter
        // alignment, the font and the height of 80.
        Click(frm.list_pw[0].Lb_Name);
        Assert.NotNull(frm.tile.BackgroundImage);
        Assert.Equal(ContentAlignment.TopCenter, frm.tile.Lb_Name.TextAlign);
        Assert.Equal(tile.Lb_Name.Font, frm.tile.Lb_Name.Font);
        Assert.Equal(80, frm.tile.Lb_Name.Height);

        using (new Answers())
        {
            // A background colour removes the row 4 picture and saves Black under 一等奖奖项/背景颜色.
            MenuItem(frm.tile, "设置背景颜色").PerformClick();
        }
        Assert.Equal(System.DBNull.Value, Photo(4));
        Assert.Equal("Black", Ini("一等奖奖项", "背景颜色"));

        // Transparent is saved in setting-up mode too, once the tile has been focused.
        frm.SetMode(false);
        frm.tile.Control_GotFocus(frm.tile, System.EventArgs.Empty);
        MenuItem(frm.tile, "设置背景透明").PerformClick();
        Assert.Equal("Transparent", Ini("一等奖奖项", "背景颜色"));

        // After switching to round 2, the transparent item writes to 二等奖奖项 and overwrites the
        // Black set by hand, so the key follows the current tile's round.
        frm.SetMode(true);
        Click(frm.list_pw[1].Lb_Name);
        Class_Function.WriteIni("二等奖奖项", "背景颜色", "Black");
        MenuItem(frm.tile, "设置背景透明").PerformClick();
        Assert.Equal("Transparent", Ini("二等奖奖项", "背景颜色"));
    }

    [Fact]
    public void Dragging_and_resizing_in_setting_up_mode_are_kept_for_the_next_open()
    {
        Frm_main frm = OpenStage();
        Control_Pw pw = frm.list_pw[0];
        // The first move, with no button, only hovers. The press at (100, 30) and the move to
        // (130, 70) drag by (30, 40), taking the button from (40, 20) to (70, 60); left1 then
        // reads 70.
        Mouse(pw, "OnMouseMove", MouseButtons.None, 100, 30);
        Mouse(pw, "OnMouseDown", MouseButtons.Left, 100, 30);
        Mouse(pw, "OnMouseMove", MouseButtons.Left, 130, 70);
        Raise(pw, "OnMouseLeave", System.EventArgs.Empty);
        Assert.Equal(new Point(70, 60), pw.Location);
        Assert.Equal("70", Ini("选择按钮", "left1"));

        Control_Score score = frm.list_score[2];
        // The hover at x 158 is just inside the 160-wide tile's right edge, which makes the press
        // and the 20-pixel move a resize. Width goes from 160 to 180 and is saved under 代表队/width,
        // which a new stage applies to its first tile too.
        Mouse(score, "OnMouseMove", MouseButtons.None, 158, 50);
        Mouse(score, "OnMouseDown", MouseButtons.Left, 158, 50);
        Mouse(score, "OnMouseMove", MouseButtons.Left, 178, 50);
        Raise(score, "OnMouseLeave", System.EventArgs.Empty);
        Assert.Equal("180", Ini("代表队", "width"));

        Frm_main reopened = OpenStage();
        Assert.Equal(new Point(70, 60), reopened.list_pw[0].Location);
        Assert.Equal(180, reopened.list_score[0].Width);
    }

    [Fact]
    public void In_running_mode_the_controls_no_longer_move_with_the_mouse()
    {
        Frm_main frm = OpenStage();
        // btn_mode switches to running mode, after which the same hover, press and 30-by-30 drag
        // leave each control where it was.
        frm.btn_mode.PerformClick();
        foreach (Control control in new Control[] { frm.list_pw[0], frm.list_score[0], frm.lab })
        {
            Point before = control.Location;
            Mouse(control, "OnMouseMove", MouseButtons.None, 50, 30);
            Mouse(control, "OnMouseDown", MouseButtons.Left, 50, 30);
            Mouse(control, "OnMouseMove", MouseButtons.Left, 80, 60);
            Assert.Equal(before, control.Location);
        }
    }
}
