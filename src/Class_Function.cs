/*
 * Static helpers for a WinForms app. They keep user-chosen fonts, colours and text alignment in
 * config.ini in the startup folder, move pictures between files, controls and an OLE DB database,
 * filter numeric key presses, and copy a settings row into MyModule's shared fields. Each font or
 * colour setter shows a dialog, applies the choice to the control or cell style, and stores it as
 * an invariant string that the matching ReadIni* method parses back. Most readers fall back to a
 * default when a key is empty or cannot be converted. Database writes take a connection from
 * MyModule.getcon and release it through MyModule.con_close.
 */
namespace MyProject
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.IO;
    using System.Data.OleDb;

    public class Class_Function
    {
        /// <summary>
        /// FindWindow from user32 looks up a top-level window by class name or title and returns
        /// its handle, or 0 when none matches; the handle is returned here as an int.
        /// </summary>
        [DllImport("user32.dll")
        ]
        public static extern int FindWindow (string lpClassName, string lpWindowName);
        public static int int_guize = 0;
        /// <summary>
        /// The Img_* fields are filled by SetImage from the background-picture table and cleared at
        /// the start of each reload; null means that slot has no picture.
        /// </summary>
        public static System.Drawing.Image Img_img;
        public static System.Drawing.Image Img_backimg1;
        public static System.Drawing.Image Img_choose;
        public static System.Drawing.Image Img_tip;
        public static System.Drawing.Image Img_choujiangimg;
        public static string str_format;
        private const int SW_HIDE = 0;
        private const int SW_RESTORE = 9;

        /// <summary>
        /// Takes a window handle such as FindWindow returns and a show command such as SW_HIDE or
        /// SW_RESTORE.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ShowWindow(int hwnd, int nCmdShow);

        /// <summary>
        /// On Cancel nothing changes. Otherwise the font goes to the control and is written through
        /// WriteIni under str1 and str2 as a FontConverter invariant string, which ReadIniFont can
        /// parse back. Exceptions from the write are not caught here.
        /// </summary>
        public static void SetFont(string str1, string str2, Control control)
        {
            FontDialog fontDialog = new FontDialog();
            if (fontDialog.ShowDialog() != DialogResult.Cancel)
            {
                control.Font = fontDialog.Font;
                FontConverter fontConverter = new FontConverter();
                WriteIni(str1, str2, fontConverter.ConvertToInvariantString(fontDialog.Font));
            }
        }

        /// <summary>
        /// Cell-style variant that returns true only when a font was chosen and written, and false
        /// on Cancel. Any failure, including one while the dialog is open, shows a message and
        /// returns false instead of throwing.
        /// </summary>
        public static bool SetFont(string str1, string str2, DataGridViewCellStyle control)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                FontDialog fontDialog = new FontDialog();
                if (fontDialog.ShowDialog() != DialogResult.Cancel)
                {
                    control.Font = fontDialog.Font;
                    FontConverter fontConverter = new FontConverter();
                    ini.Writue(str1, str2, fontConverter.ConvertToInvariantString(fontDialog.Font));
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("字体读取错误" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Applies the picked colour as the control's ForeColor and stores it through WriteIni.
        /// Returns true only after both steps succeed, and false on Cancel or a failed write; if
        /// only the write fails, the colour stays applied.
        /// </summary>
        public static bool SetColor(string str1, string str2, Control control)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    control.ForeColor = colorDialog.Color;
                    ColorConverter colorConverter = new ColorConverter();
                    WriteIni(str1, str2, colorConverter.ConvertToInvariantString(colorDialog.Color));
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public static bool SetColor(string str1, string str2, DataGridViewCellStyle control, string flag)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Only the exact string "1" selects the background colour, and any other flag,
                    // null included, sets the foreground. Both cases store the colour under the
                    // same str1 and str2, so the caller picks the key that matches the flag.
                    if (flag == "1")
                    {
                        control.BackColor = colorDialog.Color;
                    }
                    else
                    {
                        control.ForeColor = colorDialog.Color;
                    }
                    ColorConverter colorConverter = new ColorConverter();
                    WriteIni(str1, str2, colorConverter.ConvertToInvariantString(colorDialog.Color));
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every write goes to config.ini in Application.StartupPath, and a new Ini is built on
        /// each call, so nothing is cached between reads and writes.
        /// </summary>
        public static void WriteIni(string str1, string str2, string str3)
        {
            Ini ini = new Ini(Application.StartupPath + "/config.ini");
            ini.Writue(str1, str2, str3);
        }

        /// <summary>
        /// Returns the stored integer, or the default when the key is empty. Stored text that is
        /// not an integer falls back to the parsed default: stored "abc" with default "20" gives
        /// 20. A default that is itself not an integer throws from the catch block.
        /// </summary>
        public static int ReadIniInt(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                string value = ini.ReadValue(str1, str2);
                if (string.IsNullOrEmpty(value))
                {
                    value = defaltstr;
                }
                return int.Parse(value);
            }
            catch (Exception)
            {
                return int.Parse(defaltstr);
            }
        }

        /// <summary>
        /// Returns the raw stored value, or an empty string if reading fails; no default is
        /// applied.
        /// </summary>
        public static string ReadIniStr(string str1, string str2)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                return ini.ReadValue(str1, str2);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// An empty value uses defaltstr, but any read or parse failure returns true whatever the
        /// default. For example, a stored "yes" gives true through the catch, because
        /// Convert.ToBoolean accepts only true or false text.
        /// </summary>
        public static bool ReadIniBool(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                string value = ini.ReadValue(str1, str2);
                if (string.IsNullOrEmpty(value))
                {
                    value = defaltstr;
                }
                return Convert.ToBoolean(value);
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Parses the form that ColorConverter writes in SetColor. An empty or unparsable value
        /// falls back to defaltstr, which must parse itself or the catch block throws.
        /// </summary>
        public static Color ReadIniColor(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                string value = ini.ReadValue(str1, str2);
                if (string.IsNullOrEmpty(value))
                {
                    value = defaltstr;
                }
                ColorConverter colorConverter = new ColorConverter();
                return (Color)colorConverter.ConvertFromInvariantString(value);
            }
            catch (Exception)
            {
                return (Color)new ColorConverter().ConvertFromInvariantString(defaltstr);
            }
        }

        /// <summary>
        /// Looks up key str2 in str1 first and, if that is empty, the same key in str3, so str3
        /// acts as a shared fallback. Only when both are empty, or parsing fails, is col returned.
        /// </summary>
        public static Color ReadIniColor(string str1, string str2, string str3, Color col)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                string value = ini.ReadValue(str1, str2);
                if (string.IsNullOrEmpty(value))
                {
                    value = ini.ReadValue(str3, str2);
                    if (string.IsNullOrEmpty(value))
                    {
                        return col;
                    }
                }
                ColorConverter colorConverter = new ColorConverter();
                return (Color)colorConverter.ConvertFromInvariantString(value);
            }
            catch (Exception)
            {
                return col;
            }
        }

        /// <summary>
        /// Empty values use defaltstr. A failed read or parse, including a bad defaltstr, returns a
        /// fixed 12-point bold font rather than the default.
        /// </summary>
        public static Font ReadIniFont(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                string value = ini.ReadValue(str1, str2);
                if (string.IsNullOrEmpty(value))
                {
                    value = defaltstr;
                }
                FontConverter fontConverter = new FontConverter();
                return (Font)fontConverter.ConvertFromInvariantString(value);
            }
            catch (Exception)
            {
                return new Font("微软雅黑", 12f, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Same two-level lookup as the colour overload: str1, then str3 for key str2. The given
        /// font is returned when both are empty or the text cannot be parsed.
        /// </summary>
        public static Font ReadIniFont(string str1, string str2, string str3, Font font)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                string value = ini.ReadValue(str1, str2);
                if (string.IsNullOrEmpty(value))
                {
                    value = ini.ReadValue(str3, str2);
                    if (string.IsNullOrEmpty(value))
                    {
                        return font;
                    }
                }
                FontConverter fontConverter = new FontConverter();
                return (Font)fontConverter.ConvertFromInvariantString(value);
            }
            catch (Exception)
            {
                return font;
            }
        }

        /// <summary>
        /// Maps the nine stored alignment codes to ContentAlignment values. An empty value uses
        /// defaltstr, and an unknown code or any failure gives MiddleCenter.
        /// </summary>
        public static ContentAlignment ReadIniTextAlign(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                string value = ini.ReadValue(str1, str2);
                if (string.IsNullOrEmpty(value))
                {
                    value = defaltstr;
                }
                // Codes match only exactly as stored, so a code with surrounding spaces falls to
                // the default.
                switch (value)
                {
                    case "下中":
                        return ContentAlignment.BottomCenter;
                    case "下左":
                        return ContentAlignment.BottomLeft;
                    case "下右":
                        return ContentAlignment.BottomRight;
                    case "中中":
                        return ContentAlignment.MiddleCenter;
                    case "中左":
                        return ContentAlignment.MiddleLeft;
                    case "中右":
                        return ContentAlignment.MiddleRight;
                    case "上中":
                        return ContentAlignment.TopCenter;
                    case "上左":
                        return ContentAlignment.TopLeft;
                    case "上右":
                        return ContentAlignment.TopRight;
                    default:
                        return ContentAlignment.MiddleCenter;
                }
            }
            catch (Exception)
            {
                return ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Falls back from str1 to str3 like the other four-argument readers. Both empty, or an
        /// exception, returns ca, but an unknown code returns MiddleCenter rather than ca.
        /// </summary>
        public static ContentAlignment ReadIniTextAlign(string str1, string str2, string str3, ContentAlignment ca)
        {
            try
            {
                Ini ini = new Ini(Application.StartupPath + "/config.ini");
                string value = ini.ReadValue(str1, str2);
                if (string.IsNullOrEmpty(value))
                {
                    value = ini.ReadValue(str3, str2);
                    if (string.IsNullOrEmpty(value))
                    {
                        return ca;
                    }
                }
                switch (value)
                {
                    case "下中":
                        return ContentAlignment.BottomCenter;
                    case "下左":
                        return ContentAlignment.BottomLeft;
                    case "下右":
                        return ContentAlignment.BottomRight;
                    case "中中":
                        return ContentAlignment.MiddleCenter;
                    case "中左":
                        return ContentAlignment.MiddleLeft;
                    case "中右":
                        return ContentAlignment.MiddleRight;
                    case "上中":
                        return ContentAlignment.TopCenter;
                    case "上左":
                        return ContentAlignment.TopLeft;
                    case "上右":
                        return ContentAlignment.TopRight;
                    default:
                        return ContentAlignment.MiddleCenter;
                }
            }
            catch (Exception)
            {
                return ca;
            }
        }

        /// <summary>
        /// Lets the user pick an image and rejects files over 900 KB. It stores the bytes in column
        /// 照片 of row id in table str_tabel, then reloads the control's background from the database
        /// through SetPhoto. Returns false on Cancel, on an oversized file, or on any failure,
        /// which is shown to the user.
        /// </summary>
        public static bool ChangePhoto(Control control, string str_id, string str_tabel)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                openFileDialog1.Filter = "图像文件(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
                openFileDialog1.FileName = "*.*";
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(openFileDialog1.FileName);
                    // Length / 1024 is long division done before the float conversion, so the size
                    // is whole kilobytes rounded down. A 922,000-byte file gives 900 and passes;
                    // 922,624 bytes gives 901 and is rejected.
                    float size = fileinfo.Length / 1024;
                    //大于900kb 就提示 不能设置
                    if (size > 900)
                    {
                        MessageBox.Show("图片大小不能超过900KB,目前图片大小" + size.ToString() + "KB", "提示！");
                        return false;
                    }
                    // OLE DB binds ? placeholders by position, so the image bytes must be added
                    // before the id, in statement order.
                    string str1 = "update " + str_tabel + " set 照片=? where id=?";
                    OleDbConnection myconnection0 = MyModule.getcon();
                    OleDbCommand mycomand1 = new OleDbCommand(str1, myconnection0);
                    // Opened for reading only, so a read-only picture or one that another program
                    // holds open can still be stored.
                    using (FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read))
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        byte[] txtImageData = br.ReadBytes((int)fs.Length);
                        mycomand1.Parameters.AddWithValue("?", txtImageData);
                        // A non-numeric str_id throws here; the catch below still closes the
                        // connection and reports the failure.
                        mycomand1.Parameters.AddWithValue("?", int.Parse(str_id));
                        mycomand1.ExecuteNonQuery();
                    }
                    MyModule.con_close();
                    // The background is reloaded from the row just written, not from the chosen
                    // file.
                    SetPhoto(control,str_id,str_tabel);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MyModule.con_close();
                MessageBox.Show(ex.Message + "\n更换照片失败!", "提示！");
                return false;
            }
        }

        /// <summary>
        /// KeyPress filter for a TextBox holding a non-negative decimal. Digits and backspace pass,
        /// a point passes only under the checks below, and every other key is swallowed by setting
        /// Handled.
        /// </summary>
        public static void Bool_Dec(System.Windows.Forms.TextBox tb_score, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar<'0' || e.KeyChar> '9')
            {
                if (e.KeyChar != 8 && e.KeyChar!= '.') //且不为回格键（Asc为8）
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == '.')
            {
                if (tb_score.Text.Length <= 0)
                {
                    e.Handled = true;  //小数点不能在第一位

                    return; 
                }
                float f;
                float f1;
                // The point is tested by parsing the text with and without it appended. "3"
                // becomes "3.", which parses, so the point is accepted. "3.5" becomes "3.5.",
                // which fails while "3.5" parses, so a second point is rejected.
                bool blfloat = float.TryParse(tb_score.Text, out f);
                bool blfloat1 = float.TryParse(tb_score.Text + e.KeyChar.ToString(), out f1);
                if (blfloat1==false)
                {
                    if (blfloat == true) //判断小数点是否输入过
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }       
            }
          
        }

        /// <summary>
        /// Reloads the shared pictures from the background-picture table ordered by id. A picture's
        /// slot is its row position: row 1 goes to Img_backimg1, 2 to Img_img, 3 to Img_tip, 4 to
        /// Img_choose and 5 to Img_choujiangimg. Row 0 and rows past 5 fill no slot, so changing
        /// ids reorders the pictures.
        /// </summary>
        public static void SetImage()
        {
            try
            {
                // Clearing every slot first means a table with fewer rows, or a load that stops
                // early, leaves the slots not reached null instead of holding old pictures.
                Img_choujiangimg = null;
                Img_tip = null;
                Img_choose = null;
                Img_backimg1 = null;
                Img_img = null;
                DataTable dt_zhuangshi = new MyModule().getDataTable("select 照片 from 背景图片  order by id");
                if (dt_zhuangshi != null && dt_zhuangshi.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_zhuangshi.Rows.Count; i++)
                    {
                        if (dt_zhuangshi.Rows[i]["照片"] != DBNull.Value)
                        {
                            // 读取照片
                            byte[] imageByte = (byte[])dt_zhuangshi.Rows[i]["照片"];
                            //定义一个内存流
                            MemoryStream ms = new MemoryStream(imageByte);
                            // A copy, because a picture read from a stream needs that stream for
                            // as long as it lives, and this one is closed below.
                            System.Drawing.Image img = new Bitmap(Image.FromStream(ms));
                            ms.Close();
                            ms.Dispose();
                            if (i == 1)
                            {
                                Img_backimg1 = img;                           
                            }
                            if (i == 2)
                            {                            
                                Img_img = img;
                            }
                            if (i == 3)
                            {                              
                                Img_tip = img;
                            }
                            if (i == 4)
                            {                             
                                Img_choose = img;
                            }
                            if (i == 5)
                            {                              
                                Img_choujiangimg = img;                               
                            }
                        }
                        else
                        {
                            // A NULL picture in a row clears that row's slot.
                            if (i == 1)
                            {
                                Img_backimg1 = null;                               
                            }
                            if (i == 2)
                            {                            
                                Img_img = null;
                            }
                            if (i == 3)
                            {                              
                                Img_tip = null;
                            }
                            if (i == 4)
                            {                             
                                Img_choose = null;
                            }
                            if (i == 5)
                            {                              
                                Img_choujiangimg = null;                               
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only shown; slots assigned before it keep their pictures.
                MessageBox.Show(ex.Message, "提示！");
            }
        }

        /// <summary>
        /// Loads the picture of the 环节设置 row whose 名称 equals huanjiename into the control's
        /// background. Returns true only when a picture is found. Null is treated as an empty name,
        /// and single quotes are doubled so the name stays one SQL string literal.
        /// </summary>
        public static bool SetPhoto(Control control,string huanjiename)
        {
            try
            {
                DataTable dt = new MyModule().getDataTable("select 照片 from 环节设置 where 名称='" + (huanjiename ?? "").Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["照片"] == DBNull.Value)
                    {
                        control.BackgroundImage = null;
                        return false;
                    }
                    else
                    {
                        // 读取照片
                        byte[] imageByte = (byte[])dt.Rows[0]["照片"];

                        // 定义一个内存流

                        MemoryStream ms = new MemoryStream(imageByte);
                        // The stream is left open because an image made by Image.FromStream reads
                        // from its stream for as long as the image is in use.
                        control.BackgroundImage = Image.FromStream(ms);
                        return true;
                    }
                }
                else
                {
                    control.BackgroundImage = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
                return false;
            }
        }

        /// <summary>
        /// Same as the name overload, but selects by numeric id from the table named in str_tabel.
        /// int.Parse sends a non-numeric id into the catch, which shows the message and returns
        /// false. ChangePhoto calls this after storing new bytes.
        /// </summary>
        public static bool SetPhoto(Control control, string str_id, string str_tabel)
        {
            try
            {
                DataTable dt = new MyModule().getDataTable("select 照片 from " + str_tabel + " where id=" + int.Parse(str_id));
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["照片"] == DBNull.Value)
                    {
                        control.BackgroundImage = null;
                        return false;
                    }
                    else
                    {
                        // 读取照片
                        byte[] imageByte = (byte[])dt.Rows[0]["照片"];
                        
                        // 定义一个内存流

                        MemoryStream ms = new MemoryStream(imageByte);
                        control.BackgroundImage = Image.FromStream(ms);
                        return true;
                    }
                }
                else
                {
                    control.BackgroundImage = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
                return false;
            }
        }

        /// <summary>
        /// Sets the row's picture column to NULL, then shows either the bundled nophoto picture or
        /// nothing. No exception is caught here, so a bad id or a failed command reaches the caller
        /// and con_close is skipped.
        /// </summary>
        public static void SetNullImage(Control control, string str_id, string str_tabel, bool boolsetimage)
        {
            string str3 = "update " + str_tabel + " set 照片=? where id=?";
            OleDbConnection myconnection0 = MyModule.getcon();
            OleDbCommand mycomand3 = new OleDbCommand(str3, myconnection0);
           
            // DBNull.Value is what OLE DB sends as a database NULL; the two parameters follow the
            // order of the ? placeholders.
            mycomand3.Parameters.AddWithValue("?", System.DBNull.Value);
            mycomand3.Parameters.AddWithValue("?", int.Parse(str_id));
            mycomand3.ExecuteNonQuery();
            MyModule.con_close();
            if (boolsetimage)
            {
                control.BackgroundImage = MyProject.Properties.Resources.nophoto;
            }
            else
            {
                control.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Copies one row's settings into MyModule's shared fields. The bool columns must hold text
        /// that bool.Parse accepts, such as True or False. The first bad column stops the copy and
        /// shows the message, leaving earlier fields set and later ones unchanged.
        /// </summary>
        public static void SetPublicData(DataRow dr)
        {
            try
            {
                MyModule.Str_childhuanjiename = dr["名称"].ToString();
                MyModule.bool_rand = bool.Parse(dr["是否随机"].ToString());
                MyModule.bool_choose = bool.Parse(dr["是否显示答题卡"].ToString());
                MyModule.bool_time = bool.Parse(dr["是否倒计时"].ToString());
                MyModule.bool_respond = bool.Parse(dr["抢答"].ToString());
                MyModule.bool_chou = bool.Parse(dr["抽题"].ToString());
                // An empty count falls back to 5.
                if (!string.IsNullOrEmpty(dr["每行个数"].ToString()))
                {
                    MyModule.dec_pergeshu = decimal.Parse(dr["每行个数"].ToString());
                }
                else
                {
                    MyModule.dec_pergeshu = 5;
                }

                // Time and timing mode are read only when the countdown is on; otherwise int_time
                // and int_timestyle keep their previous values. Empty values default to 30 and
                // mode 1.
                if (MyModule.bool_time == true)
                {
                    if (!string.IsNullOrEmpty(dr["时间"].ToString()))
                    {
                        MyModule.int_time = int.Parse(dr["时间"].ToString());
                    }
                    else
                    {
                        MyModule.int_time = 30;
                    }
                    if (!string.IsNullOrEmpty(dr["计时模式"].ToString()))
                    {
                        MyModule.int_timestyle = int.Parse(dr["计时模式"].ToString());
                    }
                    else
                    {
                        MyModule.int_timestyle = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
