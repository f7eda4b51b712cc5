namespace MyProject
{
    partial class BasicControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Lb_Name = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.更换姓名底图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重置底图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置姓名字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置姓名颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.设置文字高度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(78, 56);
            this.panel1.TabIndex = 2;
            this.panel1.Click += new System.EventHandler(this.panel2_Click);
            // 
            // Lb_Name
            // 
            this.Lb_Name.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Lb_Name.Font = new System.Drawing.Font("微软雅黑", 45F, System.Drawing.FontStyle.Bold);
            this.Lb_Name.ForeColor = System.Drawing.Color.Yellow;
            this.Lb_Name.Location = new System.Drawing.Point(0, 56);
            this.Lb_Name.Name = "Lb_Name";
            this.Lb_Name.Size = new System.Drawing.Size(78, 38);
            this.Lb_Name.TabIndex = 0;
            this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lb_Name.Click += new System.EventHandler(this.Lb_Name_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更换姓名底图ToolStripMenuItem,
            this.重置底图ToolStripMenuItem,
            this.设置背景颜色ToolStripMenuItem,
            this.设置姓名字体ToolStripMenuItem,
            this.设置姓名颜色ToolStripMenuItem,
            this.设置对齐ToolStripMenuItem,
            this.设置文字高度ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 158);
            // 
            // 更换姓名底图ToolStripMenuItem
            // 
            this.更换姓名底图ToolStripMenuItem.Image = global::MyProject.Properties.Resources.选择图片;
            this.更换姓名底图ToolStripMenuItem.Name = "更换姓名底图ToolStripMenuItem";
            this.更换姓名底图ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.更换姓名底图ToolStripMenuItem.Text = "设置背景图片";
            this.更换姓名底图ToolStripMenuItem.Click += new System.EventHandler(this.更换姓名底图ToolStripMenuItem_Click);
            // 
            // 重置底图ToolStripMenuItem
            // 
            this.重置底图ToolStripMenuItem.Image = global::MyProject.Properties.Resources.透明背景;
            this.重置底图ToolStripMenuItem.Name = "重置底图ToolStripMenuItem";
            this.重置底图ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.重置底图ToolStripMenuItem.Text = "设置背景透明";
            this.重置底图ToolStripMenuItem.Click += new System.EventHandler(this.重置底图ToolStripMenuItem_Click);
            // 
            // 设置背景颜色ToolStripMenuItem
            // 
            this.设置背景颜色ToolStripMenuItem.Image = global::MyProject.Properties.Resources.文字背景颜色;
            this.设置背景颜色ToolStripMenuItem.Name = "设置背景颜色ToolStripMenuItem";
            this.设置背景颜色ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置背景颜色ToolStripMenuItem.Text = "设置背景颜色";
            this.设置背景颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置背景颜色ToolStripMenuItem_Click);
            // 
            // 设置姓名字体ToolStripMenuItem
            // 
            this.设置姓名字体ToolStripMenuItem.Image = global::MyProject.Properties.Resources.字体1;
            this.设置姓名字体ToolStripMenuItem.Name = "设置姓名字体ToolStripMenuItem";
            this.设置姓名字体ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置姓名字体ToolStripMenuItem.Text = "设置文字字体";
            this.设置姓名字体ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名字体ToolStripMenuItem_Click);
            // 
            // 设置姓名颜色ToolStripMenuItem
            // 
            this.设置姓名颜色ToolStripMenuItem.Image = global::MyProject.Properties.Resources.文本颜色;
            this.设置姓名颜色ToolStripMenuItem.Name = "设置姓名颜色ToolStripMenuItem";
            this.设置姓名颜色ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置姓名颜色ToolStripMenuItem.Text = "设置文字颜色";
            this.设置姓名颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名颜色ToolStripMenuItem_Click);
            // 
            // 设置对齐ToolStripMenuItem
            // 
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
            this.设置对齐ToolStripMenuItem.Image = global::MyProject.Properties.Resources.对齐方式;
            this.设置对齐ToolStripMenuItem.Name = "设置对齐ToolStripMenuItem";
            this.设置对齐ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置对齐ToolStripMenuItem.Text = "设置对齐方式";
            // 
            // 左对方ToolStripMenuItem
            // 
            this.左对方ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__7_;
            this.左对方ToolStripMenuItem.Name = "左对方ToolStripMenuItem";
            this.左对方ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.左对方ToolStripMenuItem.Text = "垂直居中水平居左";
            this.左对方ToolStripMenuItem.Click += new System.EventHandler(this.左对方ToolStripMenuItem_Click);
            // 
            // 居中ToolStripMenuItem
            // 
            this.居中ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__6_;
            this.居中ToolStripMenuItem.Name = "居中ToolStripMenuItem";
            this.居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.居中ToolStripMenuItem.Text = "垂直居中水平居中";
            this.居中ToolStripMenuItem.Click += new System.EventHandler(this.居中ToolStripMenuItem_Click);
            // 
            // 右对齐ToolStripMenuItem
            // 
            this.右对齐ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__5_;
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
            this.垂直居左水平居左ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格;
            this.垂直居左水平居左ToolStripMenuItem.Name = "垂直居左水平居左ToolStripMenuItem";
            this.垂直居左水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居左水平居左ToolStripMenuItem.Text = "垂直居上水平居左";
            this.垂直居左水平居左ToolStripMenuItem.Click += new System.EventHandler(this.垂直居左水平居左ToolStripMenuItem_Click);
            // 
            // 直居左水平居右ToolStripMenuItem
            // 
            this.直居左水平居右ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本;
            this.直居左水平居右ToolStripMenuItem.Name = "直居左水平居右ToolStripMenuItem";
            this.直居左水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.直居左水平居右ToolStripMenuItem.Text = "垂直居上水平居中";
            this.直居左水平居右ToolStripMenuItem.Click += new System.EventHandler(this.直居左水平居右ToolStripMenuItem_Click);
            // 
            // 直居左水平居左ToolStripMenuItem
            // 
            this.直居左水平居左ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__8_;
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
            this.垂直居右水平居左ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__4_;
            this.垂直居右水平居左ToolStripMenuItem.Name = "垂直居右水平居左ToolStripMenuItem";
            this.垂直居右水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居右水平居左ToolStripMenuItem.Text = "垂直居下水平居左";
            this.垂直居右水平居左ToolStripMenuItem.Click += new System.EventHandler(this.垂直居右水平居左ToolStripMenuItem_Click);
            // 
            // 垂直居右水平居中ToolStripMenuItem
            // 
            this.垂直居右水平居中ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__3_;
            this.垂直居右水平居中ToolStripMenuItem.Name = "垂直居右水平居中ToolStripMenuItem";
            this.垂直居右水平居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居右水平居中ToolStripMenuItem.Text = "垂直居下水平居中";
            this.垂直居右水平居中ToolStripMenuItem.Click += new System.EventHandler(this.垂直居右水平居中ToolStripMenuItem_Click);
            // 
            // 垂直居右水平居右ToolStripMenuItem
            // 
            this.垂直居右水平居右ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__2_;
            this.垂直居右水平居右ToolStripMenuItem.Name = "垂直居右水平居右ToolStripMenuItem";
            this.垂直居右水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居右水平居右ToolStripMenuItem.Text = "垂直居下水平居右";
            this.垂直居右水平居右ToolStripMenuItem.Click += new System.EventHandler(this.垂直居右水平居右ToolStripMenuItem_Click);
            // 
            // 设置文字高度ToolStripMenuItem
            // 
            this.设置文字高度ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1});
            this.设置文字高度ToolStripMenuItem.Image = global::MyProject.Properties.Resources.高度相等;
            this.设置文字高度ToolStripMenuItem.Name = "设置文字高度ToolStripMenuItem";
            this.设置文字高度ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置文字高度ToolStripMenuItem.Text = "设置文字高度";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox1_KeyPress);
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.Lb_Name);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(78, 94);
            this.panel2.TabIndex = 0;
            // 
            // BasicControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Name = "BasicControl";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(102, 118);
            this.Load += new System.EventHandler(this.BasicControl_Load);
            this.Click += new System.EventHandler(this.BasicControl_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Control_Biaoqian_Paint);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label Lb_Name;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名颜色ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 更换姓名底图ToolStripMenuItem;
        public System.Windows.Forms.Panel panel1;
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
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        public System.Windows.Forms.Panel panel2;
    }
}
