/*
 * Manages the 题库 table in a paged grid: rows are loaded with 题目 decrypted for display, shown 100
 * per page, and the side panel edits the selected row. Buttons add, delete, clear, reset, import
 * from Excel or a Word dialog, generate numbered entries and export. Each load fills dt; InitData
 * computes the page counts and LoadData copies one page into dtTemp, which the grid is bound to,
 * so a grid row index indexes dtTemp and, offset by the page start, dt. Editing starts with 修改 or
 * 添加, which call jingyong(false) and set biaoshi; 保存 then runs updatasql or addsql, and 取消 returns
 * to read-only mode. Text goes through MyMc.Encrypt before it is written and Decrypt after it is
 * read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Management;
using Paway.Windows.Forms;

namespace MyProject
{
    public partial class TitleManage : UserControl
    {
        #region 自定义整体变量
        /// <summary>
        /// Database helper used by every load and write in this control.
        /// </summary>
        private MyModule MyMc = new MyModule();  //实例化数据模块
        /// <summary>
        /// The whole list currently shown, with 题目 decrypted and 序号 filled in; paging, delete,
        /// update and export all work on it, and a search replaces it with the matching rows.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// id of the last selected row, read from the hidden ID column; delete, update and the
        /// picture buttons use it.
        /// </summary>
        private int id_timu;
        /// <summary>
        /// Set only through jingyong; the grid's CellEnter, the Delete key and the context menu all
        /// check it.
        /// </summary>
        public bool bj = false;   //true表示正在编辑
        private int flag;
        /// <summary>
        /// Grid row of the current selection, which is also its index in dtTemp.
        /// </summary>
        private int rowIndex;
        private string sqlstr;
        /// <summary>
        /// Pending save mode: 1 after 修改, 2 after 添加; bt_keep_Click branches on it.
        /// </summary>
        public int biaoshi = 0;
        private string str;
        #endregion

        #region 分页变量
        private int pageSize;
        /// <summary>
        /// Row count of dt.
        /// </summary>
        private int nMax;
        private int pageCount;
        /// <summary>
        /// 1-based page being shown.
        /// </summary>
        private int pageCurrent;
        /// <summary>
        /// Index in dt of the first row LoadData copies; callers set it to pageSize * (pageCurrent
        /// - 1) first, and LoadData leaves it one past the last copied row.
        /// </summary>
        private int nCurrent;
        /// <summary>
        /// The current page's rows; the grid's DataSource.
        /// </summary>
        private DataTable dtTemp;
        #endregion

        public TitleManage()
        {
            InitializeComponent();
        }
        #region 自定义控件事件
        //自定义一个委托
        public delegate void BtnClickHandle(object sender, EventArgs e);

        //委托类型的事件
        public event BtnClickHandle UserControlBtnClicked;

        private void btn_edit_Click(object sender, EventArgs e)
        {
            // With no subscribers nothing is raised.
            if (this.UserControlBtnClicked != null)
            {
                // Handlers get the button as sender but a fresh EventArgs.
                this.UserControlBtnClicked(sender, new System.EventArgs());
            }
        }
        #endregion

        private void cmb_kemu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string strKemu = "";
                // A blank item leaves the grid as it is.
                if (string.IsNullOrEmpty(cmb_kemu.SelectedItem.ToString()))
                {
                    return;
                }
                // Compared by reference; it matches the "全部" item because InitDataGrid adds that
                // same literal. This choice lists only rows with a non-empty 奖项, unlike
                // InitDataGrid's unfiltered load.
                if (cmb_kemu.SelectedItem == (object)"全部")
                {
                    strKemu = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 where 奖项<>''";
                }
                else
                {
                    // Single quotes in the item are doubled so the name stays inside the SQL
                    // string.
                    strKemu = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 where 奖项='" + cmb_kemu.SelectedItem.ToString().Replace("'", "''") + "' ";
                }
                this.dt = this.MyMc.getDataTable(strKemu);
                // 题目 is decrypted in memory so the grid, search and edit box see plain text; 序号
                // counts across the whole list, so page 2 starts at 101.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.dt.Rows[i]["题目"] = this.MyMc.Decrypt(this.dt.Rows[i]["题目"].ToString());
                    this.dt.Rows[i]["序号"] = (i + 1);
                }

                //数据绑定
                InitData();
                // id is kept for delete, update and pictures but not shown.
                dataGridView2.Columns["ID"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }

        public void InitDataGrid()
        {
            try
            {
                // Rebuilds both combo boxes from the database before loading; the blank 备注 entry
                // lets a 备注 be cleared.
                this.MyMc.KemuInfo(this.cmb_kemu, "select distinct 奖项 from 题库 where 奖项<>'' ",0);
                this.cmb_kemu.Items.Add("全部");
                MyMc.KemuInfo(cmb_beizhu,"select 名称 from 环节设置 order by id",0);
                cmb_beizhu.Items.Add("");

                // Loads every row, including those with an empty 奖项.
                string strKemu = "select 奖项, id,'' as 序号, 题目 ,是否选择,备注 from 题库 ";
                this.dt = this.MyMc.getDataTable(strKemu);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["题目"] = MyMc.Decrypt(dt.Rows[i]["题目"].ToString());
                    dt.Rows[i]["序号"] = (i + 1);
                }

                //数据绑定
                InitData();
                dataGridView2.Columns["ID"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }
        #region 根据datatable填充datagried
        /// <summary>
        /// Resets paging to page 1 over dt and shows it; every reload and search ends here.
        /// </summary>
        private void InitData()
        {
            // 设置每页显示记录数
            pageSize = 100;
            // 求总记录数
            nMax = dt.Rows.Count;
            // 求总页数和当前页位置
            pageCount = nMax / pageSize;
            // e.g. 250 rows: 250 / 100 = 2 with remainder 50, which adds a page, giving 3.
            if (nMax % pageSize > 0)
                pageCount++;
            // The pager is hidden when everything fits on one page or there are no rows.
            if (pageCount <= 1)
            {
                panel8.Visible = false;
            }
            else
            {
                panel8.Visible = true;
            }

            pageCurrent = 1;
            nCurrent = 0;

            // 调用分页控制函数
            LoadData();

            // Sorting is turned off so the grid keeps dtTemp's row order; the row index arithmetic
            // in xuanzhong, deletesql and updatasql depends on it.
            for (int i = 0; i < dataGridView2.Columns.Count; i++)
            {
                dataGridView2.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Copies the rows from nCurrent up to the page end out of dt into a fresh schema clone and
        /// binds it to the grid.
        /// </summary>
        private void LoadData()
        {
            int start = 0;
            int end = 0;

            // 新建一个空表
            this.dtTemp = this.dt.Clone();
            // The last page ends at nMax, any other at a full page: with 250 rows, page 2 copies
            // 100 to 199 and page 3 copies 200 to 249.
            if (this.pageCurrent == this.pageCount)
            {
                end = this.nMax;
            }
            else
            {
                end = pageSize * this.pageCurrent;
            }
            start = this.nCurrent;

            // 求总页数和当前页数
            this.lblPageCount.Text = this.pageCount.ToString();
            this.txtCurrentPage.Text = System.Convert.ToString(this.pageCurrent);

            // 没有数据时清空显示
            if (dt.Rows.Count <= 0)
            {
                // This return must come before the loop: with no rows pageCount is 0, so the page
                // test above failed and end is 100.
                dataGridView2.DataSource = this.dtTemp;
                empty();
                return;
            }

            // Clone copied only the schema; ImportRow copies each row's values into the page
            // table.
            for (int i = start; i < end; i++)
            {
                this.dtTemp.ImportRow(this.dt.Rows[i]);
                nCurrent++;
            }
            dataGridView2.DataSource = this.dtTemp;
        }
        private void btn_up_Click(object sender, EventArgs e)
        {
            this.pageCurrent--;
            // Stepping below page 1 restores it and only shows a notice.
            if (this.pageCurrent <= 0)
            {
                this.pageCurrent = 1;
                Paway.Windows.Forms.Frm_msg.show("提示", "已经是第一页，请点击“下一页”查看！", 1);
                return;
            }
            // e.g. moving from page 3 to 2 sets nCurrent to 100.
            this.nCurrent = pageSize * (this.pageCurrent - 1);
            LoadData();
        }
        private void btn_down_Click(object sender, EventArgs e)
        {
            this.pageCurrent++;
            // Past the last page pageCurrent is restored and a notice shown without reloading.
            if (this.pageCurrent > this.pageCount)
            {
                this.pageCurrent = this.pageCount;
                Paway.Windows.Forms.Frm_msg.show("提示", "已经是最后一页，请点击“上一页”查看！", 1);
                return;
            }
            this.nCurrent = pageSize * (this.pageCurrent - 1);
            LoadData();
        }
        private void btn_first_Click(object sender, EventArgs e)
        {
            // Going to page 1 runs InitData, which also recomputes the counts.
            if (this.pageCurrent != 1)
            {
                InitData();
            }
        }
        private void btn_last_Click(object sender, EventArgs e)
        {
            if (this.pageCurrent != this.pageCount)
            {
                this.pageCurrent = this.pageCount;
                // e.g. with 3 pages, nCurrent = 100 * 2 = 200.
                this.nCurrent = pageSize * (this.pageCurrent - 1);
                LoadData();
            }
        }
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            int page;
            // Only whole numbers from 1 to pageCount are accepted; anything else, a blank box
            // included, gets a message and nothing changes.
            if (!int.TryParse(txtCurrentPage.Text.Trim(), out page) || page > this.pageCount || page <= 0)
            {
                Paway.Windows.Forms.Frm_msg.show("提示", "页码填写错误！", 1, new System.Drawing.Size(280, 160));
                return;
            }
            this.pageCurrent = page;
            this.nCurrent = pageSize * (this.pageCurrent - 1);
            LoadData();
        } 
        #endregion
        #region 数据选择
        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While editing, the selection is forced back to the edited row, so the side panel and
            // id_timu keep pointing at it.
            if (bj)
            {
                Frm_msg.show("提示！", "正在编辑题目，不能选择其它题目！", 1);
                dataGridView2.Rows[rowIndex].Selected = true;
                return;
            }
            xuanzhong(dataGridView2);
        }
        /// <summary>
        /// Shows the current grid row's content, 备注 and picture in the side panel; cancel also
        /// calls it to restore the fields.
        /// </summary>
        private void xuanzhong(DataGridView nn)
        {
            try
            {
                // An empty page clears the side panel instead.
                if (this.dtTemp.Rows.Count <= 0)
                {
                    empty();
                    return;
                }

                rowIndex = nn.CurrentCell.RowIndex;
                if (rowIndex < 0)
                {
                    return;
                }

                // A row marked Deleted can no longer be read by column, so it is skipped.
                if (dtTemp.Rows[rowIndex].RowState == DataRowState.Deleted)
                {
                    return;
                }

                id_timu = int.Parse(nn["ID", rowIndex].Value.ToString());
                this.txt_timu.Text = dtTemp.Rows[rowIndex]["题目"].ToString();

                cmb_beizhu.Text = dtTemp.Rows[rowIndex]["备注"].ToString();

                // The picture is looked up by id and table name; if none is found the built-in
                // placeholder is shown.
                if (!Class_Function.SetPhoto(this.pic_image, id_timu.ToString(), "题库"))
                {
                    this.pic_image.BackgroundImage = global::MyProject.Properties.Resources.nophoto;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }
        /// <summary>
        /// Clears only the text and 备注 boxes; the picture stays.
        /// </summary>
        public void empty()
        {
            this.txt_timu.Text = "";
            cmb_beizhu.Text = "";
        } 
        #endregion
        #region 基础操作

        /// <summary>
        /// 控件状态的转换
        /// </summary>
        /// <param name="whether">false为可编辑状态，为TRUE为只读状态</param>
        private void jingyong(Boolean whether)
        {
            // The picture group is usable only while browsing, the 备注 panel only while editing.
            this.groupBox2.Enabled = whether;
            panel12.Enabled = !whether;
            this.txt_timu.ReadOnly = whether;
            foreach (Control a in panel7.Controls)
            {
                a.Enabled = whether;
            }
            // These run after the loop, which also set 保存 and 取消 as panel7 children, so they end
            // up opposite to the other buttons.
            this.bt_keep.Enabled = !whether;
            this.bt_cancel.Enabled = !whether;
            bj = !whether;
        }
        /// <summary>
        /// 更新
        /// </summary>
        private void btn_updata_Click(object sender, EventArgs e)
        {
            // Editing needs a shown row.
            if (dataGridView2.Rows.Count <= 0)
            {
                return;
            }
            jingyong(false);
            biaoshi = 1;
        }
        /// <summary>
        /// 添加按钮
        /// </summary>
        private void bt_add_Click(object sender, EventArgs e)
        {
            // The boxes are cleared for the new entry; id_timu and rowIndex still refer to the
            // previous selection.
            this.empty();

            jingyong(false);
            this.biaoshi = 2;
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void bt_keep_Click(object sender, EventArgs e)
        {
            bool result = false;
            if (biaoshi == 1)
            {
                result = updatasql();
            }
            if (biaoshi == 2)
            {
                result = addsql();
            }
            // On failure jingyong is not called, so the control stays in editing mode and the user
            // can correct the entry or cancel.
            if (result)
            {
                jingyong(true);
                if (biaoshi == 2)
                {
                    // After an add the full list is reloaded and the last page shown; an update
                    // keeps the current page because updatasql already patched both tables.
                    InitDataGrid();
                    btn_last_Click(sender, e);
                    return;
                }
            }
            else
            {
                if (biaoshi == 1)
                {
                    Paway.Windows.Forms.Frm_msg.show("提示", "更新失败！", 1, new System.Drawing.Size(280, 160));
                }
                if (biaoshi == 2)
                {
                    Paway.Windows.Forms.Frm_msg.show("提示", "添加失败！", 1, new System.Drawing.Size(280, 160));
                }
            }

        }
        /// <summary>
        /// 删除
        /// </summary>
        private void deletesql(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView2.Rows.Count <= 0)
                {
                    return;
                }
                // -1 means no row is selected.
                if (rowIndex == -1)
                {
                    Paway.Windows.Forms.Frm_msg.show("提示", "请选择一条记录！", 1, new System.Drawing.Size(280, 160));
                    return;
                }

                // id_timu is an int, so the concatenated statement holds only digits.
                string str = "delete from 题库  where id =" + id_timu;
                MyMc.getsqlcom(str);
                // The row is removed from the database first, then from dt (before the grid can move
                // rowIndex), then from the page copy.
                this.dt.Rows.RemoveAt(pageSize * (this.pageCurrent - 1) + rowIndex);
                // The dt index above is the page start plus the grid row, e.g. row 5 on page 2 is
                // 105; nMax follows the new count so a later last page ends correctly.
                this.nMax = this.dt.Rows.Count;
                // AcceptChanges drops it from the table, so later rows shift up one index.
                dtTemp.Rows[rowIndex].Delete();
                dtTemp.AcceptChanges();
                // When the page's last row goes, the side panel is cleared.
                if (this.dtTemp.Rows.Count <= 0)
                {
                    empty();
                }
                Paway.Windows.Forms.Frm_msg.show("提示", "删除成功！", 1, new System.Drawing.Size(280, 160));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private bool updatasql()
        {

            string updatastr = "";
            int rowIndex;
            OleDbConnection con;
            OleDbCommand cmd;
            try
            {
                // The row selected when editing began; a click on another row is refused meanwhile.
                rowIndex = this.rowIndex;
                // id_timu is an int; the two placeholders take the new text and 备注.
                updatastr = " update 题库 set 题目=?,备注=? where id =" + id_timu + "";
                con = MyModule.getcon();
                cmd = new OleDbCommand(updatastr, con);
                // OleDb binds parameters by position, not by name, so these two must stay in the
                // order of the placeholders; the text is stored encrypted.
                cmd.Parameters.AddWithValue("?", this.MyMc.Encrypt(txt_timu.Text.ToString()));
                cmd.Parameters.AddWithValue("?", cmb_beizhu.Text);
                cmd.ExecuteNonQuery();
                MyModule.con_close();

                // The page copy changes, and dt with it, so paging away and back shows the edit.
                dtTemp.Rows[rowIndex]["题目"] = this.txt_timu.Text.ToString();
                dtTemp.Rows[rowIndex]["备注"] = this.cmb_beizhu.Text.ToString();
                // Same page-start offset as in deletesql.
                this.dt.Rows[pageSize * (this.pageCurrent - 1) + rowIndex].ItemArray = dtTemp.Rows[rowIndex].ItemArray;

                Paway.Windows.Forms.Frm_msg.show("提示!", "更新成功!", 1);
                return true;
            }
            catch (Exception)
            {
                // Any failure returns false and bt_keep_Click shows the update-failed notice; the
                // exception text is not shown.
                return false;

            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        private bool addsql()
        {
            try
            {
                // Blank or whitespace-only text is refused and focus returns to the box;
                // bt_keep_Click then also shows the add-failed notice.
                if (txt_timu.Text.Trim() == "")
                {
                    Paway.Windows.Forms.Frm_msg.show("提示!", "请输入内容!", 1);
                    txt_timu.Focus();
                    return false;
                }

                string addstr = " insert into 题库 (题目,备注) "
                                + "values (?,?)";
                OleDbConnection con = MyModule.getcon();
                OleDbCommand cmd = new OleDbCommand(addstr, con);
                // Same positional binding and encryption as in updatasql; only 题目 and 备注 are
                // written.
                cmd.Parameters.AddWithValue("?", MyMc.Encrypt(txt_timu.Text.ToString()));
                cmd.Parameters.AddWithValue("?", cmb_beizhu.Text);
                cmd.ExecuteNonQuery();
                MyModule.con_close();

                Paway.Windows.Forms.Frm_msg.show("提示!", "添加成功!", 1);

                return true;
            }
            catch (Exception ex)
            {
                // Here the error text is shown, followed by the add-failed notice from
                // bt_keep_Click.
                MessageBox.Show(ex.Message, "提示！");
                return false;
            }
        }
        #endregion
        #region 其他控件操作
        #region 取消修改
        private void button1_Click(object sender, EventArgs e)
        {
            // Leaves editing and refills the side panel from the selected row, dropping typed
            // changes.
            jingyong(true);
            xuanzhong(dataGridView2);
        }
        #endregion
        #region 清空
        /// <summary>
        ///  清空
        /// </summary>
        private void bt_data_Click(object sender, EventArgs e)
        {
            if (dataGridView2.Rows.Count <= 0)
            {
                return;
            }
            // Proceeds only when the confirmation returns true.
            if (Frm_msg.show("提示！", "您确定要清空所有数据吗？", 2))
            {
                // Deletes every row in 题库, not only those listed. In the grid, the current page
                // table is cleared, then the list is reloaded so no other page is left.
                MyMc.getsqlcom("delete from 题库 ");
                Paway.Windows.Forms.Frm_msg.show("提示！", "数据删除完成！", 1);

                DataTable insideTable = (DataTable)dataGridView2.DataSource;
                insideTable.Rows.Clear();
                dataGridView2.DataSource = insideTable;
                InitDataGrid();
                // The side panel still held an old row, so it is cleared last.
                empty();
            }

        }
        #endregion

        #region 从Excel中导入数据
        /// <summary>
        /// 从Excel中导入数据
        /// </summary>
        private void bt_excel_Click(object sender, EventArgs e)
        {
            try
            {
                //选取文件路径
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "文档(*.xls;*.xlsx)|*.xls;*.xlsx;";

                DialogResult dr = ofd.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    return;
                }
                //判断选择的Excel的类型
                string extension = System.IO.Path.GetExtension(ofd.FileName);
                string strConn = "";
                //设置接连字符串
                //根据扩展名的不同连接接数据源的字符串不同
                if (string.Equals(extension, ".xls", StringComparison.CurrentCultureIgnoreCase))
                {
                    // .xls goes through the Jet provider and any other extension through ACE;
                    // HDR=YES takes the first row as column names and IMEX=1 reads mixed columns
                    // as text.
                    strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ofd.FileName + ";Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1\"";
                }
                else
                {
                    strConn = "Provider=Microsoft.Ace.OleDb.12.0;data source=" + ofd.FileName + ";Extended Properties='Excel 12.0; HDR=YES; IMEX=1'";
                }
                using (OleDbConnection con = new OleDbConnection(strConn))
                {
                    //创建数据集
                    DataSet ds = new DataSet();
                    //创建字符串保存查询的sql语句  sheet默认是1
                    string sql = "";
                    //初始化适配器
                    OleDbDataAdapter oada = null;
                    // Only the sheet named sheet1 is read; a workbook without it fails at Fill and
                    // the outer catch shows the message.
                    sql = string.Format("select * from [{0}$]", "sheet1");
                    oada = new OleDbDataAdapter(sql, con);
                    //填充数据
                    oada.Fill(ds, "sheet1");

                    //获取DataTable  Excel中必须有sheet1
                    DataTable dt = ds.Tables["sheet1"];
                    // The header row must contain 内容; other columns are ignored.
                    if (!dt.Columns.Contains("内容"))
                    {
                        Paway.Windows.Forms.Frm_msg.show("提示!", "表格中没有用户名,无法导入!", 1);
                        return;
                    }
                    //将Datatable中的每一行数据导入数据库
                    if (dt.Rows.Count > 0)
                    {
                        try
                        {
                            // Each row is its own insert, so rows written before a failure stay
                            // written.
                            OleDbConnection conn = MyModule.getcon();
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                //表格中的标题必须是 内容
                                string sql1 = " insert into 题库 (题目类型,题目) " 
                                              +"values (?,?)";
                                OleDbCommand cmds = new OleDbCommand(sql1, conn);
                                // 题目类型 gets MyModule.Str_huanjiename, or an empty string when it
                                // is null; the content is encrypted as in addsql.
                                cmds.Parameters.AddWithValue("?", MyModule.Str_huanjiename ?? "");
                                cmds.Parameters.AddWithValue("?", MyMc.Encrypt(dt.Rows[i]["内容"].ToString()));

                                cmds.ExecuteNonQuery();

                            }
                            //关闭数据库
                            MyModule.con_close();
                            Paway.Windows.Forms.Frm_msg.show("提示!", "数据导入成功！", 1);
                            InitDataGrid();
                            return;

                        }
                        catch (Exception ex)
                        {
                            // The full exception text is appended to the notice.
                            Paway.Windows.Forms.Frm_msg.show("提示!", "数据导入失败！！请检查数据格式是否正确！！\n\r " + ex.ToString(), 1);
                            return;

                        }
                    }
                    else
                    {
                        Paway.Windows.Forms.Frm_msg.show("提示!", "请检查你的Excel中是否存在数据!", 1);
                        return;
                    }

                }
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示!", ex.Message, 1);
            }
        }

        #endregion
        #region word题目导入
        private void bt_word_Click(object sender, EventArgs e)
        {
            // The import dialog opens only when MyMc.panduan() returns true.
            if (!MyMc.panduan())
            {
                return;
            }
            // The dialog is modal; the list is reloaded after it closes, whatever it did.
            ImportWordFrm iwf = new ImportWordFrm(MyModule.Str_huanjiename,MyModule.Str_childhuanjiename);
            iwf.ShowDialog();
            InitDataGrid();
        } 
        #endregion
        #region 数据键盘删除
        private void dataGridView4_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only Delete on its own deletes, and not while an
            // entry is being edited.
            if (e.KeyData == Keys.Delete && !bj)
            {
                deletesql(sender, e);
            }
        }

        #endregion
        #region 右键菜单操作
        private void tl_xiugai_Click(object sender, EventArgs e)
        {
            // Context-menu actions do nothing while editing.
            if (bj)
            {
                return;
            }
            btn_updata_Click(sender, e);
        }
        private void tl_del_Click(object sender, EventArgs e)
        {
            if (bj)
            {
                return;
            }
            deletesql(sender, e);
        }
        #endregion
        #region 按照查询条件进行搜索

        private void btn_search_Click(object sender, EventArgs e)
        {
            string strTemp = txt_search.Text.Trim();
            DataRow[] drsTemp;
            if (string.IsNullOrEmpty(strTemp))
            {
                Frm_msg.show("提示!", "请输入查询条件!", 1);
                return;
            }

            // Reloading first makes the search cover the whole table, not the previous result or
            // the chosen 奖项; with no match the full list stays shown. For the filter, typing 50%
            // gives like '%50[%]%'.
            this.InitDataGrid();
            // Single quotes are doubled for the filter expression. A *, %, [ or ] typed by the user
            // is bracketed, so it matches itself.
            drsTemp = dt.Select("题目 like '%" + System.Text.RegularExpressions.Regex.Replace(strTemp.Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'");
            if (drsTemp.Length <= 0)
            {
                Paway.Windows.Forms.Frm_msg.show("提示", "没有查到有关这个题目的任何信息!", 1);
                return;
            }
            // dt now holds only the matches, so paging, delete, update and export work on the
            // result until the next reload.
            dt = dt.Clone();
            foreach (DataRow drTemp in drsTemp)
            {
                dt.ImportRow(drTemp);
            }
            InitData();
            dataGridView2.Focus();
            if (dataGridView2.Rows.Count > 0)
            {
                dataGridView2.Rows[0].Selected = true;
            }

        }
        #endregion
        #region 显示所有数据
        private void btn_all_Click(object sender, EventArgs e)
        {
            this.InitDataGrid();
        }
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btn_search_Click(sender, e);
            }
        } 
        #endregion

        #endregion
        #region 图片操作
        private void btn_addimage_Click(object sender, EventArgs e)
        {
            // Works on the row last selected, keyed by id_timu and the table name.
            Class_Function.ChangePhoto(this.pic_image, id_timu.ToString(), "题库");
        }

        private void btn_resetimage_Click(object sender, EventArgs e)
        {
            Class_Function.SetNullImage(this.pic_image, id_timu.ToString(), "题库", true);
        }
        #endregion
        #region 制作序列
        private void btn_make_Click(object sender, EventArgs e)
        {
            string strSql="";

            // Inserts txt_num entries numbered from 1 and zero-padded to txt_long digits: count 3,
            // length 4 gives 0001, 0002, 0003; PadLeft never shortens a longer number.
            for (decimal j = 1; j <= this.txt_num.Value; j++)
            {
                // Only 题目 is set; each value is encrypted and inserted by its own statement, with
                // one reload after the loop.
                strSql = "insert into 题库 (题目) values ('"+MyMc.Encrypt(j.ToString().PadLeft(int.Parse(txt_long.Value.ToString()),'0'))+"')";
                MyMc.getsqlcom(strSql);
            }
            InitDataGrid();
        }
        #endregion

        #region 重置数据
        private void btn_reset_Click(object sender, EventArgs e)
        {
            if (Frm_msg.show("提示！", "您确定要重置所有数据吗？", 2))
            {
                // Clears 是否选择 and 奖项 on every row; afterwards the 奖项 list holds only "全部", which
                // then matches no row, while the reload shows them all.
                string sql = "update 题库 set 是否选择=false,奖项=''";
                MyMc.getsqlcom(sql);
                Paway.Windows.Forms.Frm_msg.show("提示！", "重置成功！", 1);
                InitDataGrid();
            }
        }
        #endregion
        #region 导出当前datagridview数据
        private void qqButton1_Click(object sender, EventArgs e)
        {
            // Exports dt, meaning every row of the current list or search result across all pages,
            // not only the visible page.
            this.MyMc.ExportExcel(this.dt);
        } 
        #endregion
    }
}
