// Stand-in for Paway.Windows.Forms, a UI library that no package registry serves.
// Only the members the program calls: QQButton, QQTabControl, Frm_msg.show and Pro_Base.
using System.Drawing;
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    /// <summary>
    /// A Button that shows NormalImage, MoveImage while the mouse is over it and DownImage while it
    /// is pressed.
    /// </summary>
    public class QQButton : Button
    {
        Image _normalImage;
        public Image DownImage { get; set; }
        public Image MoveImage { get; set; }
        public Image NormalImage
        {
            get { return _normalImage; }
            set { _normalImage = value; BackgroundImage = value; }
        }
        public bool IsShowBorder
        {
            get { return FlatAppearance.BorderSize > 0; }
            set { FlatStyle = FlatStyle.Flat; FlatAppearance.BorderSize = value ? 1 : 0; }
        }
        public QQButton()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
        }
        protected override void OnMouseEnter(System.EventArgs e)
        {
            BackgroundImage = MoveImage ?? NormalImage;
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(System.EventArgs e)
        {
            BackgroundImage = NormalImage;
            base.OnMouseLeave(e);
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            BackgroundImage = DownImage ?? NormalImage;
            base.OnMouseDown(mevent);
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            BackgroundImage = MoveImage ?? NormalImage;
            base.OnMouseUp(mevent);
        }
    }

    public class QQTabControl : TabControl
    {
    }

    /// <summary>
    /// A modal message: mode 1 has OK and returns true; mode 2 has OK and Cancel and returns true
    /// for OK.
    /// </summary>
    public class Frm_msg : Form
    {
        public Frm_msg(string title, string text, int mode, Size size)
        {
            Text = title;
            ClientSize = size;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            Label lab = new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK };
            AcceptButton = ok;
            if (mode == 2)
            {
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
                CancelButton = cancel;
                buttons.Controls.Add(cancel);
            }
            buttons.Controls.Add(ok);
            Controls.Add(lab);
            Controls.Add(buttons);
        }

        public static bool show(string title, string text, int mode)
        {
            return show(title, text, mode, new Size(320, 180));
        }

        public static bool show(string title, string text, int mode, Size size)
        {
            using (Frm_msg msg = new Frm_msg(title, text, mode, size))
            {
                return msg.ShowDialog() == DialogResult.OK;
            }
        }
    }

    /// <summary>
    /// A borderless base form; the (Point, Size) constructor places and sizes it.
    /// </summary>
    public class Pro_Base : Form
    {
        public Pro_Base()
        {
            FormBorderStyle = FormBorderStyle.None;
        }
        public Pro_Base(Point point, Size size) : this()
        {
            StartPosition = FormStartPosition.Manual;
            Location = point;
            Size = size;
        }
    }
}
