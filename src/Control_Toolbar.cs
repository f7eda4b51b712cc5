/*
 * Builds the stage's formatting ToolStrip: font, style, colour, alignment and size and position
 * items, each created disabled and kept in a public field so other code can fill, read and enable
 * it. Frm_main docks one instance in its top panel and publishes it through MyModule.toolbar. The
 * constructor adds the items in one fixed order and then widens the four text boxes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// The stage's formatting toolbar. BasicControl.Control_GotFocus fills it with the font, size
    /// and place of the tile being edited.
    /// </summary>
    public class Control_Toolbar : ToolStrip
    {
        /// <summary>
        /// Every item starts with Enabled = false, and nothing in this class enables one, so the
        /// code that fills the toolbar must also enable the items it uses.
        /// </summary>
        public ToolStripComboBox cbFamily = new ToolStripComboBox { ToolTipText = "字体", Enabled = false };
        public ToolStripComboBox cbSize = new ToolStripComboBox { ToolTipText = "字号", Width = 50, Enabled = false };
        /// <summary>
        /// CheckOnClick makes these three buttons toggle their own Checked state, so bold, italic
        /// and underline can be read from Checked without a click handler.
        /// </summary>
        public ToolStripButton cbbold = new ToolStripButton("B") { CheckOnClick = true, ToolTipText = "加粗", Enabled = false };
        public ToolStripButton cbitalic = new ToolStripButton("I") { CheckOnClick = true, ToolTipText = "倾斜", Enabled = false };
        public ToolStripButton cbunderline = new ToolStripButton("U") { CheckOnClick = true, ToolTipText = "下划线", Enabled = false };
        public ToolStripButton cbfontcolor = new ToolStripButton("颜色") { Enabled = false };
        public ToolStripButton cb_horleft = new ToolStripButton("左") { ToolTipText = "水平居左", Enabled = false };
        public ToolStripButton cb_horcenter = new ToolStripButton("中") { ToolTipText = "水平居中", Enabled = false };
        public ToolStripButton cb_horright = new ToolStripButton("右") { ToolTipText = "水平居右", Enabled = false };
        public ToolStripButton cb_vertop = new ToolStripButton("上") { ToolTipText = "垂直居上", Enabled = false };
        public ToolStripButton cb_verbottom = new ToolStripButton("下") { ToolTipText = "垂直居下", Enabled = false };
        public ToolStripButton toolStripButton4 = new ToolStripButton("背景") { Enabled = false };
        public ToolStripDropDownButton toolStripDropDownButton1 = new ToolStripDropDownButton("对齐") { Enabled = false };
        /// <summary>
        /// These boxes hold plain text, so code that reads a width, height or position from them
        /// has to parse it.
        /// </summary>
        public ToolStripTextBox txt_width = new ToolStripTextBox { ToolTipText = "宽", Width = 40, Enabled = false };
        public ToolStripTextBox txt_height = new ToolStripTextBox { ToolTipText = "高", Width = 40, Enabled = false };
        public ToolStripTextBox txt_hor = new ToolStripTextBox { ToolTipText = "左", Width = 40, Enabled = false };
        public ToolStripTextBox txt_ver = new ToolStripTextBox { ToolTipText = "上", Width = 40, Enabled = false };

        public Control_Toolbar()
        {
            // The array order is the order shown on the strip, left to right; a field left out of
            // it would never appear.
            Items.AddRange(new ToolStripItem[] { cbFamily, cbSize, cbbold, cbitalic, cbunderline, cbfontcolor,
                cb_horleft, cb_horcenter, cb_horright, cb_vertop, cb_verbottom, toolStripButton4, toolStripDropDownButton1,
                txt_width, txt_height, txt_hor, txt_ver });
            // Mono sizes a ToolStripTextBox from its TextBox's preferred width, which is 0 there.
            foreach (ToolStripTextBox box in new[] { txt_width, txt_height, txt_hor, txt_ver })
            {
                // Width 40 matches the Width set on each box; a minimum height of 0 leaves the
                // height to the strip.
                box.TextBox.MinimumSize = new Size(40, 0);
            }
        }
    }
}
