using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// Data and state module: the local Access database (the twin of MyClass) and the settings the
    /// stage, its controls and the licence check share.
    /// </summary>
    public class MyModule
    {
        public static OleDbConnection My_con;
        public static string M_str_sqlcon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "/data.mdb";

        #region 共享数据
        public static string Str_huanjiename;//选中环节的名称
        public static int Int_huanjie;
        public static string Str_childhuanjiename;
        public static string strbiaoshi;
        public static string id_backimg;
        public static int controlxuhao;
        public static Label lab;
        public static Control control;
        public static Control_Toolbar toolbar;
        public static bool bool_start;//抽奖进行中
        public static Size size;//舞台大小
        /// <summary>"1": one pool of items; "2": one pool per round.</summary>
        public static string str_style = Class_Function.ReadIniStr("系统设置", "题库模式");
        /// <summary>Whether the 奖项 column is shown.</summary>
        public static bool bool_tf = Class_Function.ReadIniBool("系统设置", "显示奖项", "False");
        public static bool bool_rand, bool_choose, bool_time, bool_respond, bool_chou;
        public static decimal dec_pergeshu;
        public static int int_time, int_timestyle;
        #endregion

        #region 注册信息
        public static string SoftName = "顶伯抽签抽奖系统";
        public static string SoftVersion = Application.ProductVersion;
        public static string machineCode, regCode;
        public static bool BoolNet;
        public static int int_cishu;
        public static bool WhetherReg;
        public static string str_name, str_tel, orderid, SoftIDString;
        public static bool orderinfo;
        #endregion

        /// <summary>
        /// Opens the shared connection on the first call and returns it while it stays open.
        /// </summary>
        public static OleDbConnection getcon()             //数据库连接
        {
            if (My_con == null)
            {
                My_con = new OleDbConnection(M_str_sqlcon);
            }
            if (My_con.State != ConnectionState.Open)
            {
                My_con.Open();
            }
            return My_con;
        }
        public static void con_close()                      //关闭连接
        {
            if (My_con != null && My_con.State == ConnectionState.Open)
            {
                My_con.Close();
            }
        }
        public void getsqlcom(string SQLstr)
        {
            OleDbCommand sqlcom = new OleDbCommand(SQLstr, getcon());
            sqlcom.ExecuteNonQuery();
            sqlcom.Dispose();
            con_close();
        }
        public DataTable getDataTable(string SQLstr)
        {
            OleDbDataAdapter ad = new OleDbDataAdapter(SQLstr, getcon());
            DataSet ds = new DataSet();
            ad.Fill(ds);
            con_close();
            return ds.Tables[0];
        }
        /// <summary>
        /// Fills the box from the first column of the query and selects index when it exists.
        /// </summary>
        public void KemuInfo(ComboBox cb, string SQLstr, int index)
        {
            cb.Items.Clear();
            foreach (DataRow dr in getDataTable(SQLstr).Rows)
            {
                cb.Items.Add(dr[0].ToString());
            }
            if (index >= 0 && index < cb.Items.Count)
            {
                cb.SelectedIndex = index;
            }
        }

        #region 加密
        const string DefaultKey = "MyProjectKey";
        public string Encrypt(string text)
        {
            return Encrypt(text, DefaultKey);
        }
        public string Encrypt(string text, string key)
        {
            using (DESCryptoServiceProvider des = NewDes(key))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
        /// <summary>
        /// Text that is not cipher text of the default key comes back unchanged.
        /// </summary>
        public string Decrypt(string text)
        {
            try
            {
                using (DESCryptoServiceProvider des = NewDes(DefaultKey))
                {
                    byte[] data = Convert.FromBase64String(text);
                    return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return text;
            }
        }
        static DESCryptoServiceProvider NewDes(string key)
        {
            byte[] bytes = Encoding.UTF8.GetBytes((key ?? "").PadRight(8, '0').Substring(0, 8));
            return new DESCryptoServiceProvider { Key = bytes, IV = bytes };
        }
        #endregion

        /// <summary>
        /// Whether a network interface other than loopback is up; nothing is sent.
        /// </summary>
        public bool boolnet()
        {
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces().Any(ni => ni.OperationalStatus == OperationalStatus.Up
                    && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && ni.NetworkInterfaceType != NetworkInterfaceType.Tunnel);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A short description of this computer.
        /// </summary>
        public static string GetCS()
        {
            return Environment.MachineName + " " + Environment.OSVersion + " " + Environment.ProcessorCount + "核";
        }
    }
}
