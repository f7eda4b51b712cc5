/*
 * A configurable tile control: it shows a name label over panels, loads its background, label
 * colour, font and alignment from INI settings keyed by its str value, and lets the user change
 * and save each of these from its context menu. When focus events are enabled at load, gaining
 * focus publishes the tile, its label and its ids into shared MyModule fields, fills the shared
 * toolbar from the label font and the tile geometry, and switches on drag-edit mode, while losing
 * focus switches it off. A click outside edit mode looks up the stage row for ID, stores its name
 * and id in MyModule and raises UserControlBtnClicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace MyProject
{
    public partial class BasicControl : UserControl
    {
        /// <summary>
        /// 按钮点击时要触发的事件
        /// </summary>
        public event BtnClickHandle UserControlBtnClicked;
        /// <summary>
        /// The signature matches EventHandler; BasicControl_Click passes its own sender through and
        /// a fresh EventArgs.
        /// </summary>
        public delegate void BtnClickHandle(Object sender, EventArgs e);
        /// <summary>
        /// An instance used only for the stage query in BasicControl_Click, whereas the other
        /// MyModule members used here are static.
        /// </summary>
        MyModule  MyMc = new MyModule();
        /// <summary>
        /// This constructor sets no paint styles and does not call SetFormat, so str, strid and the
        /// background keep their defaults until SetFormat is called.
        /// </summary>
        public BasicControl()
        {
            InitializeComponent();
            
        }
        public BasicControl(int int_xuhao)
        {
            //公开Winform的双缓存，可以有效的消除闪烁
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
        ControlStyles.AllPaintingInWmPaint |
        ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.UpdateStyles();
            // Styles are applied before the designer code runs, and xuhao is assigned before
            // SetFormat because SetFormat writes it into Tag.
            InitializeComponent();
            xuhao = int_xuhao;
            // str is still null here, so SetFormat cannot match either named case and takes its
            // last branch (Img_choose, strid "5").
            SetFormat();
        }
        public BasicControl(int int_xuhao,string strr)
        {
            //公开Winform的双缓存，可以有效的消除闪烁
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
      ControlStyles.AllPaintingInWmPaint |
      ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.UpdateStyles();
            // str must be set before SetFormat, because it selects both the image branch and the
            // INI section for every read.
            InitializeComponent();
            xuhao = int_xuhao;
            str = strr;
            SetFormat();
        }
        /// <summary>
        /// 禁止背景颜色擦除
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With the bit cleared, the control's own painting is no longer clipped around its
                // child panels and label.
                cp.Style &= ~0x02000000; // Turn off WS_CLIPCHILDREN
                return cp;
            }
        }
        public void SetFormat()
        {
            try
            {
                Image im;
                // Example: with Str_huanjiename "决赛", a tile whose str is "决赛奖项" takes this
                // branch. strid then becomes the image id later passed to SetNullImage and
                // ChangePhoto.
                if (str == MyModule.Str_huanjiename + "奖项")
                {
                    im = Class_Function.Img_tip;
                    strid = "4";
                }
                else if (str == "选择按钮")
                {
                    im = Class_Function.Img_img;
                    strid = "3";
                }
                else
                {
                    im = Class_Function.Img_choose;
                    strid = "5";
                }
                // A shared image takes priority, and BackColor is made transparent so it shows.
                // Only when there is no image is the saved "背景颜色" entry from this tile's section
                // used, with "Transparent" passed as its default.
                if (im != null)
                {
                    this.BackgroundImage = im;
                    this.BackColor = Color.Transparent;
                }
                else
                {
                    this.BackgroundImage = null;
                    this.BackColor = Class_Function.ReadIniColor(str, "背景颜色", "Transparent");
                }
                this.Tag = xuhao.ToString();
                // Each reader also receives the label's current value, which comes from the
                // designer (yellow, bold 45pt, MiddleCenter) on a new tile.
                Lb_Name.ForeColor = Class_Function.ReadIniColor(str, "颜色", str, Lb_Name.ForeColor);
                Lb_Name.Font = Class_Function.ReadIniFont(str, "字体", str, Lb_Name.Font);
                Lb_Name.TextAlign = Class_Function.ReadIniTextAlign(str, "对齐方式", str, Lb_Name.TextAlign);

            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "提示！");
            }
        }
        string _str_name = "";
        /// <summary>
        /// 标签名
        /// </summary>
        [Category("附加数据"), Description("评委姓名"), DefaultValue("1号评委")]
        public string Str_name
        {
            get { return _str_name; }
            // The setter also pushes the value into Lb_Name, but the getter returns the stored
            // field, so label text changed elsewhere is not read back.
            set
            {
                _str_name = value;
                Lb_Name.Text = value;
            }
        }
        /// <summary>
        /// The 环节设置 row id that BasicControl_Click looks up.
        /// </summary>
        public int ID;
        /// <summary>
        /// 控件序号
        /// </summary>
        public int xuhao;
        /// <summary>
        /// 是否可编辑
        /// </summary>
        bool _bool_Edit = false;
        /// <summary>
        /// 窗体的所在特征和改动时的响应
        /// </summary>
        Class_Move move;
        public string str_huanjiename;//控件名称
        public string str;//区分控件
        public string strid;//区分图片名称
        /// <summary>
        /// 是否可以编辑
        /// </summary>
        [Category("附加数据"), Description("是否可编辑"), DefaultValue(false)]
        public bool Bool_Edit
        {
            get { return _bool_Edit; }
            // move is created on first use from whatever ParentForm is at that moment, and the
            // same instance is reused for every later toggle.
            set
            {
                if (move == null)
                {
                    //初始化拖拉函数
                    move = new Class_Move(this.ParentForm);
                }
                // Handlers are attached or detached only on a real change of state, so setting the
                // same value twice never double-subscribes. Removal works because a new delegate
                // for the same target and method compares equal to the one that was added.
                if (value == true && this._bool_Edit == false)
                {
                    this.BorderStyle = BorderStyle.FixedSingle;
                    //事件绑定
                    this.MouseDown += new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave += new EventHandler(move.MyMouseLeave);
                    this.MouseMove += new MouseEventHandler(move.MyMouseMove);
                }
                if (value == false && this._bool_Edit == true)
                {
                    this.BorderStyle = BorderStyle.None;
                    //事件解绑
                    this.MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }
                this._bool_Edit = value;

                
            }
        }

        private void 设置姓名字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           Class_Function.SetFont(str, "字体", Lb_Name);
        }

        private void 设置姓名颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor(str, "颜色", Lb_Name);
        }

        private void 设置背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends, whether or not a colour was
            // chosen.
            using (ColorDialog cd = new ColorDialog())
            //显示颜色选择对话框
            if (cd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //将控件背景设置为选中的颜色
                    this.BackColor = cd.Color;
                    ColorConverter cv = new ColorConverter();
                    //插入到插入ini文件
                    Class_Function.WriteIni(str, "背景颜色", cv.ConvertToInvariantString(cd.Color));
                }
                catch (Exception)
                {
                    // On a failure the saved background image is left untouched. On success it is
                    // cleared, so the new colour is not hidden behind it.
                    return;
                }
                Class_Function.SetNullImage(this, strid, "背景图片", false);
            }
        }

        private void 重置底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetNullImage(this, strid, "背景图片", false);
            // The section is this tile's own str, whichever tile last received focus.
            Class_Function.WriteIni(str, "背景颜色", new ColorConverter().ConvertToInvariantString(Color.Transparent));
        }

        private void 更换姓名底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The colour is made transparent only when a new photo was actually set, so a
            // cancelled choice leaves the current look unchanged.
            if (Class_Function.ChangePhoto(this, strid, "背景图片"))
            {
                this.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Each alignment handler saves a two-character code: the vertical position (上, 中 or 下)
        /// followed by the horizontal one (左, 中 or 右). For example, MiddleLeft is saved as "中左".
        /// </summary>
        private void 左对方ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.MiddleLeft;
            Class_Function.WriteIni(str, "对齐方式", "中左");
        }

        private void 居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.MiddleCenter;
            Class_Function.WriteIni(str, "对齐方式", "中中");
        }

        private void 右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.MiddleRight;
            Class_Function.WriteIni(str, "对齐方式", "中右");
        }

        private void 垂直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.TopLeft;
            Class_Function.WriteIni(str, "对齐方式", "上左");
        }

        private void 直居左水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.TopCenter;
            Class_Function.WriteIni(str, "对齐方式", "上中");
        }

        private void 直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.TopRight;
            Class_Function.WriteIni(str, "对齐方式", "上右");
        }

        private void 垂直居右水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.BottomLeft;
            Class_Function.WriteIni(str, "对齐方式", "下左");
        }

        private void 垂直居右水平居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.BottomCenter;
            Class_Function.WriteIni(str, "对齐方式", "下中");
        }

        private void 垂直居右水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.BottomRight;
            Class_Function.WriteIni(str, "对齐方式", "下右");
        }
        public ToolStripMenuItem 设置文字高度ToolStripMenuItem;

        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //.NET KeyPress 事件，当输入按键是数字或者删除键时不处理，反之不响应.
            if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == '.')
            {
                // A dot is refused as the first character.
                if (toolStripTextBox1.Text.Length <= 0)
                {
                    e.Handled = true;//按下是小数点返回true
                    return;
                }
                //验证该次键入是否合法
                float temp;
                bool textParses = float.TryParse(this.toolStripTextBox1.Text, out temp);
                bool withDotParses = float.TryParse(this.toolStripTextBox1.Text + e.KeyChar.ToString(), out temp);
                // A dot is refused when the current text parses but the text with the dot added
                // does not. For example, "1.2" parses while "1.2." does not, so a second dot is
                // dropped.
                if (!withDotParses)
                {
                    if (textParses)
                    {
                        e.Handled = true;//按下是小数点返回true
                        return;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
            }
        }

        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            int iTmp = 30;//获取文本高度
            // TryParse always assigns iTmp, so the 30 is never used. Text such as "12.5" fails to
            // parse, so nothing is saved or applied. The height is stored under the shared "系统设置"
            // section, not under this tile's own section.
            if (Int32.TryParse(this.toolStripTextBox1.Text, out iTmp))
            {
                Class_Function.WriteIni("系统设置", "文本高度", iTmp.ToString());
                Lb_Name.Height = iTmp;
            }
        }

        private void BasicControl_Load(object sender, EventArgs e)
        {
            // When bool_start is set, the focus handlers are never attached, so the tile never
            // enters edit mode through focus.
            if (!MyModule.bool_start)
            {
                //添加获得和失去焦点的事件
                this.LostFocus += new System.EventHandler(Control_LostFocus);
                this.GotFocus += new System.EventHandler(Control_GotFocus);
            }
        }
        private void Control_Biaoqian_Paint(object sender, PaintEventArgs e)
        {
            if (_bool_Edit)
            {
                //编辑状态时绘制虚线边框
                Pen pn = new Pen(Color.Red, 3f);
                pn.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                pn.DashPattern = new float[] { 4, 2 };
                // The 3-pixel pen is centred on its path, so the rectangle is inset by 3 to keep
                // the dashed border within the control bounds.
                e.Graphics.DrawRectangle(pn, 0, 0, this.Width - 3, this.Height - 3);
                pn.Dispose();
            }
        }
        /// <summary>
        /// 获得焦点事件
        /// </summary>
        public void Control_GotFocus(object sender, EventArgs e)
        {
            // A tile already in edit mode is skipped, so the toolbar is not refilled on repeated
            // focus.
            if (_bool_Edit) { return; }
            //将对象值付给工具条
            MyModule.lab = Lb_Name;
            MyModule.control = this;
            MyModule.strbiaoshi = str;
            MyModule.id_backimg = strid;
            MyModule.controlxuhao = xuhao;
            MyModule.toolbar.cbbold.Enabled = true;
            MyModule.toolbar.cbitalic.Enabled = true;
            MyModule.toolbar.cbunderline.Enabled = true;
            MyModule.toolbar.cbfontcolor.Enabled = true;
            MyModule.toolbar.cbSize.Enabled = true;
            MyModule.toolbar.cbFamily.Enabled = true;
            MyModule.toolbar.cb_horleft.Enabled = true;
            MyModule.toolbar.cb_horright.Enabled = true;
            MyModule.toolbar.cb_vertop.Enabled = true;
            MyModule.toolbar.cb_verbottom.Enabled = true;
            MyModule.toolbar.cb_horcenter.Enabled = true;
            MyModule.toolbar.toolStripButton4.Enabled = true;
            MyModule.toolbar.toolStripDropDownButton1.Enabled = true;
            MyModule.toolbar.txt_width.Enabled = true;
            MyModule.toolbar.txt_hor.Enabled = true;
            MyModule.toolbar.txt_ver.Enabled = true;
            MyModule.toolbar.cbFamily.Text = Lb_Name.Font.FontFamily.Name;
            MyModule.toolbar.cbSize.Text = Lb_Name.Font.SizeInPoints.ToString();
            MyModule.toolbar.cbbold.Checked = Lb_Name.Font.Bold;
            MyModule.toolbar.cbitalic.Checked = Lb_Name.Font.Italic;
            MyModule.toolbar.cbunderline.Checked = Lb_Name.Font.Underline;
            MyModule.toolbar.txt_height.Text = this.Height.ToString();
            MyModule.toolbar.txt_width.Text = this.Width.ToString();
            MyModule.toolbar.txt_hor.Text = this.Location.X.ToString();
            MyModule.toolbar.txt_ver.Text = this.Location.Y.ToString();
            // Edit mode is switched on after the shared state is published. The click handler
            // checks this flag.
            this.Bool_Edit = true;
            this.Invalidate();
        }
        /// <summary>
        /// 失去焦点事件
        /// </summary>
        private void Control_LostFocus(object sender, EventArgs e)
        {
            // Mirrors GotFocus: nothing happens unless the tile is in edit mode, and Bool_Edit
            // detaches the drag handlers before the repaint clears the dashed border.
            if (!_bool_Edit) { return; }
            this.Bool_Edit = false;
            this.Invalidate();
        }

        /// <summary>
        /// The inner fill panel's Click is wired here. It only moves focus and, unlike a label
        /// click, does not run the stage lookup.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void Lb_Name_Click(object sender, EventArgs e)
        {
            // If focusing raises GotFocus, that handler turns on Bool_Edit before
            // BasicControl_Click runs, and BasicControl_Click then returns early. The lookup only
            // proceeds when the focus handlers are not attached or focus does not change.
            this.Focus();
            BasicControl_Click(sender, e);
        }

        public void BasicControl_Click(object sender, EventArgs e)
        {
            if (Bool_Edit) { return; }
            DataTable dt = MyMc.getDataTable("select * from 环节设置 where id=" + ID);
            // When no row matches ID, nothing is stored and no event is raised.
            if (dt.Rows.Count <= 0) { return; }
            DataRow dr = dt.Rows[0];
            // The MyModule fields are updated before subscribers run, so they can read the chosen
            // stage name and id.
            MyModule.Str_huanjiename = dr["名称"].ToString();
            MyModule.Int_huanjie = Int32.Parse(dr["id"].ToString());
            if (UserControlBtnClicked != null)
            {
                UserControlBtnClicked(sender, new EventArgs());
            }
        }
    }
}
