/*
 * A user control that shows one label whose text, font, colour, alignment, background, position
 * and size come from settings read through Class_Function under the section name passed to
 * SetFormat. SetFormat must run before the context-menu handlers, because it sets str and str_id,
 * which they all use. Each handler changes one setting, writes it back under str, and the
 * background handlers then call SetFormat again so the whole look is rebuilt from the stored
 * values. Bool_Edit switches a drag mode in which a shared Class_Move instance receives the
 * control's mouse events.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
namespace MyProject
{
    //连动位置标签
    public partial class Control_Biaoqian : System.Windows.Forms.UserControl
    {
        private string _str_name;
        [Description("评委姓名"), DefaultValue("1号评委"), Category("附加数据")]
        public string Str_name
        {
            get {return _str_name; }
            // The setter also replaces the label text, overwriting the text set by the designer.
            set { _str_name = value; lab.Text = value; }
        }

        /// <summary>
        /// Section name given to SetFormat; it stays null until SetFormat runs, so every read and
        /// write before then uses a null section.
        /// </summary>
        private string str;

        private bool _bool_Edit=false;

        [Description("是否可编辑"), DefaultValue(false), Category("附加数据")]
        public bool Bool_Edit
        {
            get   {  return _bool_Edit;   }
            set
            {
                // The mover is created once, with whatever ParentForm is at the first set, and
                // then reused so the same handlers can later be unsubscribed.
                if (move == null) { move = new Class_Move(this.ParentForm); }
                // Only a real change of state acts: setting true twice does not subscribe the
                // mouse handlers twice, and setting false when already false does nothing.
                if (value && _bool_Edit == false)
                {
                    this.BorderStyle = BorderStyle.FixedSingle;
                    lab.BorderStyle = BorderStyle.FixedSingle;
                    lab.BackColor = Color.Red;
                    this.MouseDown += move.MyMouseDown;
                    this.MouseLeave += move.MyMouseLeave;
                    this.MouseMove += move.MyMouseMove;
                }
                if (value == false && _bool_Edit)
                {
                    this.BorderStyle = BorderStyle.None;
                    lab.BorderStyle = BorderStyle.None;
                    lab.BackColor = Color.Transparent;
                    this.MouseDown -= move.MyMouseDown;
                    this.MouseLeave -= move.MyMouseLeave;
                    this.MouseMove -= move.MyMouseMove;
                }
                _bool_Edit = value;
            }
        }

        private Class_Move move;//控件移动类

        public Control_Biaoqian()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Assigned only when the section is "奖项" (to "4"); for any other section it keeps its
        /// previous value, which is null on a new control, and that value is what the
        /// background-image calls receive.
        /// </summary>
        private string str_id;

        public void SetFormat(string strr)
        {
            //加载所有设置
            try
            {
                this.Tag = strr;
                str = strr;

                switch (strr)
                {
                    case "奖项": str_id = "4";   break;
                }
                //设置背景
                if (Class_Function.SetPhoto(this, str_id, "背景图片"))
                {   
                    // A loaded background image makes the control transparent; otherwise the
                    // stored background colour is used, defaulting to White.
                    this.BackColor = Color.Transparent;  
                }
                else 
                {  
                    this.BackColor = Class_Function.ReadIniColor(str, "背景颜色", "White");  
                }
                //设置尺寸
                int _left = Class_Function.ReadIniInt(str, "left", "0");
                int _top = Class_Function.ReadIniInt(str, "top", "0");
                int _width = Class_Function.ReadIniInt(str, "width", "400");
                int _height = Class_Function.ReadIniInt(str, "height", "200");
                int _sx = Class_Function.ReadIniInt("分辨率", "x", "1024");
                int _sy = Class_Function.ReadIniInt("分辨率", "y", "768");
                // Sizes are clamped to the stored resolution: with 1024x768 and a stored width of
                // 1200, width becomes 768 (1024 × 0.75); a stored left of 1100 then becomes 1024 −
                // 768 = 256, and negative left or top become 0.
                if (_width >= _sx) { _width = Convert.ToInt32(_sx * 0.75); }
                if (_height >= _sy) { _height = Convert.ToInt32(_sy * 0.75); }
                if (_left > _sx) { _left = _sx - _width; }
                if (_left < 0) { _left = 0; }
                if (_top > _sy) { _top = _sy - _height; }
                if (_top < 0) { _top = 0; }
                this.SetBounds(_left, _top, _width, _height);
                //其他设置
                lab.ForeColor = Class_Function.ReadIniColor(str, "颜色", "Black");
                lab.Font = Class_Function.ReadIniFont(str, "字体", "微软雅黑, 14pt, style=Bold");
                // The two-character codes written by the alignment handlers (vertical part first,
                // then horizontal) are what this call reads back; the default "中中" matches the
                // centre handler.
                lab.TextAlign = Class_Function.ReadIniTextAlign(str, "对齐方式", "中中");
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "提示！"); }
        }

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
            // The control is made transparent only when ChangePhoto reports success; otherwise the
            // current background is kept.
            if (Class_Function.ChangePhoto(this, str_id, "背景图片"))
            {
                this.BackColor = Color.Transparent;
            }
        }

        private void 重置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the image is cleared, SetFormat reapplies every setting, so the background
            // falls back to the stored colour.
            Class_Function.SetNullImage(this, str_id, "背景图片",false);
            SetFormat(str);
        }

        /// <summary>
        /// Each alignment handler applies its alignment at once and stores the matching code, so
        /// the choice survives the next SetFormat.
        /// </summary>
        private void 左对方ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.MiddleLeft;
            Class_Function.WriteIni(str, "对齐方式", "中左");
        }

        private void 居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.MiddleCenter;
            Class_Function.WriteIni(str, "对齐方式", "中中");
        }

        private void 右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.MiddleRight;
            Class_Function.WriteIni(str, "对齐方式", "中右");
        }

        private void 垂直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.TopLeft;
            Class_Function.WriteIni(str, "对齐方式", "上左");
        }

        private void 直居左水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.TopCenter;
            Class_Function.WriteIni(str, "对齐方式", "上中");
        }

        private void 直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.TopRight;
            Class_Function.WriteIni(str, "对齐方式", "上右");
        }

        private void 垂直居右水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.BottomLeft;
            Class_Function.WriteIni(str, "对齐方式", "下左");
        }

        private void 垂直居右水平居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.BottomCenter;
            Class_Function.WriteIni(str, "对齐方式", "下中");
        }

        private void 垂直居右水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.BottomRight;
            Class_Function.WriteIni(str, "对齐方式", "下右");
        }

        private void 设置背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The image is cleared only when SetColor returns true; SetFormat then rebuilds the
            // control so the new colour shows instead of the old image.
            if (Class_Function.SetColor(str, "背景颜色", this))
            {
                Class_Function.SetNullImage(this, str_id, "背景图片",false);
                SetFormat(str);
            }
        }

        private void 设置背景透明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Transparent is stored as an invariant colour string so the next SetFormat reads it
            // back as the background colour once the image has been removed.
            Class_Function.WriteIni(str, "背景颜色", new ColorConverter().ConvertToInvariantString(Color.Transparent));
            Class_Function.SetNullImage(this, str_id, "背景图片", false);
            SetFormat(str);
        }
    }

    /// <summary>
    /// Event data holding a single integer Value, which is set after construction.
    /// </summary>
    public class ValueEventArgs : EventArgs
    {
        public int Value { get; set; }

        public ValueEventArgs()
        {
        }
    }  
}
