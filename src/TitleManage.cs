/*
 * Lets a user view and maintain rows of the 题库 table through an OleDb connection. Rows are read
 * into dt, filtered by the category in cmb_kemu unless MyModule.str_style is "1", and shown 100 at
 * a time by copying one page into dtTemp, which the grid is bound to. Selecting a grid row loads
 * its 题目, 备注 and image into the side panel and records rowIndex and id_timu, which later edit,
 * delete and image actions use. Add and edit enter a mode through jingyong(false) and biaoshi, and
 * finish in toolbtn_keep_Click; meanwhile bj blocks selecting another row. Initialize must run
 * before the grid is used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Linq;
using Paway.Windows.Forms;
using System.Data;
namespace MyProject
{
    public  class TitleManage : UserControl
    {
        /// <summary>
        /// Full result of the last load or search; dtTemp holds only the current page of it, and
        /// deletes and edits are written into both.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Container the designer adds components to; Dispose releases it.
        /// </summary>
        System.ComponentModel.IContainer components;

        private QQTabControl tabControl2;
        private Panel panel9;
        private TextBox txt_timu;
        private Panel panel8;
        private QQButton btn_last;
        private QQButton btn_first;
        private QQButton btn_down;
        private QQButton btn_up;
        private QQButton btn_confirm;
        private TextBox txtCurrentPage;
        private Label lblPageCount;
        private GroupBox gb_timu;
        public ComboBox cmb_kemu;
        private Panel panel2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem tl_xiugai;
        private ToolStripMenuItem tl_del;
        private ToolStripMenuItem 一键转换ToolStripMenuItem;
        private GroupBox groupBox2;
        private PictureBox pic_image;
        private Panel panel3;
        private QQButton btn_resetimage;
        private QQButton btn_addimage;
        public DataGridView dataGridView2;
        private Panel panel11;
        private QQButton btn_make;
        private NumericUpDown txt_long;
        private Label label4;
        private NumericUpDown txt_num;
        private Label label6;
        private Label label1;
        private Panel panel1;
        QQButton btn_search;
        QQButton btn_all;
        TextBox txt_search;
        /// <summary>
        /// 当前记录ID
        /// </summary>
        int id_timu;
        /// <summary>
        /// 是否正在编辑
        /// </summary>
        public  bool bj;
        private int flag = 0;
        /// <summary>
        /// Index within the current page, so it matches a row of dtTemp; the same row in dt is at
        /// pageSize * (pageCurrent - 1) + rowIndex.
        /// </summary>
        int rowIndex;//当前选定行
        ToolStrip toolStrip1;
        ToolStripButton toolbtn_add;
        ToolStripButton toolbtn_updata;
        ToolStripButton toolbtn_keep;
        ToolStripButton toolbtn_cancel;
        ToolStripButton toolbtn_del;
        ToolStripButton toolbtn_alldel;
        ToolStripButton toolbtn_excel;
        string sqlstr;//定义sql语句
        ToolStripButton toolbtn_exportexcel;
        /// <summary>
        /// 1 while editing the selected row, 2 while adding a new one; toolbtn_keep_Click reads it
        /// to choose between updatasql and addsql.
        /// </summary>
        public int biaoshi;
        string str;
        /// <summary>
        /// Helper that runs the queries and commands used here and fills the combo boxes.
        /// </summary>
        MyModule MyMc = new MyModule();
        QQButton btn_zj;
        ToolStripButton toolbtn_reset;
        public Label lab;
        private DataGridViewTextBoxColumn Col_xuhao;
        private DataGridViewTextBoxColumn Col_timu;
        private DataGridViewCheckBoxColumn Col_xuanze;
        private DataGridViewTextBoxColumn Col_jiangxiang;
        private DataGridViewTextBoxColumn Col_beizhu;
        public ComboBox cmb_beizhu;
        private Panel panel12;
        private Label label5;
        /// <summary>
        /// Builds the controls only; Initialize loads the data.
        /// </summary>
        public TitleManage()
        {
            InitializeComponent();

        }
        public delegate void BtnClickHandle(object sender, EventArgs e); //申明自己委托
        /// <summary>
        /// Raised by btn_edit_Click, passing on the clicking control as sender.
        /// </summary>
        public event BtnClickHandle UserControlBtnClicked; //申明自己委托事件
        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {
            // In style "2" the category combo is shown and filled from 环节设置, and the 备注 choices
            // become the selected category name or blank.
            if (MyModule.str_style == "2")
            {
                lab.Visible = true;
                cmb_kemu.Visible = true;
                MyMc.KemuInfo(cmb_kemu, "select 名称 from 环节设置 order by id", 0);

                cmb_beizhu.Items.Clear();
                if (cmb_kemu.SelectedItem!=null)
                {
                    cmb_beizhu.Items.Add(cmb_kemu.SelectedItem.ToString());
                    cmb_beizhu.Items.Add("");
                }
                


            }
            else
            {
                // Without the category combo, the 备注 choices are every 名称 from 环节设置 plus a blank
                // one.
                MyMc.KemuInfo(cmb_beizhu, "select 名称 from 环节设置 order by id", 0);
                cmb_beizhu.Items.Add("");
                lab.Visible = false;
                cmb_kemu.Visible = false;
            }


            // A local table, separate from the field dt, used only to count 环节设置 rows.
            DataTable dt = MyMc.getDataTable("select * from 环节设置");
            // With at most one 环节设置 row, the 奖项 column shows only when MyModule.bool_tf is true;
            // otherwise its designer visibility stays.
            if (dt.Rows.Count <= 1)
            {
                dataGridView2.Columns["Col_jiangxiang"].Visible = MyModule.bool_tf;
            }
            
            // Loads the grid, then clears the edit boxes because no row has been picked yet.
            this.InitDataGrid();
            empty();

            
        }
       
        /// <summary>
        /// 发出事件通知主程序
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no handler is attached; otherwise the sender goes on with fresh
            // empty EventArgs.
            if (UserControlBtnClicked != null)
            {
                UserControlBtnClicked(sender, new EventArgs());
            }
        }
      
        #region 奖项信息
        /// <summary>
        /// 下拉框索引改变触发事件.
        /// </summary>
      
        private void cmb_kemu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string select = "";
                // An empty selection leaves the grid as it is.
                if (string.IsNullOrEmpty(cmb_kemu.SelectedItem.ToString()))
                {
                    return;
                }
                // Style "1" lists every row ordered by ID; any other style lists only rows whose
                // 类别 equals the selected category, with quotes doubled inside the literal.
                if (MyModule.str_style == "1")
                {
                    select = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 order by ID ";
                }
                else
                {
                    select = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 where 类别='" + Convert.ToString(cmb_kemu.SelectedItem).Replace("'", "''") + "' ";
                    
                    // The 备注 choices follow the category: the category name itself or blank.
                    cmb_beizhu.Items.Clear();
                    cmb_beizhu.Items.Add(cmb_kemu.SelectedItem.ToString());
                    cmb_beizhu.Items.Add("");
                  
                   

                }
               
               
                dt = MyMc.getDataTable(select);
                // 序号 runs from 1 over the whole list, not per page: with 250 rows, the first row
                // of page 3 shows 201.
                for (int i = 0; i < dt.Rows.Count;i++ )
                {
                    dt.Rows[i]["序号"] = i+1;
                }
                this.InitData();
                // The ID column is not among the designer columns; it arrives with the bound
                // table, so it can only be hidden after InitData binds dtTemp.
                dataGridView2.Columns["ID"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");

            }
        }
        #endregion
        #region 初始化信息
        /// <summary>
        /// Reloads dt with the same query as a category change, numbers it and restarts paging at
        /// page 1; most actions call it to refresh after changing the table.
        /// </summary>
        public void InitDataGrid()
        {

            try
            {
                string select = "";
               

                if (MyModule.str_style == "1")
                {
                    select = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 order by ID ";
                }
                else
                {
                    select = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 where 类别='" + Convert.ToString(cmb_kemu.SelectedItem).Replace("'", "''") + "' ";
                }
                dt = MyMc.getDataTable(select);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows with an empty 题目 keep a blank 序号, yet numbering still counts them: rows
                    // "a", "", "b" get 1, blank, 3.
                    if (!string.IsNullOrEmpty(dt.Rows[i]["题目"].ToString()))
                    {
                        dt.Rows[i]["序号"] = i + 1;
                    }
                }
                this.InitData();
                dataGridView2.Columns["ID"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }


        DataTable dtTemp;//定义按页显示的数据集.

        int pageSize;//每页显示多少行.
        int nMax;//数据集中最多数据数.
        int pageCount;//总页数.
        /// <summary>
        /// 1-based; InitData resets it to 1.
        /// </summary>
        int pageCurrent;//显示当前页.
        /// <summary>
        /// Index in dt of the next row LoadData will copy.
        /// </summary>
        int nCurrent;//当前集数据.

        /// <summary>
        /// 首次加载处理函数.
        /// </summary>
        private void InitData()
        {
            pageSize = 100;
            nMax = dt.Rows.Count;
            // Rounds up: 250 rows give 250 / 100 = 2, the remainder 50 adds one, so 3 pages.
            pageCount = nMax / pageSize;

            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // The pager is hidden when everything fits on one page, including when there are no
            // rows.
            if (pageCount <= 1)
            {
                panel8.Visible = false;
            }
            else
            {
                panel8.Visible = true;
            }
            // Paging restarts at the first page, with nCurrent pointing at dt row 0.
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
            // Sorting is turned off on every column so grid row positions keep matching
            // dtTemp.Rows, which xuanzhong, deletesql and updatasql index by rowIndex.
            for (int i = 0; i < dataGridView2.Columns.Count; i++)
            {
                dataGridView2.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 根据当前参数显示对应固定行数的数据.
        /// </summary>
        private void LoadData()
        {
            int lowLimit = 0;
            int upLimit = 0;
            // Clone copies the columns but no rows, giving an empty page with the same schema.
            dtTemp = dt.Clone();

            // Only the last page may be short, so it ends at nMax; other pages end at pageSize *
            // pageCurrent. With 250 rows, page 3 takes rows 200 to 249.
            if (pageCurrent == pageCount) //如果是最后一页
            {
                upLimit = nMax;
            }
            else
            {
                upLimit = pageSize * pageCurrent;
            }

            // The page starts at nCurrent, which the caller sets to pageSize * (pageCurrent - 1);
            // the loop then moves it on to upLimit.
            lowLimit = nCurrent;
            lblPageCount.Text = pageCount.ToString();
            txtCurrentPage.Text = Convert.ToString(pageCurrent);
            // This check must come before the loop: with no rows pageCount is 0, so upLimit would
            // be pageSize and the loop would read past the end of dt.
            if (dt.Rows.Count <= 0)
            {
                dataGridView2.DataSource = dtTemp;
                empty();
                return;
            }

            for (int i = lowLimit; i < upLimit; i++)
            {
                dtTemp.ImportRow(dt.Rows[i]);
                nCurrent++;
            }
            dataGridView2.DataSource = dtTemp;//数据绑定                
        }

        #endregion

        #region  方法
        /// <summary>
        /// 上一页.
        /// </summary>
        private void btn_up_Click(object sender, EventArgs e)
        {
            // Going below page 1 is undone and reported instead of loading.
            pageCurrent--;

            if (pageCurrent <= 0)
            {
                pageCurrent = 1;
                Frm_msg.show("提示", "已经是第一页，请点击“下一页”查看！", 1);
                return;
            }

            nCurrent = pageSize * (pageCurrent - 1);
            LoadData();
        }

        /// <summary>
        /// 下一页.
        /// </summary>
        private void btn_down_Click(object sender, EventArgs e)
        {
            // Past the last page the number is put back to pageCount and nothing reloads.
            pageCurrent++;
            if (pageCurrent > pageCount)
            {
                pageCurrent = pageCount;
                Frm_msg.show("提示", "已经是最后一页，请点击“上一页”查看！", 1);
                return;
            }

            // nCurrent has to be set to the page's first row before LoadData, which starts copying
            // from it.
            nCurrent = pageSize * (pageCurrent - 1);
            LoadData();
        }

        /// <summary>
        /// 跳转至第一页.
        /// </summary>
        private void btn_first_Click(object sender, EventArgs e)
        {
            // InitData recomputes the counts and starts again at page 1, so this also picks up
            // changes in the size of dt.
            if (pageCurrent != 1)
            {
                InitData();
            }
        }

        /// <summary>
        /// 跳转至最后一页.
        /// </summary>
        private void btn_last_Click(object sender, EventArgs e)
        {
            // On page 3 of 3 nothing happens; otherwise nCurrent becomes pageSize * (pageCount -
            // 1), 200 for 3 pages.
            if (pageCurrent != pageCount)
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
                LoadData();
            }
        }

        /// <summary>
        /// 跳转至文本框指定页.
        /// </summary>
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            int page;
            // Accepts only whole numbers from 1 to pageCount; 0, text or a number past the end
            // gets a message and the page stays.
            if (!int.TryParse(txtCurrentPage.Text.Trim(), out page) || page > pageCount || page <= 0)
            {

                Frm_msg.show("提示", "页码填写错误！", 1,new System.Drawing.Size( 280, 160));
                return;
            }
            pageCurrent = page;
            nCurrent = pageSize * (pageCurrent - 1);
            LoadData();
        }
        #endregion
        /// <summary>
        /// 题库选定
        /// </summary>
        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While bj is set, the selection is pushed back to the row being edited, so the edit
            // boxes keep belonging to that row.
            if (bj)
            {
                Frm_msg.show("提示！", "正在编辑题目，不能选择其它题目！", 1);
                dataGridView2.Rows[rowIndex].Selected = true;
                return;
            }
            xuanzhong(dataGridView2);
        }
        /// <summary>
        /// Copies the current grid row of nn into the edit panel: its ID into id_timu, 题目 and 备注
        /// into the boxes, and its stored image, or a placeholder when Class_Function.SetPhoto
        /// returns false.
        /// </summary>
        private void xuanzhong(DataGridView nn)
        {
            try
            {
                // An empty page clears the boxes instead.
                if (dtTemp.Rows.Count <= 0)
                {
                    empty();
                    return;
                }
                // rowIndex is stored before the checks, so a -1 from the grid is kept too;
                // deletesql tests for it.
                rowIndex = nn.CurrentCell.RowIndex;
                if (rowIndex < 0)
                {
                    return;
                }
                // Reading fields of a row marked Deleted throws an exception, so such rows are
                // skipped, as is the blank row the grid enters while a row is removed.
                if (dtTemp.Rows[rowIndex].RowState == DataRowState.Deleted || nn["ID", rowIndex].Value == null)
                {
                    return;
                }
                // id_timu keys every later UPDATE, DELETE and image write for this row.
                id_timu = int.Parse(nn["ID", rowIndex].Value.ToString());
                txt_timu.Text = dtTemp.Rows[rowIndex]["题目"].ToString();
                cmb_beizhu.Text = dtTemp.Rows[rowIndex]["备注"].ToString();

                if (!Class_Function.SetPhoto(pic_image, id_timu.ToString(), "题库"))
                {
                    pic_image.BackgroundImage = MyProject.Properties.Resources.nophoto;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void empty()
        {
            txt_timu.Text = "";
            cmb_beizhu.Text = "";
        }
      
        /// <summary>
        /// true returns to browsing, false enters edit mode: while editing only keep and cancel are
        /// enabled, the text box is writable, the 备注 panel is enabled, the image box is disabled
        /// and bj is set.
        /// </summary>
        private void jingyong(bool whether)
        {
            groupBox2.Enabled = whether;
            panel12.Enabled = !whether;
            txt_timu.ReadOnly = whether;
            toolbtn_add.Enabled = whether;
            toolbtn_updata.Enabled = whether;
            toolbtn_alldel.Enabled = whether;
            toolbtn_del.Enabled = whether;
            toolbtn_excel.Enabled = whether;
            toolbtn_keep.Enabled = !whether;
            toolbtn_cancel.Enabled = !whether;
            bj = !whether;
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        private void deletesql(object sender, EventArgs e)
        {
            try
            {
                // Nothing to delete on an empty grid.
                if (dataGridView2.Rows.Count <= 0)
                {
                    return;
                }
                if (rowIndex == -1)
                {
                    Frm_msg.show("提示", "请选择一条记录！", 1, new System.Drawing.Size(280, 160));
                    return;
                }
                // The database row is removed first; dt and dtTemp are then brought in line
                // without reloading.
                string select = "delete from 题库  where id ="+id_timu;
                  MyMc.getsqlcom(select);
                // The full list loses the same row, so it does not come back on paging. This comes
                // first: the grid moves its current row, and with it rowIndex, once dtTemp changes.
                dt.Rows.RemoveAt(pageSize * (pageCurrent - 1) + rowIndex);
                nMax = dt.Rows.Count;
                // Delete marks the row and AcceptChanges then removes it from dtTemp, which takes
                // it out of the bound grid.
                dtTemp.Rows[rowIndex].Delete();
                dtTemp.AcceptChanges();
                // When the page becomes empty the boxes are cleared, as no row is left to show.
                if (dtTemp.Rows.Count <= 0)
                {
                    empty();
                }
                Frm_msg.show("提示", "删除成功！", 1, new System.Drawing.Size(280, 160));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
            
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        private bool updatasql()
        {
          

            string select = "";
            try
            {
                // rowIndex is the row that was selected when editing began (a click on another row
                // is refused meanwhile), within the current page: it matches the row in dtTemp and
                // not in dt.
                     // OleDb binds ? placeholders by position, so the values must be added in the
                     // order 题目, then 备注.
                     select = " update 题库 set 题目=?,备注=? where id =" + id_timu;
                  
                // The connection comes from MyModule.getcon and is closed through
                // MyModule.con_close after the command runs.
                OleDbConnection oleDbconn =  MyModule.getcon();
              
                OleDbCommand oleDbcomm = new OleDbCommand(select, oleDbconn);
                    oleDbcomm.Parameters.AddWithValue("?", txt_timu.Text);
                    oleDbcomm.Parameters.AddWithValue("?", cmb_beizhu.Text);
                oleDbcomm.ExecuteNonQuery();

                MyModule.con_close();
               
                dtTemp.Rows[rowIndex]["题目"] = txt_timu.Text;
                dtTemp.Rows[rowIndex]["备注"] = cmb_beizhu.Text;
                // The full list takes the change too, so paging away and back shows it.
                dt.Rows[pageSize * (pageCurrent - 1) + rowIndex].ItemArray = dtTemp.Rows[rowIndex].ItemArray;
                Frm_msg.show("提示!", "更新成功!", 1);
                return true;
            }
            catch (Exception )
            {
                return false;
               
            }
            
        }
        /// <summary>
        /// 增加记录
        /// </summary>
        private bool addsql()
        {
            try
            {
                //添加信息

                string  select = "";
                if (txt_timu.Text.Trim()=="")
                {
                    Frm_msg.show("提示!", "请输入内容!", 1);
                    txt_timu.Focus();
                    return false;
                }
                   
                 select = " insert into 题库 (类别,题目,备注) values (?,?,?)";

                OleDbConnection oleDbconn =  MyModule.getcon();
                OleDbCommand oleDbcomm = new OleDbCommand(select, oleDbconn);
                // Parameters bind by position: 类别, 题目, 备注, matching the column list.
                oleDbcomm.Parameters.AddWithValue("?", cmb_kemu.Text);
                oleDbcomm.Parameters.AddWithValue("?", txt_timu.Text);
                oleDbcomm.Parameters.AddWithValue("?", cmb_beizhu.Text);
                oleDbcomm.ExecuteNonQuery();
                MyModule.con_close();
                Frm_msg.show("提示!", "添加成功!", 1);
                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
                return false;
            }           
        }
        /// <summary>
        /// Handles KeyDown on the grid; only the Delete key acts.
        /// </summary>
        private void dataGridView4_KeyDown(object sender, KeyEventArgs e)
        {
            // Ignored while an entry is being edited, as the menu's delete is.
            if (e.KeyData == Keys.Delete && bj == false)
            {
                this.deletesql(sender, e);
            }
            
        }

        /// <summary>
        /// Context-menu edit; enters edit mode only when not already editing.
        /// </summary>
        private void tl_xiugai_Click(object sender, EventArgs e)
        {
            if (bj == false)
            {
                toolbtn_updata_Click(sender, e);
            }
        }

        private void tl_del_Click(object sender, EventArgs e)
        {
            if (bj == false)
            {
                deletesql(sender, e);
            }
        }

        /// <summary>
        /// The search runs over a freshly reloaded list, not over the previous result, so searches
        /// do not narrow each other.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {

            string str_serch = txt_search.Text.Trim();
            if (string.IsNullOrEmpty(str_serch))
            {
                Frm_msg.show("提示!", "请输入查询条件!", 1);
                return;
            }
            this.InitDataGrid();

            // % on both sides matches the text anywhere in 题目. Quotes are doubled so the value
            // stays inside the filter literal, and *, %, [ and ] are bracketed so they match
            // themselves.
            DataRow[] dr = dt.Select("题目 like '%" + System.Text.RegularExpressions.Regex.Replace(str_serch.Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'");
            // When nothing matches, dt keeps the full reloaded list that InitDataGrid bound.
            if (dr.Length <= 0)
            {
                Frm_msg.show("提示", "没有查到有关这的任何信息!", 1);


                return;
            }
            // dt is replaced by a table holding only the matches; their 序号 values come from the
            // full list, so numbers may skip.
            dt = dt.Clone();
            foreach (DataRow i in dr)
            {
               dt.ImportRow(i);
            }
            this.InitData();
            dataGridView2.Focus();
            if (dataGridView2.Rows.Count > 0)
            {
               dataGridView2.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Drops any search filter by reloading from the database.
        /// </summary>
        private void btn_all_Click(object sender, EventArgs e)
        {
            this.InitDataGrid();

        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btn_search_Click(sender, e);
            }
        }

        /// <summary>
        /// Stores a chosen image file in the 照片 column of row id_timu and shows it again.
        /// </summary>
        private void btn_addimage_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "图像文件(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
                dialog.FileName = "*.*";
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(dialog.FileName);
                    // fi.Length / 1024 is integer division done before the float conversion:
                    // 204,900 bytes give 200 and pass, 205,824 bytes give 201 and are refused.
                    float sizes = fi.Length / 1024;
                    if (sizes > 200)
                    {
                        MessageBox.Show("图片大小不能超过200KB,目前图片大小" + sizes.ToString() + "KB", "提示！");
                        return;
                    }

                    string select = "update 题库 set 照片=? where id=" + id_timu;
                    OleDbConnection oleDbconn = MyModule.getcon();

                    OleDbCommand cmbis = new OleDbCommand(select, oleDbconn);
                    FileStream fs = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    // The whole file is read into memory and bound as the single ? parameter.
                    Byte[] bytearray = br.ReadBytes((int)fs.Length);

                    cmbis.Parameters.AddWithValue("?", bytearray);
                    cmbis.ExecuteNonQuery();
                    br.Close();
                    fs.Close();
                    fs.Dispose();
                    MyModule.con_close();
                    Class_Function.SetPhoto(pic_image, id_timu.ToString(), "题库");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n更换照片失败!", "提示！");
            }
        }

        private void btn_resetimage_Click(object sender, EventArgs e)
        {
            Class_Function.SetNullImage(pic_image, id_timu.ToString(), "题库", true);
        }

        /// <summary>
        /// Inserts txt_num rows whose 题目 is the counter left-padded with zeros to txt_long digits,
        /// all under the current category, then reloads.
        /// </summary>
        private void btn_make_Click(object sender, EventArgs e)
        {
            string select="";
            for (int i = 1;i <= txt_num.Value; i++)
            {
                // With txt_num 3 and txt_long 3 the rows are "001", "002", "003"; PadLeft never
                // shortens, so 12 with length 1 stays "12".
                select = "insert into 题库 (题目,类别) values ('"+i.ToString().PadLeft(int.Parse(txt_long.Value.ToString()), '0')+"','"+cmb_kemu.Text.Replace("'", "''")+"')";
                MyMc.getsqlcom(select);
            }
            InitDataGrid();

        }

        /// <summary>
        /// Clears the boxes and enters edit mode for a new row; biaoshi 2 makes keep call addsql.
        /// </summary>
        private void toolbtn_add_Click(object sender, EventArgs e)
        {
            empty();
            jingyong(false);
            biaoshi = 2;
            txt_timu.Focus();

        }

        private void toolbtn_updata_Click(object sender, EventArgs e)
        {
            // Editing needs a row; the one being edited stays identified by rowIndex and id_timu.
            if (dataGridView2.Rows.Count <= 0)
            {
                return;
            }
           
            jingyong(false);
            biaoshi = 1;
            txt_timu.Focus();
        }

        /// <summary>
        /// Saves according to biaoshi and leaves edit mode only on success; on failure the typed
        /// text stays and editing goes on.
        /// </summary>
        private void toolbtn_keep_Click(object sender, EventArgs e)
        {
            bool flags = false;
            if (biaoshi == 1)
            {
                flags = updatasql();
            }
            if (biaoshi == 2)
            {
                flags = addsql();
            }
            if (flags == true)
            {
                jingyong(true);

                // After an add, the list is reloaded and the last page opened.
                if (biaoshi == 2)
                {
                   InitDataGrid();
                    btn_last_Click(sender, e);
                }
            }
            else
            {
                if (biaoshi == 1)
                {
                    Frm_msg.show("提示", "更新失败！", 1, new System.Drawing.Size(280, 160));
                }
                if (biaoshi == 2)
                {
                    Frm_msg.show("提示", "添加失败！", 1, new System.Drawing.Size(280, 160));
                }
            }  
        }

        /// <summary>
        /// Leaving edit mode and running xuanzhong again puts the stored values of the current row
        /// back in the boxes, dropping the typed ones.
        /// </summary>
        private void toolbtn_cancel_Click(object sender, EventArgs e)
        {
            jingyong(true);
            xuanzhong(dataGridView2);

        }

        private void toolbtn_alldel_Click(object sender, EventArgs e)
        {
            if (dataGridView2.Rows.Count <= 0)
            {
                return;
            }
            // Runs only when the yes/no prompt returns true; the DELETE has no condition, so rows
            // of every category are removed.
            if (Frm_msg.show("提示！", "您确定要清空所有数据吗？", 2))
            {
                MyMc.getsqlcom("delete from 题库 ");
                Frm_msg.show("提示！", "数据删除完成！", 1);
                // This local dt is the bound page table, not the field; clearing it empties the
                // grid at once.
                DataTable dt = (DataTable)dataGridView2.DataSource;

                dt.Rows.Clear();

                dataGridView2.DataSource = dt;
                // The list is reloaded as well, so the pager has no other page to show.
                InitDataGrid();
                this.empty();
            }
        }

       
        /// <summary>
        /// Imports the 内容 column of sheet1 of an Excel file into 题库 through an OleDb Excel
        /// connection, each row as a new 题目 under the current category.
        /// </summary>
        public void ExportOffice()
        {
            try
            {
              
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "文档(*.xls;*.xlsx)|*.xls;*.xlsx;";//文件的类型;
                DialogResult result = ofd.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return;
                }
                string extension = System.IO.Path.GetExtension(ofd.FileName);
                string connectionString = "";
                // The .xls extension selects the Jet 4.0 provider and anything else ACE 12.0;
                // HDR=YES turns the first row into column names and IMEX=1 reads mixed columns as
                // text.
                if (String.Equals(extension, ".xls", StringComparison.CurrentCultureIgnoreCase))
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ofd.FileName + ";Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1\"";
                }
                else
                {
                    connectionString = "Provider=Microsoft.Ace.OleDb.12.0;data source=" + ofd.FileName + ";Extended Properties='Excel 12.0; HDR=YES; IMEX=1'";
                }
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    DataSet ds = new DataSet();
                    string sql = "";
                    OleDbDataAdapter adapter = null;
                    string select = "";
                    sql = String.Format("select * from [{0}$]", "sheet1");
                    adapter = new OleDbDataAdapter(sql, conn);
                    adapter.Fill(ds, "sheet1");
                    DataTable data = ds.Tables["sheet1"];
                    // The sheet must have a header cell named 内容.
                    if (!data.Columns.Contains("内容"))
                    {
                        Frm_msg.show("提示!", "表格中没有内容,无法导入!", 1);
                        return;
                    }
                    if (data.Rows.Count > 0)
                    {

                        try
                        {

                            OleDbConnection oleDbconn = MyModule.getcon(); 
                            //循环获取Excel中的表格内容
                            for (int i = 0; i < data.Rows.Count; i++)
                            {
                                select = " insert into 题库 (题目,类别) values (?,?)";

                                OleDbCommand cmbis = new OleDbCommand(select, oleDbconn);
                                cmbis.Parameters.AddWithValue("?", data.Rows[i]["内容"].ToString());
                                cmbis.Parameters.AddWithValue("?", cmb_kemu.Text);
                                cmbis.ExecuteNonQuery();
                            }
                            MyModule.con_close(); 
                            Frm_msg.show("提示!", "数据导入成功！", 1);
                            this.InitDataGrid();
                        }
                        catch (Exception excp)
                        {
                            Frm_msg.show("提示!", "数据导入失败！！请检查数据格式是否正确！！\n\r " + excp.ToString(), 1);
                        }


                    }
                    else
                    {
                        Frm_msg.show("提示!", "请检查你的Excel中是否存在数据!", 1);

                    }
                   

                }
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示!", ex.Message, 1);

            }
        }



        /// <summary>
        /// Imports the first column of the first worksheet, read with Aspose.Cells, as new 题目 rows
        /// under the current category.
        /// </summary>
        private void toolbtn_excel_Click(object sender, EventArgs e)
        {
            try
            {

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "文档(*.xls;*.xlsx)|*.xls;*.xlsx;";//文件的类型;
                DialogResult result = ofd.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return;
                }
                Aspose.Cells.Workbook xlwkBook = new Aspose.Cells.Workbook();
                xlwkBook.Open(ofd.FileName);
                Aspose.Cells.Cells cells = xlwkBook.Worksheets[0].Cells;
                // MaxDataRow and MaxColumn are zero-based indexes, so +1 turns them into counts;
                // the last argument makes the first row the column names, so that row is not
                // imported.
                DataTable data = cells.ExportDataTableAsString(0, 0, cells.MaxDataRow + 1, cells.MaxColumn + 1, true);
            
                #region

                if (data.Rows.Count > 0)
                {
                    try
                    {

                        OleDbConnection oleDbconn = MyModule.getcon();
                       
                        // Each row gets its own command on the one connection; an exception stops
                        // the loop, and rows inserted before it remain.
                        for (int i = 0; i < data.Rows.Count; i++)
                        {
                            string    select = " insert into 题库 (题目,类别) values (?,?)";
                            OleDbCommand cmbis = new OleDbCommand(select, oleDbconn);
                            cmbis.Parameters.AddWithValue("?", data.Rows[i][0].ToString());
                            cmbis.Parameters.AddWithValue("?", cmb_kemu.Text);
                            cmbis.ExecuteNonQuery();
                        }
                        MyModule.con_close(); 
                        Frm_msg.show("提示!", "数据导入成功！", 1);
                        this.InitDataGrid();
                    }
                    catch (Exception excp)
                    {
                        Frm_msg.show("提示!", "数据导入失败！！请检查数据格式是否正确！！\n\r " + excp.ToString(), 1);
                    }


                }
                else
                {
                    Frm_msg.show("提示!", "请检查你的Excel中是否存在数据!", 1);

                }


                #endregion


            }
            catch (Exception ex)
            {
                Frm_msg.show("提示!", ex.Message, 1);
            }
        }

        /// <summary>
        /// After confirmation, clears 是否选择 and 奖项 on every row of 题库, across categories, then
        /// reloads.
        /// </summary>
        private void toolbtn_reset_Click(object sender, EventArgs e)
        {
            if (Frm_msg.show("提示！", "您确定要重置所有数据吗？", 2))
            {
                string select = "update 题库 set 是否选择=false,奖项=''";
                MyMc.getsqlcom(select);
                Frm_msg.show("提示！", "重置成功！", 1);
                InitDataGrid();
            }
        }

        /// <summary>
        /// Exports the rows of the current category, or all rows in style "1", to the chosen file
        /// in shuffled order.
        /// </summary>
        private void toolbtn_exportexcel_Click(object sender, EventArgs e)
        {
             SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "请选择文件保存路径";
           saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = "顶伯抽签抽奖分组排序系统数据.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string select = "";
                if (MyModule.str_style == "1")
                {
                    // Rnd(ID-timer()) gives each row a random sort key, so rows come out shuffled
                    // and 序号 is then numbered 1 onward in that order.
                    select = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 ORDER BY Rnd(ID-timer()) ";
                }
                else
                {

                    select = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 where 类别='" + Convert.ToString(cmb_kemu.SelectedItem).Replace("'", "''") + "' ORDER BY Rnd(ID-timer())";
                }

                DataTable data = MyMc.getDataTable(select);
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    data.Rows[i]["序号"] = (i+1).ToString();
                    data.Rows[i]["题目"] = data.Rows[i]["题目"].ToString();
                }
               

                ExportExcel(data, new string[] {"序号", "内容"}, saveFileDialog.FileName);
            }
           
        }

        /// <summary>
        /// Shows only rows with 是否选择 true, in the current category unless the style is "1", paged
        /// like the full list.
        /// </summary>
        private void btn_zj_Click(object sender, EventArgs e)
        {
            try
            {
                string select = "";
                if (MyModule.str_style == "1")
                {
                    select = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 where 是否选择=true order by ID ";
                }
                else
                {
                    select = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 where 是否选择=true and 类别='" + Convert.ToString(cmb_kemu.SelectedItem).Replace("'", "''") + "' ";
                }
                dt = MyMc.getDataTable(select);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[i]["题目"].ToString()))
                    {
                        dt.Rows[i]["题目"] = dt.Rows[i]["题目"].ToString();
                        dt.Rows[i]["序号"] = i+1;
                    }
                }
                this.InitData();
                dataGridView2.Columns["ID"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");

            }
        }
        /// <summary>
        /// Writes header into row 0 in bold, centered 12-point text with column width 20, then for
        /// each row of dt its 序号, 题目 and 奖项 into columns 0 to 2 from row 1. An empty dt only shows
        /// a message and writes no file, and any failure is shown as a message.
        /// </summary>
        public void ExportExcel(DataTable dt, string[] header, string filepath)
        {
            Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook(Aspose.Cells.FileFormatType.Excel2007Xlsx);
            try
            {
                var worksheet = wb.Worksheets[0];
                worksheet.Name = "数据";
                if (dt.Rows.Count <= 0)
                {
                    Frm_msg.show("提示！", "没有检测到需要导出数据！", 1);
                    return;
                }
                //设置表头字体
                Aspose.Cells.Style style = wb.CreateStyle();
                style.HorizontalAlignment = Aspose.Cells.TextAlignmentType.Center;
                style.Font.Size = 12;
                style.Font.IsBold = true;
                int start = 0;

                //填充表头
                for (int rowH = 0; rowH < header.Length; rowH++)
                {
                    worksheet.Cells[start, rowH].PutValue(header[rowH]);
                    worksheet.Cells[start, rowH].SetStyle(style);
                    worksheet.Cells.SetColumnWidth(rowH, 20);
                }

                //填充内容

                for (int row = 0; row < dt.Rows.Count; row++)
                {

                    worksheet.Cells[row + 1, 0].PutValue(dt.Rows[row]["序号"].ToString());
                    worksheet.Cells[row + 1, 1].PutValue(dt.Rows[row]["题目"].ToString());
                    worksheet.Cells[row + 1, 2].PutValue(dt.Rows[row]["奖项"].ToString());

                }
                wb.Save(filepath);
                // When the user accepts, the saved file is opened by the shell with its default
                // program.
                if (Frm_msg.show("提示！", "数据导出成功，是否打开？", 2))
                {
                    System.Diagnostics.Process.Start(filepath);

                }

            }
            catch (Exception ex)
            {
                Frm_msg.show("提示！", ex.Message, 1);
            }
        }

        /// <summary>
        /// Replaces every 题目 in 题库 with what MyMc.Decrypt returns for it, or empty when that is
        /// null, one UPDATE per row, then reloads.
        /// </summary>
        private void 一键转换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string select = " select 题目,id from 题库 ";
            DataTable data = MyMc.getDataTable(select);
            string id="";
            if (data!=null&&data.Rows.Count>0)
            {
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    id = data.Rows[i]["ID"].ToString();
                    select = " Update 题库 set 题目='" + (MyMc.Decrypt(data.Rows[i]["题目"].ToString()) ?? "").Replace("'", "''") +
                        "' where ID=" + id;
                    MyMc.getsqlcom(select);
                }
                InitDataGrid();
            }
            else
            {
                Frm_msg.show("提示！", "没有数据", 1);
            }
        }

        /// <summary>
        /// Releases the designer container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events; keep, cancel and the 备注 panel
        /// start disabled, matching the browse state that jingyong(true) sets.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleManage));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.panel9 = new Panel();
            this.panel11 = new Panel();
            this.txt_long = new NumericUpDown();
            this.label4 = new Label();
            this.txt_num = new NumericUpDown();
            this.label6 = new Label();
            this.btn_make = new QQButton();
            this.groupBox2 = new GroupBox();
            this.pic_image = new PictureBox();
            this.panel3 = new Panel();
            this.btn_resetimage = new QQButton();
            this.btn_addimage = new QQButton();
            this.panel12 = new Panel();
            this.cmb_beizhu = new ComboBox();
            this.label5 = new Label();
            this.gb_timu = new GroupBox();
            this.txt_timu = new TextBox();
            this.panel8 = new Panel();
            this.btn_confirm = new QQButton();
            this.txtCurrentPage = new TextBox();
            this.lblPageCount = new Label();
            this.btn_last = new QQButton();
            this.btn_first = new QQButton();
            this.btn_down = new QQButton();
            this.btn_up = new QQButton();
            this.dataGridView2 = new DataGridView();
            this.Col_xuhao = new DataGridViewTextBoxColumn();
            this.Col_timu = new DataGridViewTextBoxColumn();
            this.Col_xuanze = new DataGridViewCheckBoxColumn();
            this.Col_jiangxiang = new DataGridViewTextBoxColumn();
            this.Col_beizhu = new DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.tl_xiugai = new ToolStripMenuItem();
            this.tl_del = new ToolStripMenuItem();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.txt_search = new TextBox();
            this.panel1 = new Panel();
            this.btn_zj = new QQButton();
            this.cmb_kemu = new ComboBox();
            this.lab = new Label();
            this.btn_all = new QQButton();
            this.btn_search = new QQButton();
            this.toolStrip1 = new ToolStrip();
            this.toolbtn_add = new ToolStripButton();
            this.toolbtn_updata = new ToolStripButton();
            this.toolbtn_keep = new ToolStripButton();
            this.toolbtn_cancel = new ToolStripButton();
            this.toolbtn_del = new ToolStripButton();
            this.toolbtn_alldel = new ToolStripButton();
            this.toolbtn_excel = new ToolStripButton();
            this.toolbtn_reset = new ToolStripButton();
            this.toolbtn_exportexcel = new ToolStripButton();
            this.一键转换ToolStripMenuItem = new ToolStripMenuItem();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_long)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel12.SuspendLayout();
            this.gb_timu.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.groupBox2);
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Controls.Add(this.gb_timu);
            this.panel9.Dock = DockStyle.Fill;
            this.panel9.ForeColor = Color.Black;
            this.panel9.Location = new Point(437, 56);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(356, 444);
            this.panel9.TabIndex = 75;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.txt_long);
            this.panel11.Controls.Add(this.label4);
            this.panel11.Controls.Add(this.txt_num);
            this.panel11.Controls.Add(this.label6);
            this.panel11.Controls.Add(this.btn_make);
            this.panel11.Dock = DockStyle.Bottom;
            this.panel11.Location = new Point(198, 334);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(158, 110);
            this.panel11.TabIndex = 76;
            // 
            // txt_long
            // 
            this.txt_long.Location = new Point(67, 37);
            this.txt_long.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txt_long.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txt_long.Name = "txt_long";
            this.txt_long.Size = new Size(91, 21);
            this.txt_long.TabIndex = 57;
            this.txt_long.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.Location = new Point(1, 29);
            this.label4.Name = "label4";
            this.label4.Size = new Size(62, 34);
            this.label4.TabIndex = 56;
            this.label4.Text = "长度:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_num
            // 
            this.txt_num.Location = new Point(65, 8);
            this.txt_num.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txt_num.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txt_num.Name = "txt_num";
            this.txt_num.Size = new Size(91, 21);
            this.txt_num.TabIndex = 55;
            this.txt_num.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.Location = new Point(-1, 8);
            this.label6.Name = "label6";
            this.label6.Size = new Size(62, 26);
            this.label6.TabIndex = 54;
            this.label6.Text = "奖项个数:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btn_make
            // 
            this.btn_make.BackColor = Color.Transparent;
            this.btn_make.DownImage = ((Image)(resources.GetObject("btn_make.DownImage")));
            this.btn_make.Image = null;
            this.btn_make.IsShowBorder = true;
            this.btn_make.Location = new Point(23, 69);
            this.btn_make.MoveImage = ((Image)(resources.GetObject("btn_make.MoveImage")));
            this.btn_make.Name = "btn_make";
            this.btn_make.NormalImage = ((Image)(resources.GetObject("btn_make.NormalImage")));
            this.btn_make.Size = new Size(112, 33);
            this.btn_make.TabIndex = 53;
            this.btn_make.Text = "自动生成抽奖数据";
            this.btn_make.UseVisualStyleBackColor = true;
            this.btn_make.Click += new EventHandler(this.btn_make_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pic_image);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = DockStyle.Left;
            this.groupBox2.Location = new Point(0, 162);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(198, 282);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "图片";
            // 
            // pic_image
            // 
            this.pic_image.BackgroundImageLayout = ImageLayout.Zoom;
            this.pic_image.Dock = DockStyle.Fill;
            this.pic_image.Location = new Point(3, 17);
            this.pic_image.Name = "pic_image";
            this.pic_image.Size = new Size(192, 233);
            this.pic_image.TabIndex = 0;
            this.pic_image.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_resetimage);
            this.panel3.Controls.Add(this.btn_addimage);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(3, 250);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(192, 29);
            this.panel3.TabIndex = 1;
            // 
            // btn_resetimage
            // 
            this.btn_resetimage.BackColor = Color.Transparent;
            this.btn_resetimage.DownImage = ((Image)(resources.GetObject("btn_resetimage.DownImage")));
            this.btn_resetimage.Image = null;
            this.btn_resetimage.IsShowBorder = true;
            this.btn_resetimage.Location = new Point(88, 2);
            this.btn_resetimage.MoveImage = ((Image)(resources.GetObject("btn_resetimage.MoveImage")));
            this.btn_resetimage.Name = "btn_resetimage";
            this.btn_resetimage.NormalImage = ((Image)(resources.GetObject("btn_resetimage.NormalImage")));
            this.btn_resetimage.Size = new Size(60, 25);
            this.btn_resetimage.TabIndex = 55;
            this.btn_resetimage.Text = "重置";
            this.btn_resetimage.UseVisualStyleBackColor = true;
            this.btn_resetimage.Click += new EventHandler(this.btn_resetimage_Click);
            // 
            // btn_addimage
            // 
            this.btn_addimage.BackColor = Color.Transparent;
            this.btn_addimage.DownImage = ((Image)(resources.GetObject("btn_addimage.DownImage")));
            this.btn_addimage.Image = null;
            this.btn_addimage.IsShowBorder = true;
            this.btn_addimage.Location = new Point(23, 2);
            this.btn_addimage.MoveImage = ((Image)(resources.GetObject("btn_addimage.MoveImage")));
            this.btn_addimage.Name = "btn_addimage";
            this.btn_addimage.NormalImage = ((Image)(resources.GetObject("btn_addimage.NormalImage")));
            this.btn_addimage.Size = new Size(60, 25);
            this.btn_addimage.TabIndex = 54;
            this.btn_addimage.Text = "添加 ";
            this.btn_addimage.UseVisualStyleBackColor = true;
            this.btn_addimage.Click += new EventHandler(this.btn_addimage_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.cmb_beizhu);
            this.panel12.Controls.Add(this.label5);
            this.panel12.Dock = DockStyle.Top;
            this.panel12.Enabled = false;
            this.panel12.Location = new Point(0, 115);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(356, 47);
            this.panel12.TabIndex = 69;
            // 
            // cmb_beizhu
            // 
            this.cmb_beizhu.Anchor = AnchorStyles.None;
            this.cmb_beizhu.Font = new Font("宋体", 9F);
            this.cmb_beizhu.FormattingEnabled = true;
            this.cmb_beizhu.Location = new Point(54, 16);
            this.cmb_beizhu.Name = "cmb_beizhu";
            this.cmb_beizhu.Size = new Size(141, 20);
            this.cmb_beizhu.TabIndex = 76;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.None;
            this.label5.Location = new Point(6, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(42, 26);
            this.label5.TabIndex = 56;
            this.label5.Text = "备注:";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gb_timu
            // 
            this.gb_timu.Controls.Add(this.txt_timu);
            this.gb_timu.Dock = DockStyle.Top;
            this.gb_timu.Location = new Point(0, 0);
            this.gb_timu.Name = "gb_timu";
            this.gb_timu.Size = new Size(356, 115);
            this.gb_timu.TabIndex = 71;
            this.gb_timu.TabStop = false;
            this.gb_timu.Text = "内容";
            // 
            // txt_timu
            // 
            this.txt_timu.Dock = DockStyle.Fill;
            this.txt_timu.Location = new Point(3, 17);
            this.txt_timu.Multiline = true;
            this.txt_timu.Name = "txt_timu";
            this.txt_timu.ReadOnly = true;
            this.txt_timu.ScrollBars = ScrollBars.Vertical;
            this.txt_timu.Size = new Size(350, 95);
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
            this.panel8.Dock = DockStyle.Bottom;
            this.panel8.ForeColor = Color.Black;
            this.panel8.Location = new Point(0, 412);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(437, 32);
            this.panel8.TabIndex = 76;
            // 
            // btn_confirm
            // 
            this.btn_confirm.BackColor = Color.Transparent;
            this.btn_confirm.DownImage = ((Image)(resources.GetObject("btn_confirm.DownImage")));
            this.btn_confirm.Image = null;
            this.btn_confirm.IsShowBorder = true;
            this.btn_confirm.Location = new Point(355, 4);
            this.btn_confirm.MoveImage = ((Image)(resources.GetObject("btn_confirm.MoveImage")));
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalImage = ((Image)(resources.GetObject("btn_confirm.NormalImage")));
            this.btn_confirm.Size = new Size(60, 25);
            this.btn_confirm.TabIndex = 58;
            this.btn_confirm.Text = "跳  转";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new EventHandler(this.btn_confirm_Click);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Location = new Point(274, 6);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new Size(48, 21);
            this.txtCurrentPage.TabIndex = 57;
            // 
            // lblPageCount
            // 
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Location = new Point(327, 10);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new Size(23, 12);
            this.lblPageCount.TabIndex = 56;
            this.lblPageCount.Text = "/45";
            // 
            // btn_last
            // 
            this.btn_last.BackColor = Color.Transparent;
            this.btn_last.DownImage = ((Image)(resources.GetObject("btn_last.DownImage")));
            this.btn_last.Image = null;
            this.btn_last.IsShowBorder = true;
            this.btn_last.Location = new Point(209, 4);
            this.btn_last.MoveImage = ((Image)(resources.GetObject("btn_last.MoveImage")));
            this.btn_last.Name = "btn_last";
            this.btn_last.NormalImage = ((Image)(resources.GetObject("btn_last.NormalImage")));
            this.btn_last.Size = new Size(60, 25);
            this.btn_last.TabIndex = 55;
            this.btn_last.Text = "末  页";
            this.btn_last.UseVisualStyleBackColor = true;
            this.btn_last.Click += new EventHandler(this.btn_last_Click);
            // 
            // btn_first
            // 
            this.btn_first.BackColor = Color.Transparent;
            this.btn_first.DownImage = ((Image)(resources.GetObject("btn_first.DownImage")));
            this.btn_first.Image = null;
            this.btn_first.IsShowBorder = true;
            this.btn_first.Location = new Point(14, 4);
            this.btn_first.MoveImage = ((Image)(resources.GetObject("btn_first.MoveImage")));
            this.btn_first.Name = "btn_first";
            this.btn_first.NormalImage = ((Image)(resources.GetObject("btn_first.NormalImage")));
            this.btn_first.Size = new Size(60, 25);
            this.btn_first.TabIndex = 54;
            this.btn_first.Text = "首  页";
            this.btn_first.UseVisualStyleBackColor = true;
            this.btn_first.Click += new EventHandler(this.btn_first_Click);
            // 
            // btn_down
            // 
            this.btn_down.BackColor = Color.Transparent;
            this.btn_down.DownImage = ((Image)(resources.GetObject("btn_down.DownImage")));
            this.btn_down.Image = null;
            this.btn_down.IsShowBorder = true;
            this.btn_down.Location = new Point(144, 4);
            this.btn_down.MoveImage = ((Image)(resources.GetObject("btn_down.MoveImage")));
            this.btn_down.Name = "btn_down";
            this.btn_down.NormalImage = ((Image)(resources.GetObject("btn_down.NormalImage")));
            this.btn_down.Size = new Size(60, 25);
            this.btn_down.TabIndex = 53;
            this.btn_down.Text = "下一页";
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.BackColor = Color.Transparent;
            this.btn_up.DownImage = ((Image)(resources.GetObject("btn_up.DownImage")));
            this.btn_up.Image = null;
            this.btn_up.IsShowBorder = true;
            this.btn_up.Location = new Point(79, 4);
            this.btn_up.MoveImage = ((Image)(resources.GetObject("btn_up.MoveImage")));
            this.btn_up.Name = "btn_up";
            this.btn_up.NormalImage = ((Image)(resources.GetObject("btn_up.NormalImage")));
            this.btn_up.Size = new Size(60, 25);
            this.btn_up.TabIndex = 52;
            this.btn_up.Text = "上一页";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new EventHandler(this.btn_up_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.InactiveCaption;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.Col_xuhao,
            this.Col_timu,
            this.Col_xuanze,
            this.Col_jiangxiang,
            this.Col_beizhu});
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.InactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.Dock = DockStyle.Fill;
            this.dataGridView2.Location = new Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("宋体", 9F);
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.InactiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new Size(437, 412);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellEnter += new DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            this.dataGridView2.KeyDown += new KeyEventHandler(this.dataGridView4_KeyDown);
            // 
            // Col_xuhao
            // 
            this.Col_xuhao.DataPropertyName = "序号";
            this.Col_xuhao.FillWeight = 15F;
            this.Col_xuhao.HeaderText = "序号";
            this.Col_xuhao.Name = "Col_xuhao";
            this.Col_xuhao.ReadOnly = true;
            this.Col_xuhao.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_timu
            // 
            this.Col_timu.DataPropertyName = "题目";
            this.Col_timu.FillWeight = 45F;
            this.Col_timu.HeaderText = "内容";
            this.Col_timu.Name = "Col_timu";
            this.Col_timu.ReadOnly = true;
            this.Col_timu.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_xuanze
            // 
            this.Col_xuanze.DataPropertyName = "是否选择";
            this.Col_xuanze.FillWeight = 20F;
            this.Col_xuanze.HeaderText = "是否中奖";
            this.Col_xuanze.Name = "Col_xuanze";
            this.Col_xuanze.ReadOnly = true;
            // 
            // Col_jiangxiang
            // 
            this.Col_jiangxiang.DataPropertyName = "奖项";
            this.Col_jiangxiang.FillWeight = 30F;
            this.Col_jiangxiang.HeaderText = "奖项";
            this.Col_jiangxiang.Name = "Col_jiangxiang";
            this.Col_jiangxiang.ReadOnly = true;
            this.Col_jiangxiang.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_beizhu
            // 
            this.Col_beizhu.DataPropertyName = "备注";
            this.Col_beizhu.FillWeight = 15F;
            this.Col_beizhu.HeaderText = "备注";
            this.Col_beizhu.Name = "Col_beizhu";
            this.Col_beizhu.ReadOnly = true;
            this.Col_beizhu.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Col_beizhu.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.tl_xiugai,
            this.tl_del,
            this.一键转换ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(153, 92);
            // 
            // tl_xiugai
            // 
            this.tl_xiugai.Name = "tl_xiugai";
            this.tl_xiugai.Size = new Size(152, 22);
            this.tl_xiugai.Text = "修改";
            this.tl_xiugai.Click += new EventHandler(this.tl_xiugai_Click);
            // 
            // tl_del
            // 
            this.tl_del.Name = "tl_del";
            this.tl_del.Size = new Size(152, 22);
            this.tl_del.Text = "删除";
            this.tl_del.Click += new EventHandler(this.tl_del_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView2);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(437, 444);
            this.panel2.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(250, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 48;
            this.label1.Text = "内  容：";
            // 
            // txt_search
            // 
            this.txt_search.Anchor = AnchorStyles.None;
            this.txt_search.Location = new Point(310, 5);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new Size(174, 21);
            this.txt_search.TabIndex = 70;
            this.txt_search.KeyDown += new KeyEventHandler(this.txt_search_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.Controls.Add(this.btn_zj);
            this.panel1.Controls.Add(this.cmb_kemu);
            this.panel1.Controls.Add(this.lab);
            this.panel1.Controls.Add(this.btn_all);
            this.panel1.Controls.Add(this.btn_search);
            this.panel1.Controls.Add(this.txt_search);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.ForeColor = Color.Black;
            this.panel1.Location = new Point(0, 25);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(793, 31);
            this.panel1.TabIndex = 77;
            // 
            // btn_zj
            // 
            this.btn_zj.Anchor = AnchorStyles.None;
            this.btn_zj.BackColor = Color.Transparent;
            this.btn_zj.DownImage = ((Image)(resources.GetObject("btn_zj.DownImage")));
            this.btn_zj.Image = null;
            this.btn_zj.IsShowBorder = true;
            this.btn_zj.Location = new Point(658, 2);
            this.btn_zj.MoveImage = ((Image)(resources.GetObject("btn_zj.MoveImage")));
            this.btn_zj.Name = "btn_zj";
            this.btn_zj.NormalImage = ((Image)(resources.GetObject("btn_zj.NormalImage")));
            this.btn_zj.Size = new Size(118, 25);
            this.btn_zj.TabIndex = 76;
            this.btn_zj.Text = "显示全部中奖数据";
            this.btn_zj.UseVisualStyleBackColor = true;
            this.btn_zj.Click += new EventHandler(this.btn_zj_Click);
            // 
            // cmb_kemu
            // 
            this.cmb_kemu.Anchor = AnchorStyles.None;
            this.cmb_kemu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_kemu.Font = new Font("宋体", 9F);
            this.cmb_kemu.FormattingEnabled = true;
            this.cmb_kemu.Location = new Point(92, 5);
            this.cmb_kemu.Name = "cmb_kemu";
            this.cmb_kemu.Size = new Size(141, 20);
            this.cmb_kemu.TabIndex = 75;
            this.cmb_kemu.SelectedIndexChanged += new EventHandler(this.cmb_kemu_SelectedIndexChanged);
            // 
            // lab
            // 
            this.lab.Anchor = AnchorStyles.None;
            this.lab.AutoSize = true;
            this.lab.Font = new Font("宋体", 9F);
            this.lab.ForeColor = Color.Black;
            this.lab.Location = new Point(19, 9);
            this.lab.Name = "lab";
            this.lab.Size = new Size(71, 12);
            this.lab.TabIndex = 74;
            this.lab.Tag = "  ";
            this.lab.Text = "请选择奖项:";
            // 
            // btn_all
            // 
            this.btn_all.Anchor = AnchorStyles.None;
            this.btn_all.BackColor = Color.Transparent;
            this.btn_all.DownImage = ((Image)(resources.GetObject("btn_all.DownImage")));
            this.btn_all.Image = null;
            this.btn_all.IsShowBorder = true;
            this.btn_all.Location = new Point(565, 3);
            this.btn_all.MoveImage = ((Image)(resources.GetObject("btn_all.MoveImage")));
            this.btn_all.Name = "btn_all";
            this.btn_all.NormalImage = ((Image)(resources.GetObject("btn_all.NormalImage")));
            this.btn_all.Size = new Size(92, 25);
            this.btn_all.TabIndex = 72;
            this.btn_all.Text = "显示全部";
            this.btn_all.UseVisualStyleBackColor = true;
            this.btn_all.Click += new EventHandler(this.btn_all_Click);
            // 
            // btn_search
            // 
            this.btn_search.Anchor = AnchorStyles.None;
            this.btn_search.BackColor = Color.Transparent;
            this.btn_search.DownImage = ((Image)(resources.GetObject("btn_search.DownImage")));
            this.btn_search.Image = null;
            this.btn_search.IsShowBorder = true;
            this.btn_search.Location = new Point(489, 3);
            this.btn_search.MoveImage = ((Image)(resources.GetObject("btn_search.MoveImage")));
            this.btn_search.Name = "btn_search";
            this.btn_search.NormalImage = ((Image)(resources.GetObject("btn_search.NormalImage")));
            this.btn_search.Size = new Size(75, 25);
            this.btn_search.TabIndex = 71;
            this.btn_search.Text = "搜  索";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new EventHandler(this.btn_search_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolbtn_add,
            this.toolbtn_updata,
            this.toolbtn_keep,
            this.toolbtn_cancel,
            this.toolbtn_del,
            this.toolbtn_alldel,
            this.toolbtn_excel,
            this.toolbtn_reset,
            this.toolbtn_exportexcel});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(793, 25);
            this.toolStrip1.TabIndex = 86;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtn_add
            // 
            this.toolbtn_add.Image = MyProject.Properties.Resources.添加;
            this.toolbtn_add.ImageTransparentColor = Color.Magenta;
            this.toolbtn_add.Name = "toolbtn_add";
            this.toolbtn_add.Size = new Size(52, 22);
            this.toolbtn_add.Text = "添加";
            this.toolbtn_add.Click += new EventHandler(this.toolbtn_add_Click);
            // 
            // toolbtn_updata
            // 
            this.toolbtn_updata.Image = MyProject.Properties.Resources.修改;
            this.toolbtn_updata.ImageTransparentColor = Color.Magenta;
            this.toolbtn_updata.Name = "toolbtn_updata";
            this.toolbtn_updata.Size = new Size(52, 22);
            this.toolbtn_updata.Text = "修改";
            this.toolbtn_updata.Click += new EventHandler(this.toolbtn_updata_Click);
            // 
            // toolbtn_keep
            // 
            this.toolbtn_keep.Enabled = false;
            this.toolbtn_keep.Image = MyProject.Properties.Resources.保存;
            this.toolbtn_keep.ImageTransparentColor = Color.Magenta;
            this.toolbtn_keep.Name = "toolbtn_keep";
            this.toolbtn_keep.Size = new Size(52, 22);
            this.toolbtn_keep.Text = "保存";
            this.toolbtn_keep.Click += new EventHandler(this.toolbtn_keep_Click);
            // 
            // toolbtn_cancel
            // 
            this.toolbtn_cancel.Enabled = false;
            this.toolbtn_cancel.Image = MyProject.Properties.Resources.取消;
            this.toolbtn_cancel.ImageTransparentColor = Color.Magenta;
            this.toolbtn_cancel.Name = "toolbtn_cancel";
            this.toolbtn_cancel.Size = new Size(52, 22);
            this.toolbtn_cancel.Text = "取消";
            this.toolbtn_cancel.Click += new EventHandler(this.toolbtn_cancel_Click);
            // 
            // toolbtn_del
            // 
            this.toolbtn_del.Image = MyProject.Properties.Resources.删_除;
            this.toolbtn_del.ImageTransparentColor = Color.Magenta;
            this.toolbtn_del.Name = "toolbtn_del";
            this.toolbtn_del.Size = new Size(52, 22);
            this.toolbtn_del.Text = "删除";
            this.toolbtn_del.Click += new EventHandler(this.deletesql);
            // 
            // toolbtn_alldel
            // 
            this.toolbtn_alldel.Image = MyProject.Properties.Resources.清空;
            this.toolbtn_alldel.ImageTransparentColor = Color.Magenta;
            this.toolbtn_alldel.Name = "toolbtn_alldel";
            this.toolbtn_alldel.Size = new Size(100, 22);
            this.toolbtn_alldel.Text = "删除所有数据";
            this.toolbtn_alldel.Click += new EventHandler(this.toolbtn_alldel_Click);
            // 
            // toolbtn_excel
            // 
            this.toolbtn_excel.Image = MyProject.Properties.Resources.Excel;
            this.toolbtn_excel.ImageTransparentColor = Color.Magenta;
            this.toolbtn_excel.Name = "toolbtn_excel";
            this.toolbtn_excel.Size = new Size(88, 22);
            this.toolbtn_excel.Text = "导入EXCEL";
            this.toolbtn_excel.Click += new EventHandler(this.toolbtn_excel_Click);
            // 
            // toolbtn_reset
            // 
            this.toolbtn_reset.Image = MyProject.Properties.Resources.重置__2_;
            this.toolbtn_reset.ImageTransparentColor = Color.Magenta;
            this.toolbtn_reset.Name = "toolbtn_reset";
            this.toolbtn_reset.Size = new Size(76, 22);
            this.toolbtn_reset.Text = "重置数据";
            this.toolbtn_reset.Click += new EventHandler(this.toolbtn_reset_Click);
            // 
            // toolbtn_exportexcel
            // 
            this.toolbtn_exportexcel.Image = MyProject.Properties.Resources.导出1;
            this.toolbtn_exportexcel.ImageTransparentColor = Color.Magenta;
            this.toolbtn_exportexcel.Name = "toolbtn_exportexcel";
            this.toolbtn_exportexcel.Size = new Size(148, 22);
            this.toolbtn_exportexcel.Text = "导出当前数据到EXCEL";
            this.toolbtn_exportexcel.Click += new EventHandler(this.toolbtn_exportexcel_Click);
            // 
            // 一键转换ToolStripMenuItem
            // 
            this.一键转换ToolStripMenuItem.Name = "一键转换ToolStripMenuItem";
            this.一键转换ToolStripMenuItem.Size = new Size(152, 22);
            this.一键转换ToolStripMenuItem.Text = "一键转换";
            this.一键转换ToolStripMenuItem.Click += new EventHandler(this.一键转换ToolStripMenuItem_Click);
            // 
            // TitleManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new Padding(0);
            this.Name = "TitleManage";
            this.Size = new Size(793, 500);
            this.panel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_long)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.gb_timu.ResumeLayout(false);
            this.gb_timu.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
