/*
 * Displays one named tile whose position, size, colors, font and background come from INI settings
 * through Class_Function, keyed by the tile's xuhao. The DataRow constructor copies the 别名 text
 * and the id, then SetFormat lays the tile out, and the context menu handlers re-run parts of that
 * styling. Setting Bool_Edit to true hands mouse input to Class_Move's drag handlers. Clicking
 * outside edit mode looks up the row by ID, stores its 名称 in MyModule.Str_huanjiename and raises
 * UserControlBtnClicked. Renaming swaps the label for a text box and saves the new 别名 to the 环节设置
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.ComponentModel;
using System.Windows.Forms;

namespace MyProject
{
    public class Control_Pw : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing value of Str_name; the setter also pushes each new value to Lb_Name.
        /// </summary>
        private string _str_name;
        private bool _bool_Edit;
        /// <summary>
        /// Row id from 环节设置, used in the WHERE clause of both the rename update and the click
        /// lookup.
        /// </summary>
        public int ID;
        /// <summary>
        /// Position index appended to the INI keys left and top, so each tile keeps its own place;
        /// it is also copied to Tag as text.
        /// </summary>
        public int xuhao;
        /// <summary>
        /// Drag helper created on the first Bool_Edit assignment and kept afterwards, so handlers
        /// added through it can later be removed with equal delegates.
        /// </summary>
        Class_Move move;
        /// <summary>
        /// Raised from Control_Pw_Click only after MyModule.Str_huanjiename has been set, so
        /// subscribers can read it; the sender is whichever of the tile or Lb_Name was clicked.
        /// </summary>
        public event BtnClickHandle UserControlBtnClicked;
       public delegate void BtnClickHandle(object sender, EventArgs e);
        MyModule MyMc = new MyModule();
        /// <summary>
        /// Builds the child controls only; unlike the DataRow constructor, it neither reads a name
        /// nor calls SetFormat.
        /// </summary>
        public Control_Pw()
        {
            InitializeComponent();
        }
        public Control_Pw(DataRow row,int int_xuhao)
        {
            // 设置窗体属性
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.UpdateStyles();
            // InitializeComponent must run before Str_name is assigned, because the setter writes
            // Lb_Name.Text and Lb_Name is created there.
            InitializeComponent();
            Str_name = row["别名"].ToString();
            // int.Parse throws if the id cell is not an integer, so construction fails instead of
            // leaving ID at 0.
            ID = int.Parse(row["id"].ToString());
            // xuhao must be set before SetFormat, which reads the left and top keys by it.
            xuhao = int_xuhao;
            SetFormat();
        }
        /// <summary>
        /// Reapplies all INI-driven styling and geometry, reading the settings afresh on each call,
        /// as the reset and background-color handlers rely on. Any exception is shown in a message
        /// box, and the steps done before it stay applied.
        /// </summary>
        public void SetFormat()
        {
            try
            {
               

                

                // When SetPhoto reports no image, panel2 takes the INI background color, White by
                // default; otherwise it is made transparent behind its image.
                if (Class_Function.SetPhoto(panel2,"3", "背景图片")==false)
                {
                    panel2.BackColor = Class_Function.ReadIniColor("选择按钮", "背景颜色", "White");
                }
                else
                {
                    this.panel2.BackColor = Color.Transparent;
                }
                this.Tag = xuhao.ToString();
                // Left and top are per tile (for example left2 for xuhao 2), while width and
                // height are shared by every tile of this kind.
                int int_left = Class_Function.ReadIniInt("选择按钮", "left" + xuhao, "0");
                int int_top = Class_Function.ReadIniInt("选择按钮", "top" + xuhao, "0");
                int int_width = Class_Function.ReadIniInt("选择按钮", "width", "40");
                int int_height = Class_Function.ReadIniInt("选择按钮", "height", "20");
                int int_resolution_x = Class_Function.ReadIniInt("分辨率", "x", "1024");
                int int_resolution_y = Class_Function.ReadIniInt("分辨率", "y", "768");
                // A size at or above the configured resolution drops to three quarters of it; for
                // example, width 1500 on x 1024 becomes 768.
                if (int_width >= int_resolution_x)
                {
                    int_width = Convert.ToInt32(int_resolution_x * 0.75);
                }
                if (int_height >= int_resolution_y)
                {
                    int_height = Convert.ToInt32(int_resolution_y * 0.75);
                }
                // A left past the right edge is pulled back so the tile ends there; for example,
                // left 1100 with width 40 gives 984. A left exactly equal to the resolution is
                // left unchanged, and negative values become 0.
                if (int_left > int_resolution_x)
                {
                    int_left = int_resolution_x - int_width;
                }
                if (int_left < 0)
                {
                    int_left = 0;
                }
                // The same rule applies vertically, using the already clamped height.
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
                Lb_Name.ForeColor = Class_Function.ReadIniColor("选择按钮", "颜色", "Black");
                Lb_Name.Font = Class_Function.ReadIniFont("选择按钮", "字体", "微软雅黑, 14pt, style=Bold");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
            }
        }
        [DefaultValue("1号评委"), CategoryAttribute("附加数据"), Description("评委姓名")]
        public string Str_name { get { return _str_name; } set { _str_name = value; Lb_Name.Text = value; } }
        [DefaultValue(false), CategoryAttribute("附加数据"), Description("是否可编辑")]
        public bool Bool_Edit
        {
            get { return _bool_Edit; }
            set
            {
                // move is built from whatever ParentForm is at the first assignment and is not
                // rebuilt later.
                if (move == null)
                {
                    move = new Class_Move(this.ParentForm);
                }
                // Handlers are attached or detached only on a real change, so setting the same
                // value twice neither doubles nor drops them.
                if (value == true && _bool_Edit == false)
                {
                   
                    this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.MouseDown += new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave += new EventHandler(move.MyMouseLeave);
                    this.MouseMove += new MouseEventHandler(move.MyMouseMove);
                }
                if (value == false && _bool_Edit == true)
                {
                    this.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    // Removal with new delegates works because they compare equal to the added
                    // ones: same move instance and same method.
                    this.MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }
                _bool_Edit = value;
            }
        }

       
     
        /// <summary>
        /// The font and color handlers pass the same 选择按钮 section and keys that SetFormat reads
        /// back.
        /// </summary>
        private void 设置姓名字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont("选择按钮", "字体", Lb_Name);
        }

        private void 设置姓名颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("选择按钮", "颜色", Lb_Name);
        }

        private void 更换姓名底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a successful change makes panel2 transparent, so the new image is visible.
            if (Class_Function.ChangePhoto(panel2,"3", "背景图片"))
            {
                panel2.BackColor = Color.Transparent;
            }
          

        }

        private void 重置底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the image is cleared, SetFormat chooses the background again and falls back to
            // the INI color when SetPhoto finds no image.
            Class_Function.SetNullImage(panel2,"3", "背景图片", false);
            SetFormat();
        }

        private void 设置背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // A chosen color only shows once the image is gone, so the image is cleared and the
            // layout reapplied.
            if (Class_Function.SetColor("选择按钮", "背景颜色", panel2))
            {
                    Class_Function.SetNullImage(panel2,"3", "背景图片", false);
                    SetFormat();
            }
        }
        /// <summary>
        /// Public so other code can start a rename; it swaps the label for the text box and OK
        /// button, then focuses the box holding the current name.
        /// </summary>
        public void 重命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button1.Visible = true;
            tb_name.Visible = true;
            Lb_Name.Visible = false;
            tb_name.Text = Str_name;
            tb_name.Focus();

        }

        /// <summary>
        /// Commits a rename; it is also reached by Enter in tb_name and by tb_name losing focus. A
        /// blank or all-space entry returns early and leaves the editor open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string s = tb_name.Text.Trim();

            if (string.IsNullOrEmpty(s))
            {
                return;
            }
            tb_name.Visible = false;
            button1.Visible = false;
            Lb_Name.Visible = true;
            Str_name = s;

            // Single quotes are doubled so a name like a'b stays inside the SQL string literal; ID
            // is an int and goes in unquoted.
            MyMc.getsqlcom("update 环节设置 set 别名='" + s.Replace("'", "''") + "' where id=" + ID);

        }

        private void tb_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button1_Click(sender, e);
            }

        }

        private void Control_Pw_Click(object sender, EventArgs e)
        {
            // In edit mode a click does nothing here, so dragging a tile does not also select it.
            if (Bool_Edit)
                return;
           DataTable dt = MyMc.getDataTable("select * from 环节设置 where id=" + ID);
            // An id no longer in the table ends the click without raising the event.
            if (dt.Rows.Count <= 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            MyModule.Str_huanjiename = row["名称"].ToString();
            if (UserControlBtnClicked != null)
            {
                UserControlBtnClicked(sender, new EventArgs());
            }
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
        /// Lb_Name fills panel2 and takes clicks for the tile, while tb_name and button1 start
        /// hidden above it for renaming. The tile pads panel2 by 12 on each side, and the six-item
        /// context menu hooks every menu handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.Lb_Name = new System.Windows.Forms.Label();
            this.设置姓名字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置姓名颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.重置底图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更换姓名底图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重命名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = MyProject.Properties.Resources.image1;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tb_name);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.Lb_Name);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(216, 44);
            this.panel2.TabIndex = 2;
            // 
            // tb_name
            // 
            this.tb_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_name.Font = new System.Drawing.Font("微软雅黑", 16.5F, System.Drawing.FontStyle.Bold);
            this.tb_name.Location = new System.Drawing.Point(0, 0);
            this.tb_name.Multiline = true;
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(175, 42);
            this.tb_name.TabIndex = 3;
            this.tb_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_name.Visible = false;
            this.tb_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_name_KeyDown);
            this.tb_name.Leave += new System.EventHandler(this.button1_Click);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1.Location = new System.Drawing.Point(175, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(39, 42);
            this.button1.TabIndex = 4;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Lb_Name
            // 
            this.Lb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lb_Name.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lb_Name.ForeColor = System.Drawing.Color.White;
            this.Lb_Name.Location = new System.Drawing.Point(0, 0);
            this.Lb_Name.Name = "Lb_Name";
            this.Lb_Name.Size = new System.Drawing.Size(214, 42);
            this.Lb_Name.TabIndex = 0;
            this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lb_Name.Click += new System.EventHandler(this.Control_Pw_Click);
            // 
            // 设置姓名字体ToolStripMenuItem
            // 
            this.设置姓名字体ToolStripMenuItem.Name = "设置姓名字体ToolStripMenuItem";
            this.设置姓名字体ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置姓名字体ToolStripMenuItem.Text = "设置字体";
            this.设置姓名字体ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名字体ToolStripMenuItem_Click);
            // 
            // 设置姓名颜色ToolStripMenuItem
            // 
            this.设置姓名颜色ToolStripMenuItem.Name = "设置姓名颜色ToolStripMenuItem";
            this.设置姓名颜色ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置姓名颜色ToolStripMenuItem.Text = "设置颜色";
            this.设置姓名颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名颜色ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重置底图ToolStripMenuItem,
            this.更换姓名底图ToolStripMenuItem,
            this.设置背景颜色ToolStripMenuItem,
            this.重命名ToolStripMenuItem,
            this.设置姓名字体ToolStripMenuItem,
            this.设置姓名颜色ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 158);
            // 
            // 重置底图ToolStripMenuItem
            // 
            this.重置底图ToolStripMenuItem.Name = "重置底图ToolStripMenuItem";
            this.重置底图ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.重置底图ToolStripMenuItem.Text = "重置底图";
            this.重置底图ToolStripMenuItem.Click += new System.EventHandler(this.重置底图ToolStripMenuItem_Click);
            // 
            // 更换姓名底图ToolStripMenuItem
            // 
            this.更换姓名底图ToolStripMenuItem.Name = "更换姓名底图ToolStripMenuItem";
            this.更换姓名底图ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.更换姓名底图ToolStripMenuItem.Text = "更换底图";
            this.更换姓名底图ToolStripMenuItem.Click += new System.EventHandler(this.更换姓名底图ToolStripMenuItem_Click);
            // 
            // 设置背景颜色ToolStripMenuItem
            // 
            this.设置背景颜色ToolStripMenuItem.Name = "设置背景颜色ToolStripMenuItem";
            this.设置背景颜色ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置背景颜色ToolStripMenuItem.Text = "设置背景颜色";
            this.设置背景颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置背景颜色ToolStripMenuItem_Click);
            // 
            // 重命名ToolStripMenuItem
            // 
            this.重命名ToolStripMenuItem.Name = "重命名ToolStripMenuItem";
            this.重命名ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.重命名ToolStripMenuItem.Text = "重命名";
            this.重命名ToolStripMenuItem.Click += new System.EventHandler(this.重命名ToolStripMenuItem_Click);
            // 
            // Control_Pw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Name = "Control_Pw";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(240, 68);
            this.Click += new System.EventHandler(this.Control_Pw_Click);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label Lb_Name;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名颜色ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 更换姓名底图ToolStripMenuItem;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重置底图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置背景颜色ToolStripMenuItem;
    }
}
