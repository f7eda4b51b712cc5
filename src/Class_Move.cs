/*
 * Lets the user move and resize controls on a form with the left mouse button, and saves the
 * resulting geometry when the pointer leaves the control. While no button is held, MyMouseMove
 * classifies the pointer into an edge, corner or interior zone through MousePointPosition, stores
 * the zone in m_MousePointPosition and sets the form's cursor. MyMouseDown records the grab point.
 * Later moves with the left button held apply the stored zone to Left, Top, Width and Height.
 * MyMouseLeave resets the zone, pulls negative positions back to zero and writes the geometry to
 * an INI file or the database, chosen by the control's runtime type name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace MyProject
{
    /// <summary>
    /// The handlers take the control from sender with an as cast and use it without a null check,
    /// so they must only be attached to events raised by a Control.
    /// </summary>
    public class Class_Move
    {
        //控件缩放代码  不能移动图片
        private const int Band = 5;
        /// <summary>
        /// Lower bound applied after every resize step; it also caps how far the left edge may
        /// travel, so the right edge stays put.
        /// </summary>
        private const int MinWidth = 10;
        private const int MinHeight = 10;
        /// <summary>
        /// The cursor is set on this form rather than on the control, so the pointer shape changes
        /// over the whole form.
        /// </summary>
        private System.Windows.Forms.Form form;
        private string str_name;
        /// <summary>
        /// Eight resize zones, one for each edge and corner, plus MouseDrag for the interior and
        /// MouseSizeNone for no action.
        /// </summary>
        private enum EnumMousePointPosition
        {
            MouseSizeNone,
            MouseSizeRight,
            MouseSizeLeft,
            MouseSizeBottom,
            MouseSizeTop,
            MouseSizeTopLeft,
            MouseSizeTopRight,
            MouseSizeBottomLeft,
            MouseSizeBottomRight,
            MouseDrag
        }
        public Class_Move(Form frm)
        {
            form = frm;
        }
        /// <summary>
        /// Chosen only on moves without a pressed button and kept unchanged while the left button
        /// is held, so a fast drag that leaves the edge strip keeps resizing the same edge.
        /// </summary>
        EnumMousePointPosition m_MousePointPosition;
        /// <summary>
        /// Pointer position at the press, in control coordinates. Dragging and left or top resizing
        /// move the control along with the pointer, so the pointer keeps roughly this offset and e
        /// minus p is the step since the last event.
        /// </summary>
        Point p;
        /// <summary>
        /// Last pointer position, updated after each right or bottom resize step. Those edges move
        /// without shifting the control's origin, so the pointer's control coordinates keep
        /// growing, and only the increment since the previous event may be added.
        /// </summary>
        Point p1;
        public void MyMouseDown(object sender, MouseEventArgs e)
        {
            // Other buttons leave both points as they were; MyMouseMove acts only while the left
            // button is down.
            if (e.Button == MouseButtons.Left)
            {
                p.X = e.X;
                p.Y = e.Y;
                p1.X = e.X;
                p1.Y = e.Y;
            }
        }

        public void MyMouseLeave(object sender, EventArgs e)
        {
            // Resetting the zone makes the next hover classify the pointer afresh.
            m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;

            form.Cursor = Cursors.Arrow;

            Control control = sender as Control;
            string str_left, str_top, section;
            // A control dragged past the parent's left or top edge is moved back to 0 and saved as
            // "0"; non-negative positions are saved as they are.
            if (control.Left >= 0) str_left = control.Location.X.ToString();
            else
            {
                str_left = "0";
                control.Left = 0;
            }
            if (control.Top >= 0) str_top = control.Location.Y.ToString();
            else
            {
                str_top = "0";
                control.Top = 0;
            }
            #region 改变控件大小和位置写在配置文件里
            // Matching uses the exact runtime type name, so classes derived from these types match
            // no branch. Tag serves as the INI section and must be set, because ToString is called
            // on it.
            if (control.GetType().Name == "Control_Biaoqian" || control.GetType().Name == "PictureBox")
            {
                section = control.Tag.ToString(); Class_Function.WriteIni(section, "left", str_left); Class_Function.WriteIni(section, "top", str_top); Class_Function.WriteIni(section, "width", control.Width.ToString()); Class_Function.WriteIni(section, "height", control.Height.ToString());
            }
            if (control.GetType().Name == "DataGridView")
            {
                section = control.Tag.ToString(); Class_Function.WriteIni(section, "left", str_left); Class_Function.WriteIni(section, "top", str_top); Class_Function.WriteIni(section, "width", control.Width.ToString()); Class_Function.WriteIni(section, "height", control.Height.ToString());
            }
            // For BasicControl the section comes from its str field and the position keys carry
            // xuhao as a suffix: xuhao 2 writes left2 and top2. xuhao 0 or 1 also writes the plain
            // left and top keys. width and height have no suffix, so all controls in a section
            // share them.
            if (control.GetType().Name == "BasicControl")
            {
                BasicControl ct = (BasicControl)control;
                 if(ct.xuhao == 0 || ct.xuhao ==1)  
                {
                 Class_Function.WriteIni(ct.str, "left", control.Location.X.ToString());
                 Class_Function.WriteIni(ct.str, "top", control.Location.Y.ToString());
                 }
                 Class_Function.WriteIni(ct.str, "left" + ct.xuhao, control.Location.X.ToString());
                 Class_Function.WriteIni(ct.str, "top" + ct.xuhao, control.Location.Y.ToString());
                 Class_Function.WriteIni(ct.str, "width", control.Width.ToString());
                 Class_Function.WriteIni(ct.str, "height", control.Height.ToString());
            }
            // A fixed section holds every Control_Score. Position keys carry the Tag, so Tag 3
            // gives left3 and top3, while the single width and height pair holds whichever control
            // left last.
            if (control.GetType().Name == "Control_Score")
            {
            Class_Function.WriteIni("代表队", "left" + control.Tag, control.Location.X.ToString());
            Class_Function.WriteIni("代表队", "top" + control.Tag, control.Location.Y.ToString());
            Class_Function.WriteIni("代表队", "width", control.Width.ToString());
            Class_Function.WriteIni("代表队", "height", control.Height.ToString());
            }
            if (control.GetType().Name == "Control_Pw")
            {
                Class_Function.WriteIni("选择按钮", "left" + control.Tag, control.Location.X.ToString());
                Class_Function.WriteIni("选择按钮", "top" + control.Tag, control.Location.Y.ToString());
                Class_Function.WriteIni("选择按钮", "width", control.Width.ToString());
                Class_Function.WriteIni("选择按钮", "height", control.Height.ToString());
            }
            // This type's geometry goes to the database row whose id is the Tag, through
            // MyModule.getsqlcom, instead of to the INI file.
            if (control.GetType().Name == "Control_TitleChoose")
            {
                MyModule My = new MyModule();
                My.getsqlcom(" update 系统设置 set 按钮宽度="+control.Width +", 按钮高度="+control.Height+",按钮左="+control .Location .X +",按钮上="+control.Location .Y +" where id="+control .Tag .ToString ());
            }
            #endregion
        }

        /// <summary>
        ///据当前鼠标的所在坐标点或当前点区域
        /// </summary>
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            // x below Band selects the left column, x above Width minus Band the right column,
            // anything else the middle; y picks top, bottom or middle the same way. Example with
            // size 100x50: (97,2) gives 97 > 95 and 2 < 5, so TopRight; (50,25) gives MouseDrag.
            if (e.X >= -Band | e.X <= size.Width | e.Y >= -Band | e.Y <= size.Height)
            {
                if (e.X < Band) //左1 
                {
                    if (e.Y < Band) //左上角
                    {
                        return EnumMousePointPosition.MouseSizeTopLeft;
                    }
                    else if (e.Y > -Band + size.Height)//左下角
                    {
                        return EnumMousePointPosition.MouseSizeBottomLeft;
                    }
                    else//左边不是角
                    {
                        return EnumMousePointPosition.MouseSizeLeft;
                    }
                }
                else // 左边不是
                {
                    if (e.X > -Band + size.Width) //右1
                    {
                        if (e.Y < Band)//右上角
                        {
                            return EnumMousePointPosition.MouseSizeTopRight;
                        }
                        else if (e.Y > -Band + size.Height)
                        {
                            return EnumMousePointPosition.MouseSizeBottomRight;
                        }
                        else
                        {
                            return EnumMousePointPosition.MouseSizeRight;
                        }
                    }
                    else //右2
                    {
                        if (e.Y < Band)
                        {
                            //上1
                            return EnumMousePointPosition.MouseSizeTop;
                        }
                        else if (e.Y > -Band + size.Height)
                        {
                            //下1
                            return EnumMousePointPosition.MouseSizeBottom;
                        }
                        else
                        {
                            //上下左右都不是
                            return EnumMousePointPosition.MouseDrag;
                        }
                    }
                }
            }
            else//移出控件
            {
                return EnumMousePointPosition.MouseSizeNone;
            }
        }

        public void MyMouseMove(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            #region 选择控件状态 代码

            if (e.Button == MouseButtons.Left) //如果是按下左键
            {
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseDrag:
                        // The step is added to the position: Left 200, p.X 10 and e.X 14 give Left
                        // 204.
                        control.Left = control.Left + e.X - p.X;
                        control.Top = control.Top + e.Y - p.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        // Height 50, p1.Y 48 and e.Y 53 give Height 55, and p1.Y then becomes 53
                        // for the next step.
                        control.Height = control.Height + e.Y - p1.Y;
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        control.Width = control.Width + e.X - p1.X;
                        control.Height = control.Height + e.Y - p1.Y;
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        control.Width = control.Width + e.X - p1.X;
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        // Math.Min stops the top edge MinHeight above the bottom, while Height
                        // shrinks by the full step and is clamped below. With Height 30, p.Y 2 and
                        // e.Y 40, Top moves 20 and Height becomes -8, then 10, so the bottom edge
                        // stays where it was.
                        control.Top = control.Top + Math.Min(e.Y - p.Y, control.Height - MinHeight);
                        control.Height = control.Height - (e.Y - p.Y);
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        control.Left = control.Left + Math.Min(e.X - p.X, control.Width - MinWidth);
                        control.Width = control.Width - (e.X - p.X);
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        control.Left = control.Left + Math.Min(e.X - p.X, control.Width - MinWidth);
                        control.Width = control.Width - (e.X - p.X);
                        control.Height = control.Height + e.Y - p1.Y;
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        control.Top = control.Top + Math.Min(e.Y - p.Y, control.Height - MinHeight);
                        // The top edge moves the origin and uses p, while the right edge does not
                        // and uses p1, so both points are needed here.
                        control.Width = control.Width + (e.X - p1.X);
                        control.Height = control.Height - (e.Y - p.Y);
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        control.Left = control.Left + Math.Min(e.X - p.X, control.Width - MinWidth);
                        control.Top = control.Top + Math.Min(e.Y - p.Y, control.Height - MinHeight);
                        control.Width = control.Width - (e.X - p.X);
                        control.Height = control.Height - (e.Y - p.Y);
                        break;
                }

                // Applied after every case, so steps that overshoot still leave at least 10 by 10
                // pixels.
                if (control.Width < MinWidth)
                {
                    control.Width = MinWidth;
                }
                if (control.Height < MinHeight)
                {
                    control.Height = MinHeight;
                }             
            }
                #endregion
            else //改变鼠标指针样式
            {
                // Without a pressed button the zone is recomputed on each move, so the cursor
                // follows the pointer across edges.
                m_MousePointPosition = MousePointPosition(control.Size, e);
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseSizeNone:
                        form.Cursor = Cursors.Arrow;//指针
                        break;
                    case EnumMousePointPosition.MouseDrag:
                        form.Cursor = Cursors.SizeAll;//四向箭头指针
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        form.Cursor = Cursors.SizeNS;//双箭头指向上下
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        form.Cursor = Cursors.SizeNS;//双箭头指向上下
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        form.Cursor = Cursors.SizeWE;//双箭头指向左右
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        form.Cursor = Cursors.SizeWE;//双箭头指向左右
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        form.Cursor = Cursors.SizeNESW;//斜箭头指向次对角
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        form.Cursor = Cursors.SizeNWSE;//斜箭头指向主对角
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        form.Cursor = Cursors.SizeNWSE;//斜箭头指向主对角
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        form.Cursor = Cursors.SizeNESW;//斜箭头指向次对角
                        break;
                }
            }
        }
    }
}
