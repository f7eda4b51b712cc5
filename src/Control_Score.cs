/*
 * Defines ExamType, a plain holder of three values, and Control_Score, a tile that shows a team
 * name above a score label. SetFormat takes geometry, name color and font from the 代表队 section of
 * the INI settings, bounds them by the 分辨率 section, and loads the panel2 background from the "12"
 * photo slot. The DataRow constructor takes 名称, id and 得分, and Str_Score later rewrites the score
 * label. Bool_Edit turns the tile red and hands mouse input to Class_Move for dragging, and the
 * context menu changes the name's font, color and background image.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace MyProject
{
    /// <summary>
    /// Three publicly settable values, initialized together by the constructor.
    /// </summary>
    public class ExamType
    {
        public string 题型 { get; set; }
        public int 个数 { get; set; }
        public Double 分值 { get; set; }
        public ExamType(string titletype, int num, Double score)
        {
            this.题型 = titletype;
            this.个数 = num;
            this.分值 = score;
        }
    }
    public class Control_Score : System.Windows.Forms.UserControl
    {
        private string _str_name;
        /// <summary>
        /// Numeric score behind Str_Score; it can differ from the label text when that text came
        /// from the row and did not parse.
        /// </summary>
        private Double _str_score;
        public int ID;
        /// <summary>
        /// Index that selects this tile's left and top INI keys and is stored in Tag as text.
        /// </summary>
        public int xuhao;
        private bool _bool_Edit;
        Class_Move move;

        /// <summary>
        /// ParentForm is known once the control has loaded, so the drag helper is created here
        /// unless Bool_Edit already made it: Load can come again (Mono raises it when the handle is
        /// recreated), and the handlers Bool_Edit bound must stay removable.
        /// </summary>
        void Control_Score_Load(object sender, EventArgs e)
        {
            if (move == null)
            {
                move = new Class_Move(this.ParentForm);
            }
        }

        MyModule MyMc = new MyModule();
        /// <summary>
        /// Constructor with a sample name for use without data; xuhao stays 0, so SetFormat reads
        /// left0 and top0.
        /// </summary>
        public Control_Score()
        {
            // 设置窗体属性
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.UpdateStyles();


            InitializeComponent();
            // Str_name is set after InitializeComponent because its setter writes Lb_Name.Text.
            this.Str_name = "1号代表队";
            SetFormat();

        }
        public Control_Score(DataRow row, int int_xuhao)
        {
            // 设置窗体属性
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.UpdateStyles();


            InitializeComponent();
            Str_name = row["名称"].ToString();
            ID = int.Parse(row["id"].ToString());
            // The stored score text is shown as is, without going through Str_Score, and its value
            // is what Str_Score starts from.
            this.tb_score.Text = row["得分"].ToString();
            // If the text is not a number, TryParse leaves the value at 0 while the label keeps
            // the raw text.
            Double.TryParse(this.tb_score.Text, out _str_score);
            xuhao = int_xuhao;
            SetFormat();
        }
        /// <summary>
        /// Uses the same clamping as the selection tile, with defaults of 132 by 86; for example,
        /// height 900 on y 768 becomes 576.
        /// </summary>
        public void SetFormat()
        {
            try
            {



                int int_left = Class_Function.ReadIniInt("代表队", "left" + xuhao, "0");
                int int_top = Class_Function.ReadIniInt("代表队", "top" + xuhao, "0");
                int int_width = Class_Function.ReadIniInt("代表队", "width", "132");
                int int_height = Class_Function.ReadIniInt("代表队", "height", "86");
                int int_resolution_x = Class_Function.ReadIniInt("分辨率", "x", "1024");
                int int_resolution_y = Class_Function.ReadIniInt("分辨率", "y", "768");
                if (int_width >= int_resolution_x)
                {
                    int_width = Convert.ToInt32(int_resolution_x * 0.75);
                }
                if (int_height >= int_resolution_y)
                {
                    int_height = Convert.ToInt32(int_resolution_y * 0.75);
                }
                if (int_left > int_resolution_x)
                {
                    int_left = int_resolution_x - int_width;
                }
                if (int_left < 0)
                {
                    int_left = 0;
                }
                if (int_top > int_resolution_y)
                {
                    int_top = int_resolution_y - int_height;
                }
                if (int_top < 0)
                {
                    int_top = 0;
                }
                //改变窗体尺寸
                this.SetBounds(int_left, int_top, int_width, int_height);
                //改变标签文字尺寸
                Lb_Name.ForeColor = Class_Function.ReadIniColor("代表队", "颜色", "Black");
                Lb_Name.Font = Class_Function.ReadIniFont("代表队", "字体", "微软雅黑, 14pt, style=Bold");

                this.Tag = xuhao.ToString();
                // The SetPhoto result is not checked here, so panel2's back color stays as it was
                // whether or not an image loads.
                Class_Function.SetPhoto(panel2,"12", "背景图片");


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
            }
        }
        [DefaultValue("1号评委"), CategoryAttribute("附加数据"), Description("评委姓名")]
        public string Str_name { get { return _str_name; } set { _str_name = value; Lb_Name.Text = value; } }
        [DefaultValue(true), CategoryAttribute("分数"), Description("评委打分")]
        public Double Str_Score { get { return _str_score; } set { _str_score = value; if (value != 0) { tb_score.Text = value.ToString(); } else { tb_score.Text = ""; } } }
        [DefaultValue(false), CategoryAttribute("附加数据"), Description("是否可编辑")]

        public bool Bool_Edit
        {
            get { return _bool_Edit; }
            set
            {
                // Load normally creates move first; this covers a set made before Load.
                if (move == null)
                {
                    move = new Class_Move(this.ParentForm);
                }
                // Only real transitions add or remove the drag handlers, so repeated sets leave a
                // single subscription. The red back color marks edit mode and is reset to
                // transparent on leaving it.
                if (value == true && _bool_Edit == false)
                {
                    this.BackColor = Color.Red;
                    this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.MouseDown += new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave += new EventHandler(move.MyMouseLeave);
                    this.MouseMove += new MouseEventHandler(move.MyMouseMove);
                }
                if (value == false && _bool_Edit == true)
                {
                    this.BackColor = Color.Transparent;
                    this.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    this.MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }
                _bool_Edit = value;
            }
        }



        private void 设置姓名字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont("代表队", "字体", Lb_Name);
        }

        private void 设置姓名颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("代表队", "颜色", Lb_Name);
        }
  




        private void 更换姓名底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // Unlike the selection tile, the result is not checked and panel2's back color is left
            // as is.
            Class_Function.ChangePhoto(panel2, "12", "背景图片");


        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel2 with the name fills the space above panel1, which is docked at the bottom and
        /// holds the score label. Load is wired here so move exists once the control has loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Lb_Name = new System.Windows.Forms.Label();
            this.设置姓名字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置姓名颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.更换姓名底图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tb_score = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Lb_Name);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(125, 39);
            this.panel2.TabIndex = 2;
            // 
            // Lb_Name
            // 
            this.Lb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lb_Name.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lb_Name.ForeColor = System.Drawing.Color.White;
            this.Lb_Name.Location = new System.Drawing.Point(0, 0);
            this.Lb_Name.Name = "Lb_Name";
            this.Lb_Name.Size = new System.Drawing.Size(123, 37);
            this.Lb_Name.TabIndex = 0;
            this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 设置姓名字体ToolStripMenuItem
            // 
            this.设置姓名字体ToolStripMenuItem.Name = "设置姓名字体ToolStripMenuItem";
            this.设置姓名字体ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置姓名字体ToolStripMenuItem.Text = "设置名称字体";
            this.设置姓名字体ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名字体ToolStripMenuItem_Click);
            // 
            // 设置姓名颜色ToolStripMenuItem
            // 
            this.设置姓名颜色ToolStripMenuItem.Name = "设置姓名颜色ToolStripMenuItem";
            this.设置姓名颜色ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置姓名颜色ToolStripMenuItem.Text = "设置名称颜色";
            this.设置姓名颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名颜色ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更换姓名底图ToolStripMenuItem,
            this.设置姓名字体ToolStripMenuItem,
            this.设置姓名颜色ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 70);
            // 
            // 更换姓名底图ToolStripMenuItem
            // 
            this.更换姓名底图ToolStripMenuItem.Name = "更换姓名底图ToolStripMenuItem";
            this.更换姓名底图ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更换姓名底图ToolStripMenuItem.Text = "更换底图";
            this.更换姓名底图ToolStripMenuItem.Click += new System.EventHandler(this.更换姓名底图ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.tb_score);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 51);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel1.Size = new System.Drawing.Size(125, 39);
            this.panel1.TabIndex = 3;
            // 
            // tb_score
            // 
            this.tb_score.BackColor = System.Drawing.Color.White;
            this.tb_score.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_score.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_score.Location = new System.Drawing.Point(0, 3);
            this.tb_score.Name = "tb_score";
            this.tb_score.Size = new System.Drawing.Size(125, 36);
            this.tb_score.TabIndex = 0;
            this.tb_score.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Control_Score
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "Control_Score";
            this.Padding = new System.Windows.Forms.Padding(5, 12, 5, 12);
            this.Size = new System.Drawing.Size(135, 102);
            this.Load += new System.EventHandler(this.Control_Score_Load);
            this.panel2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label Lb_Name;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名颜色ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 更换姓名底图ToolStripMenuItem;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label tb_score;

    }
}
