/*
 * A user control that shows one name on a panel whose background, size, position, font, colour and
 * alignment are read from ini settings under the MyModule.Str_huanjiename section, with the
 * position keys suffixed by the control's xuhao. The numbered constructor calls SetFormat to apply
 * those settings. The right-click menu handlers change a setting, write it back through
 * Class_Function, and then either apply it at once or re-run SetFormat. Setting Bool_Edit to true
 * adds a border and attaches Class_Move's mouse handlers. Renaming swaps the label for a text box
 * and OK button, then stores the trimmed name in the label and in the 系统设置 row whose id equals ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject {
    /// <summary>
    /// 轮次赛制控件
    /// </summary>
    public class BasicControl : UserControl {
        public event BtnClickHandle UserControlBtnClicked;
        public delegate void BtnClickHandle ( object sender , EventArgs e );
        /// <summary>
        /// Database helper used only by button1_Click to store a renamed entry.
        /// </summary>
        private MyModule MyMc=new MyModule();
        /// <summary>
        /// The parameterless constructor only builds the child controls: it sets no double-buffer
        /// styles and does not call SetFormat, and xuhao stays 0.
        /// </summary>
        public BasicControl()
        {
            InitializeComponent();
        }
        public BasicControl(int int_xuhao)
        {
            // Double buffering with UserPaint and AllPaintingInWmPaint lets the control repaint on
            // resize without flicker; these styles are set before InitializeComponent adds the
            // child controls.
            this.SetStyle ( ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer , true );
            this.DoubleBuffered = true;
            this.UpdateStyles ();
            InitializeComponent();

            // xuhao must be stored before SetFormat runs, because SetFormat reads the left and top
            // keys suffixed with it and copies it into Tag.
            xuhao = int_xuhao;

            SetFormat();
        }
        /// <summary>
        /// 设置控件格式及样式
        /// </summary>
        public void SetFormat()
        {
            // Any failure while reading settings is shown in a message box and ends the method, so
            // later steps such as the bounds or the label style may be left unapplied.
            try
            {
                // When SetPhoto returns false, the panel falls back to the ini 背景颜色 value, which
                // defaults to White; otherwise the panel is made transparent so the image shows
                // through.
                if (!Class_Function.SetPhoto (panel2 , "5" , "背景图片"))
                { 
                    this.panel2.BackColor = Class_Function.ReadIniColor (MyModule.Str_huanjiename , "背景颜色" , "White");
                }
                else
                    this.panel2.BackColor = Color.Transparent;

                this.Tag = xuhao.ToString ();
                // Left and top are stored per instance (left3 and top3 when xuhao is 3), while
                // width and height are shared by every control in the section; the screen size
                // comes from the 分辨率 section and defaults to 1024x768.
                int int_left=Class_Function.ReadIniInt ( MyModule.Str_huanjiename , "left" + xuhao , "0" ); 
                int int_top= Class_Function.ReadIniInt (MyModule.Str_huanjiename , "top" + xuhao , "0");
                int int_width = Class_Function.ReadIniInt(MyModule.Str_huanjiename, "width", "300");
                int int_height = Class_Function.ReadIniInt(MyModule.Str_huanjiename, "height", "120");
                int int_x = Class_Function.ReadIniInt("分辨率", "x", "1024");
                int int_y = Class_Function.ReadIniInt("分辨率", "y", "768");

                // A size that is not smaller than the screen is cut to three quarters of it: a
                // width of 1200 on a 1024 screen becomes 768.
                if (int_width >= int_x)
                {
                    int_width = Convert.ToInt32(int_x * 0.75);
                }
                if (int_height >= int_y)
                {
                    int_height = Convert.ToInt32(int_y * 0.75);
                }

                // An origin past the screen edge is pulled back so that the control ends at the
                // edge, e.g. left 1100, width 300 and screen 1024 give 724; negative origins are
                // then clamped to 0.
                if (int_left > int_x)
                {
                    int_left = int_x - int_width;
                }
                if (int_left < 0)
                {
                    int_left = 0;
                }
                if (int_top > int_y)
                {
                    int_top = int_y - int_height;
                }
                if (int_top < 0)
                {
                    int_top = 0;
                }

                this.SetBounds (int_left , int_top , int_width , int_height);

                Lb_Name.ForeColor = Class_Function.ReadIniColor(MyModule.Str_huanjiename , "颜色" , "Black");
                Lb_Name.Font = Class_Function.ReadIniFont ( MyModule.Str_huanjiename , "字体" , "微软雅黑, 14pt, style=Bold" );
                Lb_Name.TextAlign = Class_Function.ReadIniTextAlign(MyModule.Str_huanjiename , "对齐方式" , "中中");  
            }
            catch(Exception ex)
            {
                 MessageBox.Show(ex.Message, "提示！");
            }

        }
        /// <summary>
        /// 评委姓名
        /// </summary>
         [System.ComponentModel.Category ( "附加数据" ) , System.ComponentModel.Description ( "评委姓名" ) , System.ComponentModel.DefaultValue ( "1号评委" ) ]
        public string Str_name
        {
            // Setting the name also updates the label text at once.
            set
            {
                _str_name = value;
                Lb_Name.Text = value;
            }
            get
            {
                return _str_name;
            }
        }
        string _str_name = null;
        /// <summary>
         /// 是否可编辑
        /// </summary>
        [System.ComponentModel.DefaultValue ( false ) , System.ComponentModel.Category ( "附加数据" ) , System.ComponentModel.Description ( "是否可编辑" ) ]
        public bool Bool_Edit
        {
            set
            {
                // The Class_Move helper is created on the first set and is bound to whatever
                // ParentForm the control has at that moment.
                if (move == null)
                {
                    move = new Class_Move(this.ParentForm);
                }
                // Handlers are attached or removed only when the value actually changes, so
                // setting the same value twice never subscribes the mouse handlers twice.
                if ((value) && (!_bool_Edit))
                {
                    this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                    this.MouseDown += new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave += new EventHandler(move.MyMouseLeave);
                    this.MouseMove += new MouseEventHandler(move.MyMouseMove);

                }
                if ((!value) && (_bool_Edit))
                {
                    this.BorderStyle = System.Windows.Forms.BorderStyle.None;

                    // Removing with new delegates works because delegates to the same method on
                    // the same move instance compare equal.
                    this.MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }
                _bool_Edit = value;
            }
            get
            {
                return _bool_Edit;
            }
        }
        bool _bool_Edit = false;
        /// <summary>
        /// 顺序
        /// </summary>
        public int ID = 0;
        /// <summary>
        /// 评委序号
        /// </summary>
        public int xuhao=0;
        /// <summary>
        /// Owner of the edit-mode mouse handlers; it is kept in a field so that the same instance's
        /// handlers can be removed later.
        /// </summary>
        Class_Move move;
        #region 右键
        private void 设置姓名字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont(MyModule.Str_huanjiename,"字体",Lb_Name);
        }

        private void 设置姓名颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor(MyModule.Str_huanjiename,"颜色",Lb_Name);
        }

        private void 设置背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When SetColor returns true, the stored image is cleared and SetFormat is re-run;
            // SetFormat then finds no image and paints panel2 with the stored 背景颜色.
            if (Class_Function.SetColor(MyModule.Str_huanjiename, "背景颜色", Lb_Name))
            {
                Class_Function.SetNullImage(panel2, "5", "背景图片", false);
                SetFormat();
            }
        }

        private void 重置底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the image and re-running SetFormat returns the panel to its stored
            // background colour; SetFormat also re-applies the bounds and the label style.
            Class_Function.SetNullImage(panel2, "5", "背景图片", false);
            SetFormat();
        }
        /// <summary>
        /// 修改底图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 更换姓名底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The panel becomes transparent only when ChangePhoto returns true; otherwise it keeps
            // its current colour.
            if (Class_Function.ChangePhoto(panel2, "5", "背景图片"))
            {
                this.panel2.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// 编辑名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void 重命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Swaps the label for the text box and OK button, with the text box pre-filled with
            // the current name; the edit ends in button1_Click.
            button1.Visible = true; tb_name.Visible = true; Lb_Name.Visible = false;
           
            tb_name.Text = this.Str_name;
            tb_name.Focus();
            
        }
        /// <summary>
        /// 保存名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Reached from the OK button, from Enter in the text box and from the text box losing
            // focus; an empty or blank entry returns without leaving edit mode.
            string str_text = tb_name.Text.Trim();
            if (string.IsNullOrEmpty(str_text))
            {
                return;
            }
            else
            {
                tb_name.Visible = false; button1.Visible = false; Lb_Name.Visible = true;
                Str_name = str_text;
                // Single quotes are doubled before the name goes into the UPDATE, and the row is
                // chosen by ID, not by xuhao.
                MyMc.getsqlcom("update 系统设置 set 名称='" + str_text.Replace("'", "''") + "' where id=" + ID);
            }

        }
        private void tb_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button1_Click(sender, e);
            }
        
        }
        /// <summary>
        /// Each alignment handler applies its alignment at once and stores its code under 对齐方式, the
        /// key that SetFormat reads back through ReadIniTextAlign, so the choice is restored the
        /// next time SetFormat runs.
        /// </summary>
        private void 左对方ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Class_Function.WriteIni(MyModule.Str_huanjiename , "对齐方式" , "中左");
        }

        private void 居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           Class_Function.WriteIni(MyModule.Str_huanjiename , "对齐方式" , "中中");
        }

        private void 右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           Class_Function.WriteIni(MyModule.Str_huanjiename , "对齐方式" , "中右");

        }

        private void 垂直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            Class_Function.WriteIni(MyModule.Str_huanjiename , "对齐方式" , "上左");
        }

        private void 直居左水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
             this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.TopCenter;
             Class_Function.WriteIni(MyModule.Str_huanjiename , "对齐方式" , "上中");
        }

        private void 直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
             this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.TopRight;
             Class_Function.WriteIni(MyModule.Str_huanjiename , "对齐方式" , "上右");
        }

        private void 垂直居右水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            Class_Function.WriteIni(MyModule.Str_huanjiename , "对齐方式" , "下左");
        }

        private void 垂直居右水平居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
             this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
             Class_Function.WriteIni(MyModule.Str_huanjiename , "对齐方式" , "下中");
        }

        private void 垂直居右水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
             this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.BottomRight;
             Class_Function.WriteIni(MyModule.Str_huanjiename , "对齐方式" , "下右");
        }
        #endregion

        #region 组件设计器生成的代码
        System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposing components also disposes the context menu, since that menu was created with
        /// this container.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing && ( components != null )) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// panel2 fills the control inside a 12-pixel padding and holds the name label, the hidden
        /// text box and the hidden OK button, which share its space by docking; the context menu
        /// holds the styling entries, and its rename entry starts hidden.
        /// </summary>
        void InitializeComponent()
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
            this.设置对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左对方ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.居中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.垂直居左水平居左ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.直居左水平居右ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.直居左水平居左ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.垂直居右水平居左ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直居右水平居中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直居右水平居右ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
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
            this.设置姓名颜色ToolStripMenuItem,
            this.设置对齐ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 180);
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
            this.重命名ToolStripMenuItem.Visible = false;
            this.重命名ToolStripMenuItem.Click += new System.EventHandler(this.重命名ToolStripMenuItem_Click);
            // 
            // 设置对齐ToolStripMenuItem
            // 
            this.设置对齐ToolStripMenuItem.Name = "设置对齐ToolStripMenuItem";
            this.设置对齐ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置对齐ToolStripMenuItem.Text = "设置对齐方式";
            this.设置对齐ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.左对方ToolStripMenuItem,
            this.居中ToolStripMenuItem,
            this.右对齐ToolStripMenuItem,
            this.toolStripSeparator1,
            this.垂直居左水平居左ToolStripMenuItem,
            this.直居左水平居右ToolStripMenuItem,
            this.直居左水平居左ToolStripMenuItem,
            this.toolStripSeparator2,
            this.垂直居右水平居左ToolStripMenuItem,
            this.垂直居右水平居中ToolStripMenuItem,
            this.垂直居右水平居右ToolStripMenuItem});
            // 
            // 左对方ToolStripMenuItem
            // 
            this.左对方ToolStripMenuItem.Name = "左对方ToolStripMenuItem";
            this.左对方ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.左对方ToolStripMenuItem.Text = "垂直居中水平居左";
            this.左对方ToolStripMenuItem.Click += new System.EventHandler(this.左对方ToolStripMenuItem_Click);
            // 
            // 居中ToolStripMenuItem
            // 
            this.居中ToolStripMenuItem.Name = "居中ToolStripMenuItem";
            this.居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.居中ToolStripMenuItem.Text = "垂直居中水平居中";
            this.居中ToolStripMenuItem.Click += new System.EventHandler(this.居中ToolStripMenuItem_Click);
            // 
            // 右对齐ToolStripMenuItem
            // 
            this.右对齐ToolStripMenuItem.Name = "右对齐ToolStripMenuItem";
            this.右对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.右对齐ToolStripMenuItem.Text = "垂直居中水平居右";
            this.右对齐ToolStripMenuItem.Click += new System.EventHandler(this.右对齐ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 垂直居左水平居左ToolStripMenuItem
            // 
            this.垂直居左水平居左ToolStripMenuItem.Name = "垂直居左水平居左ToolStripMenuItem";
            this.垂直居左水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居左水平居左ToolStripMenuItem.Text = "垂直居上水平居左";
            this.垂直居左水平居左ToolStripMenuItem.Click += new System.EventHandler(this.垂直居左水平居左ToolStripMenuItem_Click);
            // 
            // 直居左水平居右ToolStripMenuItem
            // 
            this.直居左水平居右ToolStripMenuItem.Name = "直居左水平居右ToolStripMenuItem";
            this.直居左水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.直居左水平居右ToolStripMenuItem.Text = "垂直居上水平居中";
            this.直居左水平居右ToolStripMenuItem.Click += new System.EventHandler(this.直居左水平居右ToolStripMenuItem_Click);
            // 
            // 直居左水平居左ToolStripMenuItem
            // 
            this.直居左水平居左ToolStripMenuItem.Name = "直居左水平居左ToolStripMenuItem";
            this.直居左水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.直居左水平居左ToolStripMenuItem.Text = "垂直居上水平居右";
            this.直居左水平居左ToolStripMenuItem.Click += new System.EventHandler(this.直居左水平居左ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // 垂直居右水平居左ToolStripMenuItem
            // 
            this.垂直居右水平居左ToolStripMenuItem.Name = "垂直居右水平居左ToolStripMenuItem";
            this.垂直居右水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居右水平居左ToolStripMenuItem.Text = "垂直居下水平居左";
            this.垂直居右水平居左ToolStripMenuItem.Click += new System.EventHandler(this.垂直居右水平居左ToolStripMenuItem_Click);
            // 
            // 垂直居右水平居中ToolStripMenuItem
            // 
            this.垂直居右水平居中ToolStripMenuItem.Name = "垂直居右水平居中ToolStripMenuItem";
            this.垂直居右水平居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居右水平居中ToolStripMenuItem.Text = "垂直居下水平居中";
            this.垂直居右水平居中ToolStripMenuItem.Click += new System.EventHandler(this.垂直居右水平居中ToolStripMenuItem_Click);
            // 
            // 垂直居右水平居右ToolStripMenuItem
            // 
            this.垂直居右水平居右ToolStripMenuItem.Name = "垂直居右水平居右ToolStripMenuItem";
            this.垂直居右水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居右水平居右ToolStripMenuItem.Text = "垂直居下水平居右";
            this.垂直居右水平居右ToolStripMenuItem.Click += new System.EventHandler(this.垂直居右水平居右ToolStripMenuItem_Click);
            // 
            // BasicControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Name = "BasicControl";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(240, 68);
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
        /// <summary>
        /// Starts hidden; because it is public, other code can make renaming available.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置背景颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重置底图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 左对方ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 居中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 右对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 垂直居左水平居左ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 直居左水平居右ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 直居左水平居左ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 垂直居右水平居左ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直居右水平居中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直居右水平居右ToolStripMenuItem;
        #endregion
    }
}
