/*
 * Shows a label whose text, bounds, colors, font and alignment come from an ini section through
 * Class_Function, and writes changes made from its context menu back to that section. SetFormat
 * must run first: it stores the section name in str and the image key in str_id, which every menu
 * handler uses. Bool_Edit turns drag-to-move on and off by attaching or detaching Class_Move
 * handlers. The background handlers clear the stored image and call SetFormat again so the stored
 * state is reapplied.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using System.Windows.Forms;

using System.Drawing;




namespace MyProject
{
    /// <summary>
    /// 显示标签
    /// </summary>
    public partial class Control_Biaoqian : System.Windows.Forms.UserControl
    {
        public Control_Biaoqian()
        {
            InitializeComponent();
        }
        #region 私有变量

        /// <summary>
        /// Ini section name set by SetFormat; every menu handler reads and writes keys under it.
        /// </summary>
        private string str;
        #region 附加数据

        /// <summary>
        /// Backing field for Str_name; the setter also copies the value into lab.Text.
        /// </summary>
        private string _str_name = "1号评委";

        /// <summary>
        /// Created on the first Bool_Edit set from the ParentForm at that moment, then reused.
        /// </summary>
        Class_Move move;
        [DefaultValue("1号评委"), Description("评委姓名"), Category("附加数据")]
        public string Str_name
        {
            set { _str_name = value; lab.Text = value; }
            get { return _str_name; }
        }

        private bool _bool_Edit=false;
        [Category("附加数据"), Description("是否可编辑"), DefaultValue(false)]
        public bool Bool_Edit
        {
            get { return _bool_Edit; }
            // The same move instance is reused on every set, so the -= calls remove the handlers
            // the += calls added, because delegates compare equal by target and method.
            set
            {
                if(move==null)
                {
                    move = new Class_Move(this.ParentForm);
                }
                if (value == true)
                {
                    // Acting only on a real change keeps handlers from being attached twice:
                    // setting true, true, false leaves none attached.
                    if (_bool_Edit == false)
                    {
                        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        lab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        lab.BackColor = Color.Red;                        
                        this.MouseDown += new System.Windows.Forms.MouseEventHandler(move.MyMouseDown);
                        this.MouseLeave += new System.EventHandler(move.MyMouseLeave);
                        this.MouseMove += new System.Windows.Forms.MouseEventHandler(move.MyMouseMove);
                    }
                }
                else
                {
                    if (_bool_Edit == true)
                    {
                        this.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        lab.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        lab.BackColor = Color.Transparent;
                        this.MouseDown -= new System.Windows.Forms.MouseEventHandler(move.MyMouseDown);
                        this.MouseLeave -= new System.EventHandler(move.MyMouseLeave);
                        this.MouseMove -= new System.Windows.Forms.MouseEventHandler(move.MyMouseMove);
                    }
                }
                // Stored after the branches so they compare against the previous value.
                _bool_Edit = value;
            }
        }
        #endregion
        /// <summary>
        /// Image key passed to SetPhoto, ChangePhoto and SetNullImage; only the "奖项" section
        /// assigns it ("4"), and other sections leave it as it was.
        /// </summary>
        string str_id;
        #endregion
        #region 公共方法
        /// <summary>
        /// 设置格式
        /// </summary>
        public void SetFormat(string strr)
        {
            try
            {
                this.Tag = strr;
                str = strr;
                switch (str)
                {
                    case "奖项":
                        {
                            str_id = "4";
                            break;
                        }
                    default:
                        break;
                }
                // A false result from SetPhoto falls back to the stored background color (default
                // "White"); otherwise the back color becomes transparent so the image shows.
                if (Class_Function.SetPhoto(this, str_id, "背景图片") == false)
                {
                    this.BackColor = Class_Function.ReadIniColor(str, "背景颜色", "White");
                }
                else
                {
                    this.BackColor = System.Drawing.Color.Transparent;
                }
                Size size = MyModule.size;
                int x, y;
                int width, height;
                // The default left centers the control in MyModule.size: a width of 1366 and a
                // control 284 wide give (1366-284)/2 = 541. The default top is 100.
                x = Class_Function.ReadIniInt(str, "left", ((size.Width - this.Width) / 2).ToString());
                y = Class_Function.ReadIniInt(str, "top", "100");
                width = Class_Function.ReadIniInt(str, "width", this.Width.ToString());
                height = Class_Function.ReadIniInt(str, "height", this.Height.ToString());

                int windows_width, windows_height;
                // The screen limits come from the "分辨率" section and default to 1366 by 768.
                windows_width = Class_Function.ReadIniInt("分辨率", "x", "1366");
                windows_height = Class_Function.ReadIniInt("分辨率", "y", "768");

                // A stored size at least as large as the screen shrinks to 75 percent: 1500 on
                // 1366 gives 1024.5, which Convert.ToInt32 rounds to even, giving 1024.
                if (width >= windows_width)
                {
                    width = System.Convert.ToInt32(windows_width * 0.75);
                }
                if (height >= windows_height)
                {
                    height = System.Convert.ToInt32(windows_height * 0.75);
                }

                // Only the left edge is checked against the screen, so x = 1300 with width 300 is
                // kept; x = 1400 becomes 1366 - 300 = 1066. Negative values clamp to 0.
                if (x > windows_width)
                {
                    x = windows_width - width;
                }
                if (x < 0)
                {
                    x = 0;
                }
                if (y > windows_height)
                {
                    y = windows_height - height;
                }
                if (y < 0)
                {
                    y = 0;
                }

                //恢复上一次记录的位置和大小
                this.SetBounds(x, y, width, height);

                //控件属性


                lab.ForeColor = Class_Function.ReadIniColor(str, "颜色", str, lab.ForeColor);

                // The label's current font and alignment serve as fallbacks when nothing is
                // stored.
                lab.Font = Class_Function.ReadIniFont(str, "字体", str, lab.Font);
                lab.TextAlign = Class_Function.ReadIniTextAlign(str, "对齐方式", str, lab.TextAlign);
            }
            catch (Exception error)
            {
                // Any exception skips the remaining steps and is shown in a message box; values
                // assigned before it stay in place.
                System.Windows.Forms.MessageBox.Show(error.Message, "提示！");
            }


        }
        #endregion

        private void 设置字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont(str, "字体", lab);
        }

        private void 设置颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor(str, "颜色", lab);
        }

        private void 设置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a successful image change makes the background transparent.
            if (Class_Function.ChangePhoto(this, str_id, "背景图片"))
            {
                this.BackColor = System.Drawing.Color.Transparent;
            }
        }

        private void 重置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the stored image is cleared, SetFormat reapplies the background color and the
            // other stored settings.
            Class_Function.SetNullImage(this, str_id, "背景图片", false);
            SetFormat(str);
        }

        /// <summary>
        /// Each alignment handler applies a ContentAlignment and writes a two-character code,
        /// vertical (上/中/下) then horizontal (左/中/右), which ReadIniTextAlign reads back in
        /// SetFormat.
        /// </summary>
        private void 左对方ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Class_Function.WriteIni(str, "对齐方式", "中左");
        }

        private void 居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Class_Function.WriteIni(str, "对齐方式", "中中");
        }

        private void 右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Class_Function.WriteIni(str, "对齐方式", "中右");
        }

        /// <summary>
        /// The field names of these menu items do not match what they do; the menu text and the
        /// handler body agree with each other.
        /// </summary>
        private void 垂直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            Class_Function.WriteIni(str, "对齐方式", "上左");
        }

        private void 直居左水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Class_Function.WriteIni(str, "对齐方式", "上中");
        }

        private void 直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            Class_Function.WriteIni(str, "对齐方式", "上右");
        }

        private void 垂直居右水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            Class_Function.WriteIni(str, "对齐方式", "下左");
        }

        private void 垂直居右水平居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            Class_Function.WriteIni(str, "对齐方式", "下中");
        }

        private void 垂直居右水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            Class_Function.WriteIni(str, "对齐方式", "下右");
        }

        private void 设置背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only when SetColor returns true are the image cleared and SetFormat re-run, so the
            // stored color is read back and applied.
            if (Class_Function.SetColor(str, "背景颜色", this))
            {
                Class_Function.SetNullImage(this, str_id, "背景图片", false);
                SetFormat(str);
            }
        }

        private void 设置背景透明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores Color.Transparent as its invariant string under the background color key
            // before clearing the image and reapplying the format.
            Class_Function.WriteIni(str, "背景颜色", new ColorConverter().ConvertToInvariantString(Color.Transparent));
            Class_Function.SetNullImage(this, str_id, "背景图片", false);
            SetFormat(str);
        }
    }
}
