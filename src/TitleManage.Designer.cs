namespace MyProject
{
    partial class TitleManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleManage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel7 = new System.Windows.Forms.Panel();
            this.qqButton1 = new Paway.Windows.Forms.QQButton();
            this.btn_reset = new Paway.Windows.Forms.QQButton();
            this.bt_cancel = new Paway.Windows.Forms.QQButton();
            this.bt_keep = new Paway.Windows.Forms.QQButton();
            this.bt_updata = new Paway.Windows.Forms.QQButton();
            this.bt_add = new Paway.Windows.Forms.QQButton();
            this.bt_data = new Paway.Windows.Forms.QQButton();
            this.bt_delete = new Paway.Windows.Forms.QQButton();
            this.bt_excel = new Paway.Windows.Forms.QQButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txt_long = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_num = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_make = new Paway.Windows.Forms.QQButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txt_shiping = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btn_resetsp = new Paway.Windows.Forms.QQButton();
            this.btn_addsp = new Paway.Windows.Forms.QQButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txt_yingping = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_resetyp = new Paway.Windows.Forms.QQButton();
            this.btn_addyp = new Paway.Windows.Forms.QQButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pic_image = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_resetimage = new Paway.Windows.Forms.QQButton();
            this.btn_addimage = new Paway.Windows.Forms.QQButton();
            this.gb_timu = new System.Windows.Forms.GroupBox();
            this.txt_timu = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btn_confirm = new Paway.Windows.Forms.QQButton();
            this.txtCurrentPage = new System.Windows.Forms.TextBox();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.btn_last = new Paway.Windows.Forms.QQButton();
            this.btn_first = new Paway.Windows.Forms.QQButton();
            this.btn_down = new Paway.Windows.Forms.QQButton();
            this.btn_up = new Paway.Windows.Forms.QQButton();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tl_xiugai = new System.Windows.Forms.ToolStripMenuItem();
            this.tl_del = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_search = new Paway.Windows.Forms.QQButton();
            this.btn_all = new Paway.Windows.Forms.QQButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_kemu = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_beizhu = new System.Windows.Forms.ComboBox();
            this.Col_xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_timu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_jiangxiang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_xuanze = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_beizhu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_long)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).BeginInit();
            this.panel3.SuspendLayout();
            this.gb_timu.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.qqButton1);
            this.panel7.Controls.Add(this.btn_reset);
            this.panel7.Controls.Add(this.bt_cancel);
            this.panel7.Controls.Add(this.bt_keep);
            this.panel7.Controls.Add(this.bt_updata);
            this.panel7.Controls.Add(this.bt_add);
            this.panel7.Controls.Add(this.bt_data);
            this.panel7.Controls.Add(this.bt_delete);
            this.panel7.Controls.Add(this.bt_excel);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.ForeColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(0, 460);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(793, 40);
            this.panel7.TabIndex = 74;
            // 
            // qqButton1
            // 
            this.qqButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.qqButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.DownImage")));
            this.qqButton1.Image = null;
            this.qqButton1.IsShowBorder = true;
            this.qqButton1.Location = new System.Drawing.Point(599, 4);
            this.qqButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.MoveImage")));
            this.qqButton1.Name = "qqButton1";
            this.qqButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.NormalImage")));
            this.qqButton1.Size = new System.Drawing.Size(139, 33);
            this.qqButton1.TabIndex = 54;
            this.qqButton1.Text = "导出当前数据到EXCEL";
            this.qqButton1.UseVisualStyleBackColor = true;
            this.qqButton1.Click += new System.EventHandler(this.qqButton1_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_reset.BackColor = System.Drawing.Color.Transparent;
            this.btn_reset.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_reset.DownImage")));
            this.btn_reset.Image = null;
            this.btn_reset.IsShowBorder = true;
            this.btn_reset.Location = new System.Drawing.Point(531, 4);
            this.btn_reset.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_reset.MoveImage")));
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_reset.NormalImage")));
            this.btn_reset.Size = new System.Drawing.Size(68, 33);
            this.btn_reset.TabIndex = 53;
            this.btn_reset.Text = "重置数据";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bt_cancel.BackColor = System.Drawing.Color.Transparent;
            this.bt_cancel.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_cancel.DownImage")));
            this.bt_cancel.Enabled = false;
            this.bt_cancel.Image = null;
            this.bt_cancel.IsShowBorder = true;
            this.bt_cancel.Location = new System.Drawing.Point(259, 4);
            this.bt_cancel.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_cancel.MoveImage")));
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_cancel.NormalImage")));
            this.bt_cancel.Size = new System.Drawing.Size(68, 33);
            this.bt_cancel.TabIndex = 52;
            this.bt_cancel.Text = "取  消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.button1_Click);
            // 
            // bt_keep
            // 
            this.bt_keep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bt_keep.BackColor = System.Drawing.Color.Transparent;
            this.bt_keep.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_keep.DownImage")));
            this.bt_keep.Enabled = false;
            this.bt_keep.Image = null;
            this.bt_keep.IsShowBorder = true;
            this.bt_keep.Location = new System.Drawing.Point(191, 4);
            this.bt_keep.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_keep.MoveImage")));
            this.bt_keep.Name = "bt_keep";
            this.bt_keep.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_keep.NormalImage")));
            this.bt_keep.Size = new System.Drawing.Size(68, 33);
            this.bt_keep.TabIndex = 51;
            this.bt_keep.Text = "保存";
            this.bt_keep.UseVisualStyleBackColor = true;
            this.bt_keep.Click += new System.EventHandler(this.bt_keep_Click);
            // 
            // bt_updata
            // 
            this.bt_updata.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bt_updata.BackColor = System.Drawing.Color.Transparent;
            this.bt_updata.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_updata.DownImage")));
            this.bt_updata.Image = null;
            this.bt_updata.IsShowBorder = true;
            this.bt_updata.Location = new System.Drawing.Point(55, 4);
            this.bt_updata.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_updata.MoveImage")));
            this.bt_updata.Name = "bt_updata";
            this.bt_updata.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_updata.NormalImage")));
            this.bt_updata.Size = new System.Drawing.Size(68, 33);
            this.bt_updata.TabIndex = 28;
            this.bt_updata.Tag = "1";
            this.bt_updata.Text = "修改";
            this.bt_updata.UseVisualStyleBackColor = true;
            this.bt_updata.Click += new System.EventHandler(this.btn_updata_Click);
            // 
            // bt_add
            // 
            this.bt_add.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bt_add.BackColor = System.Drawing.Color.Transparent;
            this.bt_add.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_add.DownImage")));
            this.bt_add.Image = null;
            this.bt_add.IsShowBorder = true;
            this.bt_add.Location = new System.Drawing.Point(123, 4);
            this.bt_add.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_add.MoveImage")));
            this.bt_add.Name = "bt_add";
            this.bt_add.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_add.NormalImage")));
            this.bt_add.Size = new System.Drawing.Size(68, 33);
            this.bt_add.TabIndex = 35;
            this.bt_add.Tag = "2";
            this.bt_add.Text = "添加";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_data
            // 
            this.bt_data.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bt_data.BackColor = System.Drawing.Color.Transparent;
            this.bt_data.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_data.DownImage")));
            this.bt_data.Font = new System.Drawing.Font("宋体", 9F);
            this.bt_data.Image = null;
            this.bt_data.IsShowBorder = true;
            this.bt_data.Location = new System.Drawing.Point(395, 4);
            this.bt_data.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_data.MoveImage")));
            this.bt_data.Name = "bt_data";
            this.bt_data.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_data.NormalImage")));
            this.bt_data.Size = new System.Drawing.Size(68, 33);
            this.bt_data.TabIndex = 50;
            this.bt_data.Text = "清空";
            this.bt_data.UseVisualStyleBackColor = true;
            this.bt_data.Click += new System.EventHandler(this.bt_data_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bt_delete.BackColor = System.Drawing.Color.Transparent;
            this.bt_delete.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_delete.DownImage")));
            this.bt_delete.Image = null;
            this.bt_delete.IsShowBorder = true;
            this.bt_delete.Location = new System.Drawing.Point(327, 4);
            this.bt_delete.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_delete.MoveImage")));
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_delete.NormalImage")));
            this.bt_delete.Size = new System.Drawing.Size(68, 33);
            this.bt_delete.TabIndex = 36;
            this.bt_delete.Text = "删除";
            this.bt_delete.UseVisualStyleBackColor = true;
            this.bt_delete.Click += new System.EventHandler(this.deletesql);
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bt_excel.BackColor = System.Drawing.Color.Transparent;
            this.bt_excel.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_excel.DownImage")));
            this.bt_excel.Image = null;
            this.bt_excel.IsShowBorder = true;
            this.bt_excel.Location = new System.Drawing.Point(463, 4);
            this.bt_excel.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_excel.MoveImage")));
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_excel.NormalImage")));
            this.bt_excel.Size = new System.Drawing.Size(68, 33);
            this.bt_excel.TabIndex = 42;
            this.bt_excel.Text = "导入EXCEL";
            this.bt_excel.UseVisualStyleBackColor = true;
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.groupBox4);
            this.panel9.Controls.Add(this.groupBox3);
            this.panel9.Controls.Add(this.groupBox2);
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Controls.Add(this.gb_timu);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.ForeColor = System.Drawing.Color.Black;
            this.panel9.Location = new System.Drawing.Point(437, 31);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(356, 429);
            this.panel9.TabIndex = 75;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.txt_long);
            this.panel11.Controls.Add(this.label4);
            this.panel11.Controls.Add(this.txt_num);
            this.panel11.Controls.Add(this.label6);
            this.panel11.Controls.Add(this.btn_make);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(198, 319);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(158, 110);
            this.panel11.TabIndex = 76;
            // 
            // txt_long
            // 
            this.txt_long.Location = new System.Drawing.Point(67, 37);
            this.txt_long.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_long.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_long.Name = "txt_long";
            this.txt_long.Size = new System.Drawing.Size(91, 21);
            this.txt_long.TabIndex = 57;
            this.txt_long.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(1, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 34);
            this.label4.TabIndex = 56;
            this.label4.Text = "长度:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_num
            // 
            this.txt_num.Location = new System.Drawing.Point(65, 8);
            this.txt_num.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_num.Name = "txt_num";
            this.txt_num.Size = new System.Drawing.Size(91, 21);
            this.txt_num.TabIndex = 55;
            this.txt_num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(-1, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 26);
            this.label6.TabIndex = 54;
            this.label6.Text = "奖项个数:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_make
            // 
            this.btn_make.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_make.BackColor = System.Drawing.Color.Transparent;
            this.btn_make.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_make.DownImage")));
            this.btn_make.Image = null;
            this.btn_make.IsShowBorder = true;
            this.btn_make.Location = new System.Drawing.Point(23, 69);
            this.btn_make.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_make.MoveImage")));
            this.btn_make.Name = "btn_make";
            this.btn_make.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_make.NormalImage")));
            this.btn_make.Size = new System.Drawing.Size(112, 33);
            this.btn_make.TabIndex = 53;
            this.btn_make.Text = "生成序列号";
            this.btn_make.UseVisualStyleBackColor = true;
            this.btn_make.Click += new System.EventHandler(this.btn_make_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel6);
            this.groupBox4.Controls.Add(this.panel10);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(198, 235);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(158, 73);
            this.groupBox4.TabIndex = 75;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "视频";
            this.groupBox4.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txt_shiping);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 17);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(152, 24);
            this.panel6.TabIndex = 3;
            // 
            // txt_shiping
            // 
            this.txt_shiping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_shiping.Enabled = false;
            this.txt_shiping.Location = new System.Drawing.Point(59, 0);
            this.txt_shiping.Multiline = true;
            this.txt_shiping.Name = "txt_shiping";
            this.txt_shiping.Size = new System.Drawing.Size(93, 24);
            this.txt_shiping.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "视频路径:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btn_resetsp);
            this.panel10.Controls.Add(this.btn_addsp);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(3, 41);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(152, 29);
            this.panel10.TabIndex = 2;
            // 
            // btn_resetsp
            // 
            this.btn_resetsp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_resetsp.BackColor = System.Drawing.Color.Transparent;
            this.btn_resetsp.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_resetsp.DownImage")));
            this.btn_resetsp.Image = null;
            this.btn_resetsp.IsShowBorder = true;
            this.btn_resetsp.Location = new System.Drawing.Point(79, 2);
            this.btn_resetsp.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_resetsp.MoveImage")));
            this.btn_resetsp.Name = "btn_resetsp";
            this.btn_resetsp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_resetsp.NormalImage")));
            this.btn_resetsp.Size = new System.Drawing.Size(60, 25);
            this.btn_resetsp.TabIndex = 55;
            this.btn_resetsp.Text = "重置";
            this.btn_resetsp.UseVisualStyleBackColor = true;
            // 
            // btn_addsp
            // 
            this.btn_addsp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_addsp.BackColor = System.Drawing.Color.Transparent;
            this.btn_addsp.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_addsp.DownImage")));
            this.btn_addsp.Image = null;
            this.btn_addsp.IsShowBorder = true;
            this.btn_addsp.Location = new System.Drawing.Point(14, 2);
            this.btn_addsp.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_addsp.MoveImage")));
            this.btn_addsp.Name = "btn_addsp";
            this.btn_addsp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_addsp.NormalImage")));
            this.btn_addsp.Size = new System.Drawing.Size(60, 25);
            this.btn_addsp.TabIndex = 54;
            this.btn_addsp.Text = "添加 ";
            this.btn_addsp.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel5);
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(198, 162);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(158, 73);
            this.groupBox3.TabIndex = 74;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "音频";
            this.groupBox3.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txt_yingping);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 17);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(152, 24);
            this.panel5.TabIndex = 3;
            // 
            // txt_yingping
            // 
            this.txt_yingping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_yingping.Enabled = false;
            this.txt_yingping.Location = new System.Drawing.Point(59, 0);
            this.txt_yingping.Multiline = true;
            this.txt_yingping.Name = "txt_yingping";
            this.txt_yingping.Size = new System.Drawing.Size(93, 24);
            this.txt_yingping.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "音频路径:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_resetyp);
            this.panel4.Controls.Add(this.btn_addyp);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 41);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(152, 29);
            this.panel4.TabIndex = 2;
            // 
            // btn_resetyp
            // 
            this.btn_resetyp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_resetyp.BackColor = System.Drawing.Color.Transparent;
            this.btn_resetyp.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_resetyp.DownImage")));
            this.btn_resetyp.Image = null;
            this.btn_resetyp.IsShowBorder = true;
            this.btn_resetyp.Location = new System.Drawing.Point(79, 2);
            this.btn_resetyp.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_resetyp.MoveImage")));
            this.btn_resetyp.Name = "btn_resetyp";
            this.btn_resetyp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_resetyp.NormalImage")));
            this.btn_resetyp.Size = new System.Drawing.Size(60, 25);
            this.btn_resetyp.TabIndex = 55;
            this.btn_resetyp.Text = "重置";
            this.btn_resetyp.UseVisualStyleBackColor = true;
            // 
            // btn_addyp
            // 
            this.btn_addyp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_addyp.BackColor = System.Drawing.Color.Transparent;
            this.btn_addyp.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_addyp.DownImage")));
            this.btn_addyp.Image = null;
            this.btn_addyp.IsShowBorder = true;
            this.btn_addyp.Location = new System.Drawing.Point(14, 2);
            this.btn_addyp.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_addyp.MoveImage")));
            this.btn_addyp.Name = "btn_addyp";
            this.btn_addyp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_addyp.NormalImage")));
            this.btn_addyp.Size = new System.Drawing.Size(60, 25);
            this.btn_addyp.TabIndex = 54;
            this.btn_addyp.Text = "添加 ";
            this.btn_addyp.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pic_image);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 162);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(198, 267);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "图片";
            // 
            // pic_image
            // 
            this.pic_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_image.Location = new System.Drawing.Point(3, 17);
            this.pic_image.Name = "pic_image";
            this.pic_image.Size = new System.Drawing.Size(192, 218);
            this.pic_image.TabIndex = 0;
            this.pic_image.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_resetimage);
            this.panel3.Controls.Add(this.btn_addimage);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 235);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(192, 29);
            this.panel3.TabIndex = 1;
            // 
            // btn_resetimage
            // 
            this.btn_resetimage.BackColor = System.Drawing.Color.Transparent;
            this.btn_resetimage.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_resetimage.DownImage")));
            this.btn_resetimage.Image = null;
            this.btn_resetimage.IsShowBorder = true;
            this.btn_resetimage.Location = new System.Drawing.Point(88, 2);
            this.btn_resetimage.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_resetimage.MoveImage")));
            this.btn_resetimage.Name = "btn_resetimage";
            this.btn_resetimage.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_resetimage.NormalImage")));
            this.btn_resetimage.Size = new System.Drawing.Size(60, 25);
            this.btn_resetimage.TabIndex = 55;
            this.btn_resetimage.Text = "重置";
            this.btn_resetimage.UseVisualStyleBackColor = true;
            this.btn_resetimage.Click += new System.EventHandler(this.btn_resetimage_Click);
            // 
            // btn_addimage
            // 
            this.btn_addimage.BackColor = System.Drawing.Color.Transparent;
            this.btn_addimage.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_addimage.DownImage")));
            this.btn_addimage.Image = null;
            this.btn_addimage.IsShowBorder = true;
            this.btn_addimage.Location = new System.Drawing.Point(23, 2);
            this.btn_addimage.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_addimage.MoveImage")));
            this.btn_addimage.Name = "btn_addimage";
            this.btn_addimage.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_addimage.NormalImage")));
            this.btn_addimage.Size = new System.Drawing.Size(60, 25);
            this.btn_addimage.TabIndex = 54;
            this.btn_addimage.Text = "添加 ";
            this.btn_addimage.UseVisualStyleBackColor = true;
            this.btn_addimage.Click += new System.EventHandler(this.btn_addimage_Click);
            // 
            // gb_timu
            // 
            this.gb_timu.Controls.Add(this.txt_timu);
            this.gb_timu.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_timu.Location = new System.Drawing.Point(0, 0);
            this.gb_timu.Name = "gb_timu";
            this.gb_timu.Size = new System.Drawing.Size(356, 115);
            this.gb_timu.TabIndex = 71;
            this.gb_timu.TabStop = false;
            this.gb_timu.Text = "内容";
            // 
            // txt_timu
            // 
            this.txt_timu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_timu.Location = new System.Drawing.Point(3, 17);
            this.txt_timu.Multiline = true;
            this.txt_timu.Name = "txt_timu";
            this.txt_timu.ReadOnly = true;
            this.txt_timu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_timu.Size = new System.Drawing.Size(350, 95);
            this.txt_timu.TabIndex = 68;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btn_confirm);
            this.panel8.Controls.Add(this.txtCurrentPage);
            this.panel8.Controls.Add(this.lblPageCount);
            this.panel8.Controls.Add(this.btn_last);
            this.panel8.Controls.Add(this.btn_first);
            this.panel8.Controls.Add(this.btn_down);
            this.panel8.Controls.Add(this.btn_up);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.ForeColor = System.Drawing.Color.Black;
            this.panel8.Location = new System.Drawing.Point(0, 397);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(437, 32);
            this.panel8.TabIndex = 76;
            // 
            // btn_confirm
            // 
            this.btn_confirm.BackColor = System.Drawing.Color.Transparent;
            this.btn_confirm.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.DownImage")));
            this.btn_confirm.Image = null;
            this.btn_confirm.IsShowBorder = true;
            this.btn_confirm.Location = new System.Drawing.Point(355, 4);
            this.btn_confirm.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.MoveImage")));
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.NormalImage")));
            this.btn_confirm.Size = new System.Drawing.Size(60, 25);
            this.btn_confirm.TabIndex = 58;
            this.btn_confirm.Text = "跳  转";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Location = new System.Drawing.Point(274, 6);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(48, 21);
            this.txtCurrentPage.TabIndex = 57;
            // 
            // lblPageCount
            // 
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Location = new System.Drawing.Point(327, 10);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(23, 12);
            this.lblPageCount.TabIndex = 56;
            this.lblPageCount.Text = "/45";
            // 
            // btn_last
            // 
            this.btn_last.BackColor = System.Drawing.Color.Transparent;
            this.btn_last.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_last.DownImage")));
            this.btn_last.Image = null;
            this.btn_last.IsShowBorder = true;
            this.btn_last.Location = new System.Drawing.Point(209, 4);
            this.btn_last.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_last.MoveImage")));
            this.btn_last.Name = "btn_last";
            this.btn_last.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_last.NormalImage")));
            this.btn_last.Size = new System.Drawing.Size(60, 25);
            this.btn_last.TabIndex = 55;
            this.btn_last.Text = "末  页";
            this.btn_last.UseVisualStyleBackColor = true;
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // btn_first
            // 
            this.btn_first.BackColor = System.Drawing.Color.Transparent;
            this.btn_first.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_first.DownImage")));
            this.btn_first.Image = null;
            this.btn_first.IsShowBorder = true;
            this.btn_first.Location = new System.Drawing.Point(14, 4);
            this.btn_first.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_first.MoveImage")));
            this.btn_first.Name = "btn_first";
            this.btn_first.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_first.NormalImage")));
            this.btn_first.Size = new System.Drawing.Size(60, 25);
            this.btn_first.TabIndex = 54;
            this.btn_first.Text = "首  页";
            this.btn_first.UseVisualStyleBackColor = true;
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // btn_down
            // 
            this.btn_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_down.DownImage")));
            this.btn_down.Image = null;
            this.btn_down.IsShowBorder = true;
            this.btn_down.Location = new System.Drawing.Point(144, 4);
            this.btn_down.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_down.MoveImage")));
            this.btn_down.Name = "btn_down";
            this.btn_down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_down.NormalImage")));
            this.btn_down.Size = new System.Drawing.Size(60, 25);
            this.btn_down.TabIndex = 53;
            this.btn_down.Text = "下一页";
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_up.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_up.DownImage")));
            this.btn_up.Image = null;
            this.btn_up.IsShowBorder = true;
            this.btn_up.Location = new System.Drawing.Point(79, 4);
            this.btn_up.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_up.MoveImage")));
            this.btn_up.Name = "btn_up";
            this.btn_up.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_up.NormalImage")));
            this.btn_up.Size = new System.Drawing.Size(60, 25);
            this.btn_up.TabIndex = 52;
            this.btn_up.Text = "上一页";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_xuhao,
            this.Col_timu,
            this.Col_jiangxiang,
            this.Col_xuanze,
            this.Col_beizhu});
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(437, 397);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView4_KeyDown);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tl_xiugai,
            this.tl_del});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(101, 48);
            // 
            // tl_xiugai
            // 
            this.tl_xiugai.Name = "tl_xiugai";
            this.tl_xiugai.Size = new System.Drawing.Size(100, 22);
            this.tl_xiugai.Text = "修改";
            this.tl_xiugai.Click += new System.EventHandler(this.tl_xiugai_Click);
            // 
            // tl_del
            // 
            this.tl_del.Name = "tl_del";
            this.tl_del.Size = new System.Drawing.Size(100, 22);
            this.tl_del.Text = "删除";
            this.tl_del.Click += new System.EventHandler(this.tl_del_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView2);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(437, 429);
            this.panel2.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(407, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 48;
            this.label1.Text = "内  容：";
            // 
            // txt_search
            // 
            this.txt_search.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_search.Location = new System.Drawing.Point(467, 5);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(174, 21);
            this.txt_search.TabIndex = 70;
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // btn_search
            // 
            this.btn_search.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_search.DownImage")));
            this.btn_search.Image = null;
            this.btn_search.IsShowBorder = true;
            this.btn_search.Location = new System.Drawing.Point(647, 3);
            this.btn_search.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_search.MoveImage")));
            this.btn_search.Name = "btn_search";
            this.btn_search.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_search.NormalImage")));
            this.btn_search.Size = new System.Drawing.Size(89, 25);
            this.btn_search.TabIndex = 71;
            this.btn_search.Text = "搜  索";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_all
            // 
            this.btn_all.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_all.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_all.DownImage")));
            this.btn_all.Image = null;
            this.btn_all.IsShowBorder = true;
            this.btn_all.Location = new System.Drawing.Point(281, 3);
            this.btn_all.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_all.MoveImage")));
            this.btn_all.Name = "btn_all";
            this.btn_all.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_all.NormalImage")));
            this.btn_all.Size = new System.Drawing.Size(106, 25);
            this.btn_all.TabIndex = 72;
            this.btn_all.Text = "显示全部";
            this.btn_all.UseVisualStyleBackColor = true;
            this.btn_all.Click += new System.EventHandler(this.btn_all_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel1.Controls.Add(this.cmb_kemu);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btn_all);
            this.panel1.Controls.Add(this.btn_search);
            this.panel1.Controls.Add(this.txt_search);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(793, 31);
            this.panel1.TabIndex = 77;
            // 
            // cmb_kemu
            // 
            this.cmb_kemu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_kemu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_kemu.Font = new System.Drawing.Font("宋体", 9F);
            this.cmb_kemu.FormattingEnabled = true;
            this.cmb_kemu.Location = new System.Drawing.Point(129, 5);
            this.cmb_kemu.Name = "cmb_kemu";
            this.cmb_kemu.Size = new System.Drawing.Size(141, 20);
            this.cmb_kemu.TabIndex = 75;
            this.cmb_kemu.SelectedIndexChanged += new System.EventHandler(this.cmb_kemu_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(56, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 74;
            this.label7.Tag = "  ";
            this.label7.Text = "请选择奖项:";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.cmb_beizhu);
            this.panel12.Controls.Add(this.label5);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Enabled = false;
            this.panel12.Location = new System.Drawing.Point(0, 115);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(356, 47);
            this.panel12.TabIndex = 69;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.Location = new System.Drawing.Point(6, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 26);
            this.label5.TabIndex = 56;
            this.label5.Text = "备注:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_beizhu
            // 
            this.cmb_beizhu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_beizhu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_beizhu.Font = new System.Drawing.Font("宋体", 9F);
            this.cmb_beizhu.FormattingEnabled = true;
            this.cmb_beizhu.Location = new System.Drawing.Point(54, 16);
            this.cmb_beizhu.Name = "cmb_beizhu";
            this.cmb_beizhu.Size = new System.Drawing.Size(141, 20);
            this.cmb_beizhu.TabIndex = 76;
            // 
            // Col_xuhao
            // 
            this.Col_xuhao.DataPropertyName = "序号";
            this.Col_xuhao.FillWeight = 15F;
            this.Col_xuhao.HeaderText = "序号";
            this.Col_xuhao.Name = "Col_xuhao";
            this.Col_xuhao.ReadOnly = true;
            // 
            // Col_timu
            // 
            this.Col_timu.DataPropertyName = "题目";
            this.Col_timu.FillWeight = 45F;
            this.Col_timu.HeaderText = "内容";
            this.Col_timu.Name = "Col_timu";
            this.Col_timu.ReadOnly = true;
            // 
            // Col_jiangxiang
            // 
            this.Col_jiangxiang.DataPropertyName = "奖项";
            this.Col_jiangxiang.FillWeight = 30F;
            this.Col_jiangxiang.HeaderText = "奖项";
            this.Col_jiangxiang.Name = "Col_jiangxiang";
            this.Col_jiangxiang.ReadOnly = true;
            // 
            // Col_xuanze
            // 
            this.Col_xuanze.DataPropertyName = "是否选择";
            this.Col_xuanze.FillWeight = 20F;
            this.Col_xuanze.HeaderText = "是否选择";
            this.Col_xuanze.Name = "Col_xuanze";
            this.Col_xuanze.ReadOnly = true;
            // 
            // Col_beizhu
            // 
            this.Col_beizhu.DataPropertyName = "备注";
            this.Col_beizhu.FillWeight = 15F;
            this.Col_beizhu.HeaderText = "备注";
            this.Col_beizhu.Name = "Col_beizhu";
            this.Col_beizhu.ReadOnly = true;
            // 
            // TitleManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TitleManage";
            this.Size = new System.Drawing.Size(793, 500);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_long)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).EndInit();
            this.panel3.ResumeLayout(false);
            this.gb_timu.ResumeLayout(false);
            this.gb_timu.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Paway.Windows.Forms.QQTabControl tabControl2;
        private System.Windows.Forms.Panel panel7;
        private Paway.Windows.Forms.QQButton bt_cancel;
        private Paway.Windows.Forms.QQButton bt_keep;
        private Paway.Windows.Forms.QQButton bt_updata;
        private Paway.Windows.Forms.QQButton bt_add;
        private Paway.Windows.Forms.QQButton bt_data;
        private Paway.Windows.Forms.QQButton bt_delete;
        private Paway.Windows.Forms.QQButton bt_excel;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox txt_timu;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tl_xiugai;
        private System.Windows.Forms.ToolStripMenuItem tl_del;
        private Paway.Windows.Forms.QQButton btn_last;
        private Paway.Windows.Forms.QQButton btn_first;
        private Paway.Windows.Forms.QQButton btn_down;
        private Paway.Windows.Forms.QQButton btn_up;
        private Paway.Windows.Forms.QQButton btn_confirm;
        private System.Windows.Forms.TextBox txtCurrentPage;
        private System.Windows.Forms.Label lblPageCount;
        private System.Windows.Forms.GroupBox gb_timu;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pic_image;
        private System.Windows.Forms.Panel panel3;
        private Paway.Windows.Forms.QQButton btn_resetimage;
        private Paway.Windows.Forms.QQButton btn_addimage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txt_shiping;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel10;
        private Paway.Windows.Forms.QQButton btn_resetsp;
        private Paway.Windows.Forms.QQButton btn_addsp;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txt_yingping;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private Paway.Windows.Forms.QQButton btn_resetyp;
        private Paway.Windows.Forms.QQButton btn_addyp;
        public System.Windows.Forms.DataGridView dataGridView2;
        private Paway.Windows.Forms.QQButton btn_make;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.NumericUpDown txt_long;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown txt_num;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_search;
        private Paway.Windows.Forms.QQButton btn_search;
        private Paway.Windows.Forms.QQButton btn_all;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ComboBox cmb_kemu;
        private System.Windows.Forms.Label label7;
        private Paway.Windows.Forms.QQButton btn_reset;
        private Paway.Windows.Forms.QQButton qqButton1;
        private System.Windows.Forms.Panel panel12;
        public System.Windows.Forms.ComboBox cmb_beizhu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_xuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_timu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_jiangxiang;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_xuanze;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_beizhu;
    }
}
