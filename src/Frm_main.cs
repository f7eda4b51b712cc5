/*
 * Builds the stage window: a top strip with the toolbar and two buttons, and a stage panel holding
 * the label, one Control_Pw per row of 环节设置 and one Control_Score per row of 代表队, both in id
 * order. MyModule carries the shared state: the constructor publishes the toolbar and the stage
 * size there, SetMode sets bool_start, and a chosen round arrives as MyModule.Str_huanjiename,
 * which FindRound matches against the 名称 column. Round_Clicked then sets the shared round data,
 * renames the label and has BuildTile replace the single round tile, which takes its size and
 * place from the ini file or is centred.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// The stage: the formatting toolbar, a button per round, the team tiles, the label and the
    /// selected round's tile.
    /// </summary>
    public class Frm_main : Form
    {
        public Control_Toolbar toolbar = new Control_Toolbar { Dock = DockStyle.Fill };
        public Button btn_mode = new Button { Dock = DockStyle.Right, Width = 80 };
        public Button btn_data = new Button { Text = "数据管理", Dock = DockStyle.Right, Width = 80 };
        public Panel pnl_stage = new Panel { Dock = DockStyle.Fill, BackgroundImageLayout = ImageLayout.Stretch };
        public Control_Biaoqian lab = new Control_Biaoqian();
        /// <summary>
        /// Only one round tile exists at a time; it stays null until the first round is chosen.
        /// </summary>
        public BasicControl tile;
        public List<Control_Pw> list_pw = new List<Control_Pw>();
        public List<Control_Score> list_score = new List<Control_Score>();
        MyModule MyMc = new MyModule();

        public Frm_main()
        {
            Text = "抽签抽奖";
            StartPosition = FormStartPosition.Manual;
            Location = Point.Empty;
            // With a Manual start position at the screen origin, the window covers this area from
            // the top-left corner; the 分辨率 keys default to 1024 by 768.
            ClientSize = new Size(Class_Function.ReadIniInt("分辨率", "x", "1024"), Class_Function.ReadIniInt("分辨率", "y", "768"));
            Panel pnl_top = new Panel { Dock = DockStyle.Top, Height = 28 };
            pnl_top.Controls.AddRange(new Control[] { toolbar, btn_data, btn_mode });
            // pnl_stage is added before pnl_top because the control added last docks first: the
            // top strip takes its 28 pixels and the Fill panel gets the rest. Inside pnl_top the
            // same rule puts btn_mode at the far right, btn_data left of it, and gives the toolbar
            // the remaining width.
            Controls.Add(pnl_stage);
            Controls.Add(pnl_top);
            MyModule.toolbar = toolbar;
            // BuildTile centres a tile that has no saved place within this size, so it has to be
            // set before any tile is built.
            MyModule.size = pnl_stage.ClientSize;
            Class_Function.SetImage();
            pnl_stage.BackgroundImage = Class_Function.Img_backimg1;

            lab.SetFormat("奖项");
            pnl_stage.Controls.Add(lab);
            // xuhao numbers the controls from 1 in id order and starts again at 1 for the teams.
            int xuhao = 1;
            foreach (DataRow row in MyMc.getDataTable("select * from 环节设置 order by id").Rows)
            {
                Control_Pw pw = new Control_Pw(row, xuhao++);
                // Only the round controls report clicks here; the team controls get no handler.
                pw.UserControlBtnClicked += new Control_Pw.BtnClickHandle(Round_Clicked);
                list_pw.Add(pw);
                pnl_stage.Controls.Add(pw);
            }
            xuhao = 1;
            foreach (DataRow row in MyMc.getDataTable("select * from 代表队 order by id").Rows)
            {
                Control_Score score = new Control_Score(row, xuhao++);
                list_score.Add(score);
                pnl_stage.Controls.Add(score);
            }
            btn_mode.Click += delegate { SetMode(!MyModule.bool_start); };
            btn_data.Click += new EventHandler(btn_data_Click);
            // The stage opens in setting-up mode, with every control editable.
            SetMode(false);
        }

        /// <summary>
        /// Setting up (false): the controls drag and resize; running (true): a click selects a round.
        /// </summary>
        public void SetMode(bool running)
        {
            MyModule.bool_start = running;
            foreach (Control_Pw pw in list_pw)
            {
                pw.Bool_Edit = !running;
            }
            foreach (Control_Score score in list_score)
            {
                score.Bool_Edit = !running;
            }
            lab.Bool_Edit = !running;
            btn_mode.Text = running ? "设置" : "运行";
            // An existing tile is rebuilt from its current table row; if its round has been
            // renamed or deleted, FindRound gives null and the old tile stays.
            if (tile != null)
            {
                DataRow row = FindRound();
                if (row != null)
                {
                    BuildTile(row);
                }
            }
        }

        /// <summary>
        /// A round was chosen, by its button or its tile: MyModule.Str_huanjiename names it.
        /// </summary>
        void Round_Clicked(object sender, EventArgs e)
        {
            // FindRound queries the table again on every call, so a round renamed or deleted since
            // the controls were made gives null and the click is ignored.
            DataRow row = FindRound();
            if (row == null)
            {
                return;
            }
            Class_Function.SetPublicData(row);
            lab.Str_name = MyModule.Str_huanjiename;
            BuildTile(row);
            // The PictureBox only carries the image: when SetPhoto returns true, its
            // BackgroundImage is shown in a Frm_tishi laid over the stage panel, positioned in
            // screen coordinates.
            PictureBox pic = new PictureBox();
            if (Class_Function.SetPhoto(pic, MyModule.Str_huanjiename))
            {
                new Frm_tishi(pnl_stage.PointToScreen(Point.Empty), pnl_stage.Size, new List<Image> { pic.BackgroundImage }).Show(this);
            }
        }

        /// <summary>
        /// Linear search on 名称 in id order, so if two rounds share a name, the one with the lower
        /// id wins.
        /// </summary>
        DataRow FindRound()
        {
            foreach (DataRow row in MyMc.getDataTable("select * from 环节设置 order by id").Rows)
            {
                if (row["名称"].ToString() == MyModule.Str_huanjiename)
                {
                    return row;
                }
            }
            return null;
        }

        void BuildTile(DataRow row)
        {
            if (tile != null)
            {
                // The old tile may be the one whose click is being handled: it goes after the click.
                BasicControl old = tile;
                pnl_stage.Controls.Remove(old);
                BeginInvoke(new MethodInvoker(old.Dispose));
            }
            string name = row["名称"].ToString();
            Class_Function.SetImage();//the tile's picture may have changed since the last round
            // The size and place keys below are read from the ini section named by tile.str, so
            // each tile keeps its own saved layout.
            tile = new BasicControl(1, name + "奖项");
            tile.ID = int.Parse(row["id"].ToString());
            tile.Str_name = name;
            tile.Lb_Name.Height = Class_Function.ReadIniInt("系统设置", "文本高度", tile.Lb_Name.Height.ToString());
            int width = Class_Function.ReadIniInt(tile.str, "width", "400");
            int height = Class_Function.ReadIniInt(tile.str, "height", "300");
            // The default place centres the tile: on a stage of 1000 by 700, a 400 by 300 tile
            // goes to left (1000-400)/2 = 300 and top (700-300)/2 = 200.
            tile.SetBounds(Class_Function.ReadIniInt(tile.str, "left1", ((MyModule.size.Width - width) / 2).ToString()),
                Class_Function.ReadIniInt(tile.str, "top1", ((MyModule.size.Height - height) / 2).ToString()), width, height);
            // A click on the tile selects the same round again through Round_Clicked, which
            // rebuilds the tile while its own click is still being handled.
            tile.UserControlBtnClicked += new BasicControl.BtnClickHandle(Round_Clicked);
            pnl_stage.Controls.Add(tile);
            // BringToFront keeps the new tile above the round and team controls added earlier.
            tile.BringToFront();
        }

        void btn_data_Click(object sender, EventArgs e)
        {
            // Each click builds a new window; Show is modeless with this form as owner, so the
            // stage stays usable while it is open.
            TitleManage tm = new TitleManage { Dock = DockStyle.Fill };
            Form frm = new Form { Text = "数据管理", Size = new Size(900, 600), StartPosition = FormStartPosition.CenterParent };
            frm.Controls.Add(tm);
            // The grid makes its columns once it has a form, and Mono makes them again when the form
            // is first shown: Initialize() hides the ID column after that.
            frm.Show(this);
            tm.Initialize();
        }
    }
}
