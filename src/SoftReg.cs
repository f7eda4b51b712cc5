/*
 * Decides whether the program may run as licensed, either through a USB dongle or through a
 * registration code tied to this machine. CheckReg first builds the machine code with getMNum,
 * then asks the native dongle library for a key; if one is found it logs in, reads its soft ID
 * and, when online, matches that ID against order records in FindOrder. Without a dongle it tries
 * SoftKey, then falls back to the registration code. Online, it compares the code derived by
 * getRNum with the one in the register table; offline, it compares it with the first 24 characters
 * of the value named KeyWord under retkey, whose remainder records the edition. fun_reg must have
 * set m, n and KeyWord before getMNum or getRNum run, because they name the registry values and
 * shape the code table. JsonHelper wraps JavaScriptSerializer and turns failures into null or an
 * empty string.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Security.Cryptography;
using Paway.Windows.Forms;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;  
using System.Runtime.InteropServices;

namespace MyProject
{
    /// <summary>
    /// Holds per-edition parameters (m, n, KeyWord, url_taobao) and the working arrays of the code
    /// table, so one instance should serve one edition at a time; fun_reg overwrites these fields
    /// whenever CheckReg learns the edition from the database or the registry.
    /// </summary>
    public class SoftReg
    {


        #region 函数定义

        /// <summary>
        /// 函数执行成功返回值
        /// </summary>
        const long VIKEY_SUCCESS = 0;

        /// <summary>
        /// 错误代码：未发现VIKEY
        /// </summary>
        const long VIKEY_ERROR_NO_VIKEY = 0x80000001;

        /// <summary>
        /// 错误代码：用户口令或管理员口令错误
        /// </summary>
        const long VIKEY_ERROR_INVALID_PASSWORD = 0x80000002;

        /// <summary>
        /// 错误代码：未调用VikeyFind()
        /// </summary>
        const long VIKEY_ERROR_NEED_FIND = 0x80000003;


        /// <summary>
        /// 错误代码：无效的序号，VIKEY不存在
        /// </summary>
        const long VIKEY_ERROR_INVALID_INDEX = 0x80000004;

        /// <summary>
        /// 错误代码：无效的VIKEY数据或程序内置文件数据
        /// </summary>
        const long VIKEY_ERROR_INVALID_VALUE = 0x80000005;


        /// <summary>
        /// 错误代码：无效的密钥或使用了不同的密钥
        /// </summary>
        const long VIKEY_ERROR_INVALID_KEY = 0x80000006;

        /// <summary>
        /// 错误代码：获取VIKEY数据错误
        /// </summary>
        const long VIKEY_ERROR_GET_VALUE = 0x80000007;

        /// <summary>
        /// 错误代码：写VIKEY数据错误
        /// </summary>
        const long VIKEY_ERROR_SET_VALUE = 0x80000008;

        /// <summary>
        /// 错误代码：外部读写试探错误次数超出允许次数
        /// </summary>
        const long VIKEY_ERROR_NO_CHANCE = 0x80000009;

        /// <summary>
        /// 错误代码：无效的读写长度或数组标识号
        /// </summary>
        const long VIKEY_ERROR_NO_TAUTHORITY = 0x8000000A;

        /// <summary>
        /// 错误代码：无效的读写长度或起始地址
        /// </summary>
        const long VIKEY_ERROR_INVALID_ADDR_OR_SIZE = 0x8000000B;

        /// <summary>
        /// 错误代码：产生随机数错误
        /// </summary>
        const long VIKEY_ERROR_RANDOM = 0x8000000C;

        /// <summary>
        /// 错误代码：产生Seed错误
        /// </summary>
        const long VIKEY_ERROR_SEED = 0x8000000D;

        /// <summary>
        /// 错误代码：未找到中文VIKEY（通讯错误）
        /// </summary>
        const long VIKEY_ERROR_CONNECTION = 0x8000000E;

        /// <summary>
        /// 错误代码：计算中出现错误（密钥无效或运算）
        /// </summary>
        const long VIKEY_ERROR_CALCULATE = 0x8000000F;

        /// <summary>
        /// 错误代码：无效的模块序号
        /// </summary>
        const long VIKEY_ERROR_MODULE = 0x80000010;

        /// <summary>
        /// 错误代码：产生新口令错误
        /// </summary>
        const long VIKEY_ERROR_GENERATE_NEW_PASSWORD = 0x80000011;

        /// <summary>
        /// 错误代码：加密失败
        /// </summary>
        const long VIKEY_ERROR_ENCRYPT_FAILED = 0x80000012;

        /// <summary>
        /// 错误代码：解密失败
        /// </summary>
        const long VIKEY_ERROR_DECRYPT_FAILED = 0x80000013;

        /// <summary>
        /// 错误代码：VIKEY已经被锁定
        /// </summary>
        const long VIKEY_ERROR_ALREADY_LOCKED = 0x80000014;

        /// <summary>
        /// 错误代码：未知命令错误
        /// </summary>
        const long VIKEY_ERROR_UNKNOWN_COMMAND = 0x80000015;

        /// <summary>
        /// 错误代码：未知错误
        /// </summary>
        const long VIKEY_ERROR_UNKNOWN_ERROR = 0xFFFFFFFF;


        /// <summary>
        /// 开发应用锁
        /// </summary>
        const uint ViKeyAPP = 0;

        /// <summary>
        /// 标准锁为
        /// </summary>
        const uint ViKeySTD = 1;

        /// <summary>
        /// 网络锁
        /// </summary>
        const uint ViKeyNET = 2;

        /// <summary>
        /// 中文锁
        /// </summary>
        const uint ViKeyPRO = 3;

        /// <summary>
        /// 联网锁
        /// </summary>
        const uint ViKeyWEB = 4;

        /// <summary>
        /// 计时锁
        /// </summary>
        const uint ViKeyTIME = 5;




        /// <summary>
        /// 查找加密锁
        /// </summary>
        /// <param name="pdwCount"></param>
        /// <returns></returns>
        [DllImport("ViKey", EntryPoint = "VikeyFind")]
        public static extern uint VikeyFind(ref uint pdwCount);

        /// <summary>
        /// 命令返回：硬件ID
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pdwHID"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyGetHID")]
        public static extern uint VikeyGetHID(ushort Index, ref uint pdwHID);

        /// <summary>
        /// 获取锁类型
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pType"></param>
        /// <returns></returns>
        [DllImport("ViKey", EntryPoint = "VikeyGetType")]
        public static extern uint VikeyGetType(ushort Index, ref uint pType);


        /// <summary>
        /// 用户方式登陆
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pUserPassword"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyUserLogin")]
        public static extern uint VikeyUserLogin(ushort Index, [MarshalAs(UnmanagedType.LPArray,SizeConst=256)]byte[] pUserPassword);

        /// <summary>
        /// 管理员方式登陆
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pAdminPassword"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyAdminLogin")]
        public static extern uint VikeyAdminLogin(ushort Index, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256)]byte[] pAdminPassword);


        /// <summary>
        /// 重置两个口令
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pNewUserPassword"></param>
        /// <param name="pNewAdminPassword"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyResetPassword")]
        public static extern uint VikeyResetPassword(ushort Index, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256)]byte[] pNewUserPassword, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256)]byte[] pNewAdminPassword);


        /// <summary>
        /// 退出当前登录状态
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyLogoff")]
        public static extern uint VikeyLogoff(ushort Index);

        /// <summary>
        /// 读取指定区域的Buffer
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pStartAddress"></param>
        /// <param name="pBufferLength"></param>
        /// <param name="pBuffer"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyReadData")]
        public static extern uint VikeyReadData(ushort Index,
            ushort pStartAddress,
            ushort pBufferLength,
            [MarshalAs(UnmanagedType.LPArray, SizeConst = 256)]byte[] pBuffer);



        /// <summary>
        /// 写入指定区域的Buffer
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pStartAddress"></param>
        /// <param name="pBufferLength"></param>
        /// <param name="pBuffer"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyWriteData")]
        public static extern uint VikeyWriteData(ushort Index,
            ushort pStartAddress,
            ushort pBufferLength,
            [MarshalAs(UnmanagedType.LPArray, SizeConst = 256)]byte[] pBuffer);

        /// <summary>
        /// 产生Seed的4个Random值
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pReturn1"></param>
        /// <param name="pReturn2"></param>
        /// <param name="pReturn3"></param>
        /// <param name="pReturn4"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "ViKeyRandom")]
        public static extern uint ViKeyRandom(ushort Index, ref ushort pReturn1, ref ushort pReturn2, ref ushort pReturn3, ref ushort pReturn4);

        /// <summary>
        /// 计算Seed的4个Random值
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pSeed"></param>
        /// <param name="pReturn1"></param>
        /// <param name="pReturn2"></param>
        /// <param name="pReturn3"></param>
        /// <param name="pReturn4"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeySeed")]
        public static extern uint VikeySeed(ushort Index, ref uint  pSeed, ref ushort pReturn1, ref ushort pReturn2, ref ushort pReturn3, ref ushort pReturn4);

        /// <summary>
        /// 设置序列号
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="SoftIDString"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeySetSoftIDString")]
        public static extern uint VikeySetSoftIDString(ushort Index, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256)]byte[] SoftIDString);


        /// <summary>
        /// 获取序列号
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="SoftIDString"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyGetSoftIDString")]
        public static extern uint VikeyGetSoftIDString(ushort Index, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256)]byte[] SoftIDString);




        /// <summary>
        /// 设置模块
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="ModelueIndex"></param>
        /// <param name="pDecrease"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "ViKeySetModule")]
        public static extern uint ViKeySetModule(ushort Index, ushort ModelueIndex, ushort pValue, ushort pDecrease);


        /// <summary>
        /// 检查模块
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="ModelueIndex"></param>
        /// <param name="pIsZero"></param>
        /// <param name="pCanDecrase"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "ViKeyCheckModule")]
        public static extern uint ViKeyCheckModule(ushort Index, ushort ModelueIndex, ref  ushort pIsZero, ref ushort pCanDecrase);

        /// <summary>
        /// 比对模块
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="ModelueIndex"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "ViKeyDecraseModule")]
        public static extern uint ViKeyDecraseModule(ushort Index, ushort ModelueIndex);


        /// <summary>
        /// 设置应用锁产品名称
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="szName"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeySetPtroductName")]
        public static extern uint VikeySetPtroductName(ushort Index, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256)]byte[] szName);


        /// <summary>
        /// 获取应用锁产品名称
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="szName"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyGetPtroductName")]
        public static extern uint VikeyGetPtroductName(ushort Index,[MarshalAs(UnmanagedType.LPArray, SizeConst = 256)]byte[] szName);


        /// <summary>
        /// 获取计时锁时间
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pTime"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyGetTime")]
        public static extern uint VikeyGetTime(ushort Index, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)]byte[] pTime);


        /// <summary>
        /// 设置SHA1 Key
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pSHA1key"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeySetSHA1Key")]
        public static extern uint VikeySetSHA1Key(ushort Index,
            [MarshalAs(UnmanagedType.LPArray, SizeConst = 20)]byte[] pSHA1key);

        /// <summary>
        /// 使用HmacSHA1算法，对明文数据进行哈希运算
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="length"></param>
        /// <param name="pText"></param>
        /// <param name="pResult"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "VikeyHmacSHA1")]
        public static extern uint VikeyHmacSHA1(ushort Index, ushort length,
            [MarshalAs(UnmanagedType.LPArray)]byte[] pText,
            [MarshalAs(UnmanagedType.LPArray, SizeConst = 20)] byte[] pResult);


        /// <summary>
        /// 设置3DES Key
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="pKey"></param>
        /// <param name="KeyType"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "Vikey3DesSetKey")]
        public static extern uint Vikey3DesSetKey(ushort Index,
            [MarshalAs(UnmanagedType.LPArray, SizeConst = 16)]byte[] pKey,
            ushort KeyType);

        /// <summary>
        /// 3DES方式加密明文
        /// ECB，无掩码方式进行加密
        /// 如进行常规加密，则被加密数据应为8个字节的倍数。
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="length"></param>
        /// <param name="pText"></param>
        /// <param name="pResult"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "Vikey3DesEncrypt")]
        public static extern uint Vikey3DesEncrypt(ushort Index,
            ushort length, byte[] pText, byte[] pResult);

        /// <summary>
        /// 3DES方式解密密文
        /// ECB，无掩码方式进行解密
        /// 被解密数据应为8个字节的倍数
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="length"></param>
        /// <param name="pText"></param>
        /// <param name="pResult"></param>
        /// <returns></returns>
         [DllImport("ViKey", EntryPoint = "Vikey3DesDecrypt")]
        public static extern uint Vikey3DesDecrypt(ushort Index,
            ushort length, byte[] pText, byte[] pResult);


        #region //加密锁



        /// <summary>
        /// Writes the first length bytes as two uppercase hex digits each; for example {0x0A, 0xFF}
        /// with length 2 gives "0AFF". A null array gives the empty string, and a length larger
        /// than the array throws IndexOutOfRangeException.
        /// </summary>
        static private string ToHexString(byte[] bytes, int length)
        {
            // Stays empty when bytes is null, so callers get "" rather than an exception for a
            // missing buffer.
            string hexString = string.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();
                for (int i = 0; i < length; i++)
                {
                    strB.Append(bytes[i].ToString("X2"));
                }
                hexString = strB.ToString();
            }
            return hexString;
        }

        /// <summary>
        /// Encodes with ASCIIEncoding, so every character outside 0–127 becomes '?' in the result;
        /// for example "甲1" yields { 0x3F, 0x31 }.
        /// </summary>
        static private byte[] ToByte(string str)
        {
            Console.WriteLine("{0}", str);

            ASCIIEncoding utf = new ASCIIEncoding();
            byte[] bt = utf.GetBytes(str);
            return bt;
        }
        #endregion
        #endregion
        /// <summary>
        /// Supplies Encrypt/Decrypt for the stored edition marker, launch counter and machine code,
        /// plus boolnet for the online test.
        /// </summary>
        private MyModule MyMc = new MyModule();
        /// <summary>
        /// Opened once per instance with write access. Each CreateSubKey opens the subkey or
        /// creates it if missing, so merely constructing SoftReg creates this path under
        /// HKEY_CURRENT_USER\SOFTWARE. Every registry value this class keeps, except those in
        /// tishi, lives here.
        /// </summary>
        private RegistryKey retkey = Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey("Baidu").CreateSubKey("BDLOG").CreateSubKey("meplugin");


        /// <summary>
        /// Indexed by character code; setIntCode fills indices 1 to 126, so a machine-code
        /// character above 126 would fall outside the table in getRNum.
        /// </summary>
        public int[] intCode = new int[127];  //顺序储存ASCII码对应的代码表
        /// <summary>
        /// Only indices 1 to 24 are used, so exactly 24 transformed values make up a registration
        /// code; index 0 stays 0.
        /// </summary>
        public int[] intNumber = new int[25];  //临时储存加密后的代码组合
        /// <summary>
        /// Likewise uses indices 1 to 24, holding the first 24 characters of the machine code.
        /// </summary>
        public char[] Charcode = new char[25];  //临时储存从机器码中分解的字符
        /// <summary>
        /// m is the modulus and n the offset in setIntCode. Only fun_reg sets them, so they stay 0
        /// when no edition matched, and setIntCode then throws DivideByZeroException on i % m.
        /// </summary>
        int m, n;
        /// <summary>
        /// Used as the value name of the stored registration code and as the suffix of the key1,
        /// key2 and strMNum value names, so each edition keeps its own random keys and stored code.
        /// </summary>
        public string KeyWord ;//保存在注册表中的位置
        private string url_taobao;//购买链接
        public string str_board;
        public string str_cpu;
        public string str_disk;
        public string str_hard;
        public string str_bios;

        /// <summary>
        /// Configures for whatever edition MyModule.SoftName names at construction time.
        /// </summary>
        public SoftReg()
        {
            fun_reg(MyModule.SoftName);
        }

        public SoftReg(string softname)
        {
            fun_reg(softname);
        }

        /// <summary>
        /// Sets m, n, KeyWord and url_taobao for the given edition. A name that matches no case
        /// leaves all four fields as they were, which is null/0 on a fresh instance or the previous
        /// edition's values after an earlier call. The first two editions share m = n = 9 and
        /// differ only in KeyWord; the third uses 8 and 8.
        /// </summary>
        public void fun_reg(string softname)
        {
            switch (softname)
            {
                case "顶伯抽签抽奖系统":
                    m = 9;
                    n = 9;
                    KeyWord = "DbDrawSystem";
                    url_taobao = "http://shop.example/zh/detail-23.aspx";
                    break;
                case "顶伯抽签抽奖系统精简版":
                    m = 9;
                    n = 9;
                    KeyWord = "DbDrawSystemLiteEdtion";
                    url_taobao = "http://shop.example/zh/detail-23.aspx";
                    break;
                case "顶伯抽签抽奖系统通用版":
                    m = 8;
                    n = 8;
                    KeyWord = "DbDrawSystemcoupleEdion";
                    url_taobao = "http://shop.example/zh/detail-23.aspx";
                    break;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside one '...' SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes the empty string rather than throwing.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks a dongle's soft ID against the order data. It finds the payment row for this ID
        /// in the dongle edition, takes its order ID, and then either updates the existing register
        /// row for that order or creates one from the order's buyer details. It returns true
        /// whenever an order exists and its register row is not marked 禁用. When no order exists it
        /// shows a message, clears MyModule.orderinfo and returns false.
        /// </summary>
        private bool FindOrder(string strSoftIDString)
        {

            MyClass my = new MyClass();
            DataTable dt = my.getDataTable("select * from Money where 加密狗ID='" + SqlQuote(strSoftIDString) + "' and  名称='" + "顶伯抽签抽奖系统加密狗版" + "' ");
            // A null table (as well as an empty one) is treated as "no order found".
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first matching payment row is used if several share the same dongle ID.
                string str = dt.Rows[0]["订单ID"].ToString();
                dt = my.getDataTable("select * from register where 订单ID='" + SqlQuote(str) + "' and  软件名称='" + "顶伯抽签抽奖系统加密狗版" + "' ");
                if (dt.Rows.Count > 0)
                {
                    // The use count and last-login time are updated before the status check, so a
                    // login rejected as disabled is still counted.
                    my.getsqlcom("update register set 使用次数=使用次数+1 ,最后一次登录时间='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where 序号=" + dt.Rows[0]["序号"].ToString() + "");
                    // Only the exact status text 禁用 rejects; any other status value lets the
                    // dongle through.
                    if (dt.Rows[0]["状态"].ToString() == "禁用")
                    {
                        Frm_msg.show("提示！", "加密狗授权信息已失效！", 1);
                        return false;
                    }
                }
                else
                {
                    // The order ID is placed unquoted, so it is compared as a number. If the order
                    // row is missing, dt.Rows[0] below throws, and CheckReg's catch reports the
                    // message and returns false.
                    dt = my.getDataTable("select * from 订单管理 where ID=" + str + "");
                    string insertyhxx = @"insert into register (软件名称,软件版本,使用次数,机器码,注册时间,姓名,QQ号,联系电话,邮箱,备注,订单ID) values('{0}','{1}',{2},'{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
                    // Fills the new register row with the current version, a use count of 1, this
                    // machine's code, the buyer name and phone from the order, MyModule.GetCS() as
                    // the remark and the order ID; the QQ and email columns are left empty.
                    insertyhxx = string.Format(insertyhxx, "顶伯抽签抽奖系统加密狗版",MyModule.SoftVersion,1,SqlQuote(MyModule.machineCode),System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),SqlQuote(dt.Rows[0]["购买人"].ToString()),"",SqlQuote(dt.Rows[0]["联系电话"].ToString()),"",SqlQuote(MyModule.GetCS()),SqlQuote(str));
                    my.getsqlcom(insertyhxx);
                }
                
                return true;
            }
            else
            {
                Frm_msg.show("提示！", "没有查找到您的订单信息！", 1);
                MyModule.orderinfo = false;
                return false;
            }
            
        }

        /// <summary>
        /// 检查是否已经注册
        /// </summary>
        /// <returns>true:已经注册，false:未注册</returns>
        public bool CheckReg()
        {

            // Any exception in the whole check is shown to the user and turns into "not
            // registered".
            try
            {
                //判断是否联网
                MyModule.BoolNet = MyMc.boolnet() && MyClass.boolConnect();
                //获取机器码
                MyModule.machineCode = getMNum();    //确保机器码由字母加数字组成。

                // rtn receives the native status codes, which are compared against the VIKEY_
                // constants; Count receives how many keys VikeyFind reports.
                uint rtn = 0;
                uint Count = 0;

                // Replaced below by the encoded password, so this 256-byte buffer only matters if
                // that assignment is skipped.
                byte[] pUsbPsw = new byte[256];
                string userpassword = "<USER_PASSWORD>";
                string tmpSoftIDString = "1234ABCD";

               


                // Replaced before use by a buffer sized to the expected ID length.
                byte[] InfomationData = new byte[256];                          //密钥设置必须是256个字节

                Count  = 0;
                // A successful find takes the dongle path, which then always works with device
                // index 0, the first key found.
                rtn = VikeyFind(ref Count);
                if (VIKEY_SUCCESS == rtn)
                {
                    // Encodes with Encoding.Default, the system ANSI code page, so the login bytes
                    // depend on that code page for any non-ASCII password characters.
                    pUsbPsw = System.Text.Encoding.Default.GetBytes(userpassword);

                    // A failed user login is reported as a non-matching dongle and ends the check
                    // without trying the registration code.
                    rtn = VikeyUserLogin(0, pUsbPsw);
                    if (VIKEY_SUCCESS != rtn)
                    {
                        Frm_msg.show("提示！", "请插入与该软件相匹配的加密狗！", 1);
                        return false;
                    }

                    // Sized to tmpSoftIDString's length (8 bytes), so only that many bytes of the
                    // soft ID are read back.
                    InfomationData = new byte[tmpSoftIDString.Length];
                    rtn = VikeyGetSoftIDString(0, InfomationData);
                    if (VIKEY_SUCCESS != rtn)
                    {
                        Frm_msg.show("提示！", "加密狗ID读取错误，错误代码"+rtn.ToString(), 1);
                        return false;
                    }

                    // Decodes the bytes as ASCII; zero bytes in the buffer remain as '\0'
                    // characters in the ID that FindOrder and MyModule.SoftIDString receive.
                    tmpSoftIDString = System.Text.Encoding.ASCII.GetString(InfomationData);
                    MyModule.SoftIDString = tmpSoftIDString;

                    // Offline, a dongle that logs in and returns an ID is accepted without any
                    // order lookup.
                    if (MyModule.BoolNet)
                    {
                        return FindOrder(tmpSoftIDString);
                    }
                    return true;
                }
                else
                {
                    // No dongle found: try SoftKey. A result of -92 skips straight to the
                    // registration-code check without a message; 0 is accepted like a dongle (with
                    // an order lookup when online); any other result shows "not authorized" and
                    // then also falls through to the registration-code check.
                    SoftKey softkey = new SoftKey();
                    string str_softkeyNumber = "";
                    int reg_num = softkey.CheckKeyByEncstring(ref str_softkeyNumber);
                    if (reg_num != -92)
                    {
                        if (reg_num == (int)0)
                        {
                            MyModule.SoftIDString = str_softkeyNumber;
                            if (MyModule.BoolNet)
                            {
                                return FindOrder(str_softkeyNumber);
                            }
                            return true;
                        }
                        else
                        {
                            Frm_msg.show("提示!", "加密狗未经授权！", 1);
                        }
                    }
                }

                string str_regCode = "";
                // Stored value is a 24-character registration code followed by an encrypted
                // edition marker, as written by Reg_Write; "" when the value does not exist.
                string str_Value = retkey.GetValue(KeyWord, "").ToString().Trim();
                string reg = Class_Function.ReadIniStr("注册码", "zhucema").Trim();
                
                //判断是否联网
                MyModule.BoolNet = MyMc.boolnet() && MyClass.boolConnect();
                if (MyModule.BoolNet)
                {
                    // Online: look for a register row with this machine code in either of the two
                    // non-dongle editions.
                    string str_sql = "select * from register where 机器码='" + SqlQuote(MyModule.machineCode) + "' and (软件名称='顶伯抽签抽奖系统精简版' or 软件名称='顶伯抽签抽奖系统通用版')";
                    DataTable dt = new MyClass().getDataTable(str_sql);
                    if (dt.Rows.Count > 0)
                    {
                        // WhetherReg becomes true as soon as a row exists, before the codes are
                        // compared, so it can be true even when this method returns false.
                        MyModule.WhetherReg = true;
                        MyModule.regCode = dt.Rows[0]["注册码"].ToString().Trim();
                        new MyClass().getsqlcom("update register set 使用次数=使用次数+1 ,最后一次登录时间='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where 机器码='" + SqlQuote(MyModule.machineCode) + "'  and (软件名称='顶伯抽签抽奖系统精简版' or 软件名称='顶伯抽签抽奖系统通用版')");
                        MyModule.str_name = dt.Rows[0]["姓名"].ToString();
                        MyModule.str_tel = dt.Rows[0]["联系电话"].ToString();
                        // The edition comes from the database row and fun_reg reconfigures m, n
                        // and KeyWord, so the code derived next uses that edition's table and the
                        // stored value goes under that edition's KeyWord.
                        MyModule.SoftName = dt.Rows[0]["软件名称"].ToString();
                        MyModule.orderid = dt.Rows[0]["订单ID"].ToString();
                        fun_reg(MyModule.SoftName);
                        str_regCode = getRNum(MyModule.machineCode).Trim();

                        // A row without a registration code clears the local registry and INI
                        // copies, so the offline branch will also fail later.
                        if (string.IsNullOrEmpty(MyModule.regCode))
                        {
                            Reg_Write("");
                        
                            return false;
                        }

                        // On a match the code plus edition marker is saved locally, which is what
                        // lets the offline branch succeed on later runs without a connection.
                        if (str_regCode == MyModule.regCode)
                        {
                           
                            Reg_Write(str_regCode);
                            try
                            {
                                string tmp;

                                // TestTimes is an encrypted launch counter kept under retkey. It
                                // is decrypted, incremented, re-encrypted and then written to the
                                // database, replacing the +1 applied to 使用次数 above with the local
                                // count. A value that fails to decrypt or parse makes the method
                                // return false even though the code matched.
                                tmp = retkey.GetValue("TestTimes", "").ToString().Trim();
                                if (!string.IsNullOrEmpty(tmp))
                                {
                                    MyModule.int_cishu = int.Parse(MyMc.Decrypt(tmp));
                                }
                                else
                                {
                                    MyModule.int_cishu = 0;
                                }
                                MyModule.int_cishu++;
                                retkey.SetValue("TestTimes", MyMc.Encrypt(MyModule.int_cishu.ToString()));
                                new MyClass().getsqlcom("update register set 使用次数=" + MyModule.int_cishu + " where 机器码='" + SqlQuote(MyModule.machineCode) + "'  and (软件名称='顶伯抽签抽奖系统精简版' or 软件名称='顶伯抽签抽奖系统通用版')");

                                
                            }
                            catch (Exception)
                            {
                                return false;
                            }

                            return true;
                        }
                        // A stored code that differs from the derived one is rejected.
                        return false;
                    }
                    // Online without a matching row: rejected, with no fallback to the locally
                    // stored code.
                    return false;
                }

                    // Offline: a value longer than 24 characters is split into the 24-character
                    // code and the encrypted edition marker after it. A value of 24 characters or
                    // fewer (including empty) falls to the clearing step below.
                    if (!string.IsNullOrEmpty(str_Value) && str_Value.Length > 24)
                    {
                        // The marker is decrypted once per comparison; if it matches neither
                        // marker, SoftName stays as it was and fun_reg keeps that edition's
                        // settings.
                        if (MyMc.Decrypt(str_Value.Substring(24, str_Value.Length - 24)) == "甲乙用户")
                        {
                            MyModule.SoftName = "顶伯抽签抽奖系统精简版";
                        }
                        if (MyMc.Decrypt(str_Value.Substring(24, str_Value.Length - 24)) == "丙丁用户")
                        {
                            MyModule.SoftName = "顶伯抽签抽奖系统通用版";
                        }
                        fun_reg(MyModule.SoftName);
                        str_regCode = getRNum(MyModule.machineCode).Trim();

                        // Accepts only when the freshly derived code equals the stored prefix; for
                        // example a stored value of 24 code characters plus the marker for 精简版
                        // passes when getRNum reproduces those 24 characters.
                        if (str_regCode == str_Value.Substring(0, 24))
                        {
                            string tmp;

                            // Same launch counter as the online branch, but here nothing is sent
                            // to the database and a decrypt or parse failure is caught by the
                            // outer catch.
                            tmp = retkey.GetValue("TestTimes", "").ToString().Trim();
                            if (!string.IsNullOrEmpty(tmp))
                            {
                                MyModule.int_cishu = int.Parse(MyMc.Decrypt(tmp));
                            }
                            else
                            {
                                MyModule.int_cishu = 0;
                            }
                            MyModule.int_cishu++;
                            retkey.SetValue("TestTimes", MyMc.Encrypt(MyModule.int_cishu.ToString()));

                            return true;
                        }
                        return false;
                    }
                   
                    // No usable stored code: clear the registry and INI copies before reporting
                    // "not registered".
                    Reg_Write("");
                    return false;
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示!",ex.Message, 1);
                return false;
            }
        }


        /// <summary>
        /// 写入注册表,参数为空时是清空注册表
        /// </summary>
        public void Reg_Write(string reg)
        {
            // An empty argument clears both copies, the registry value under KeyWord and the INI
            // entry.
            if (string.IsNullOrEmpty(reg))
            {
                retkey.SetValue(KeyWord, "");
                Class_Function.WriteIni("注册码", "zhucema", "");
            }
            else
            {
                // The marker is chosen by the suffix of MyModule.SoftName; if neither suffix
                // matches, only the bare code is stored, and CheckReg's offline branch then
                // rejects it because the value is not longer than 24 characters.
                string str_sheng="";
                if (MyModule.SoftName.EndsWith("精简版"))
                {
                    str_sheng = MyMc.Encrypt("甲乙用户");
                }
                if (MyModule.SoftName.EndsWith("通用版"))
                {
                    str_sheng = MyMc.Encrypt("丙丁用户");
                }
                // Code followed by the marker with no separator, which CheckReg undoes by
                // splitting at position 24.
                retkey.SetValue(KeyWord, reg + str_sheng);
                Class_Function.WriteIni("注册码", "zhucema", reg + str_sheng);
            }
        }

        /// <summary>
        /// 提示
        /// </summary>
        public int tishi()
        {
            // Despite its name this holds the trial use count read from UseTime under
            // HKEY_LOCAL_MACHINE.
            int lastestSoftVersion = 0;
            try
            {
                // Registry.GetValue returns null when the key itself is absent, and casting that
                // null to int throws, which sends a first run to the catch. There the value is
                // created with 0 and a welcome message is shown.
                lastestSoftVersion = (int)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\angel", "UseTime", 0);
                Frm_msg.show("提示", "您现在使用的是试用版！您已经免费试用了" + lastestSoftVersion + "次", 1);
            }
            catch (Exception)
            {
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\angel", "UseTime", 0, RegistryValueKind.DWord);
                Frm_msg.show("提示", "欢迎新用户使用本软件", 1);
            }
            try
            {

                lastestSoftVersion = (int)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\angel", "UseTime", 0);
                // Counts 0 to 10 are incremented and the purchase page is opened. From 11 on, the
                // "over 10 uses" message is shown, the page is opened and the modal Form4 is
                // displayed. The return is the count read before incrementing; for example a
                // stored 3 writes 4 and returns 3.
                if (lastestSoftVersion < 11)
                {
                    int n = lastestSoftVersion + 1;
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\angel", "UseTime", n);
                    // url_taobao is null when fun_reg matched no edition; the resulting exception
                    // lands in the catch below, which shows it and returns 0.
                    System.Diagnostics.Process.Start(url_taobao);
                }
                else
                {
                    Frm_msg.show("提示", "试用次数已超过10次，请注册！", 1);
                    System.Diagnostics.Process.Start(url_taobao);
                    Form4 reg = new Form4();
                    reg.ShowDialog();
                }
                return lastestSoftVersion;
            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message, "提示！");
                return 0;
            }
        }

        /// <summary>
        /// 获得机器码
        /// </summary>
        /// <returns>返回机器码</returns>
        public string getMNum()
        {
            // key1 is a persisted random 4-character key per edition. The default 0 stringifies to
            // "0", which is treated as "not yet created", so the key is generated once and reused
            // on every later run.
            string str_Key1 = retkey.GetValue("key1" + KeyWord, 0).ToString().Trim();
            if (str_Key1 == "0" || string.IsNullOrEmpty(str_Key1))
            {
                str_Key1 = getRandrom(4);
                retkey.SetValue("key1" + KeyWord, str_Key1);
            }

            // key2 is created the same way but from getRandrom1's alphabet; it is appended to the
            // machine code and so forms its last four characters.
            string str_Key2 = retkey.GetValue("key2" + KeyWord, 0).ToString().Trim();
            if (str_Key2 == "0" || string.IsNullOrEmpty(str_Key2))
            {
                str_Key2 = getRandrom1(4);
                retkey.SetValue("key2" + KeyWord, str_Key2);
            }

            string str_MachineCode="";
            try
            {
                // Board ID and BIOS serial are reduced to ASCII letters and digits before slicing,
                // so formatting characters do not change the machine code.
                str_board = Regex.Replace(HardwareInfo.GetBoardID(), @"[^0-9A-Za-z]", "");
                str_bios = Regex.Replace(HardwareInfo.GetBIOSSerialNumber(), @"[^0-9A-Za-z]", "");
                if (str_board != "" && str_board.Length >= 3)
                {
                    // Keeps a middle slice starting at L/3 - 1 with length L/2 + 2; for example a
                    // 12-character board ID keeps characters 3 to 10. Values shorter than 3
                    // characters are used whole.
                    this.str_board = this.str_board.Substring(this.str_board.Length / 3 - 1, this.str_board.Length / 2 + 2);
                }
                if (this.str_bios != "" && this.str_bios.Length >= 3)
                {
                    // BIOS slice starts at L/3 - 1 with length L/2 + 1; for example 12 characters
                    // keep 3 to 9.
                    this.str_bios = this.str_bios.Substring(this.str_bios.Length / 3 - 1, this.str_bios.Length / 2 + 1);
                }
                str_MachineCode = this.str_board +this.str_bios;
                // Encrypts with key1 and keeps only the digits 2 to 9 and letters, so '0', '1' and
                // symbols never appear in the machine code.
                str_MachineCode = Regex.Replace(MyMc.Encrypt(str_MachineCode, str_Key1), @"[^2-9A-Za-z]", "");
                // Normalised to exactly 24 characters: for example 20 surviving characters become
                // "bbbb" plus those 20, and 30 are cut to their first 24.
                if (str_MachineCode.Length < 24)
                {
                    str_MachineCode = str_MachineCode.PadLeft(24, 'b');
                }
                else
                {
                    str_MachineCode = str_MachineCode.Substring(0, 24);
                }
                // The INI copy holds only the 24-character part; the returned machine code is 28
                // characters with key2 appended.
                Class_Function.WriteIni("系统设置", "机器码", str_MachineCode);
                str_MachineCode = str_MachineCode + str_Key2;
                return str_MachineCode;
            }
            catch (Exception ex)
            {
                // When hardware info cannot be read, a random 24-character code persisted under
                // strMNum plus KeyWord is used instead, so the machine code stays stable across
                // runs; key2 is still appended.
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
                str_MachineCode = retkey.GetValue("strMNum" + KeyWord, 0).ToString().Trim();
                if (str_MachineCode == "0" || string.IsNullOrEmpty(str_MachineCode))
                {
                    str_MachineCode = getRandrom(24);
                    retkey.SetValue("strMNum" + KeyWord, str_MachineCode);
                }
                return str_MachineCode + str_Key2;

            }

            
        }

        /// <summary>
        /// Maps four random bytes read as a uint into [0, max) by remainder; max must be positive,
        /// otherwise the remainder throws DivideByZeroException.
        /// </summary>
        private static int NextIndex(RandomNumberGenerator rng, int max)
        {
            byte[] buffer = new byte[4];
            rng.GetBytes(buffer);
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)max);
        }

        /// <summary>
        /// 获取俩个Key1 Key2长度的随机字符串
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        protected string getRandrom(int num)
        {
            // 62 symbols: digits, uppercase, lowercase.
            string[] code = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z",
             "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" };
            string checkCodeNumber = "";
            // Uses the cryptographic generator, so the keys stored in the registry are not derived
            // from a time seed.
            RandomNumberGenerator random = RandomNumberGenerator.Create();
            for (int i = 0; i < num; i++)
            {
                checkCodeNumber += code[NextIndex(random, code.Length)];
            }
            return checkCodeNumber;
        }


        /// <summary>
        /// Same 62 symbols in a different order; with the index chosen by NextIndex this changes
        /// which index gives which symbol.
        /// </summary>
        protected string getRandrom1(int num)
        {
            string[] code = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "M", "N", "O", "P", "Q", "R", "S",
             "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "T", "U", "V", "W", "X", "Y", "Z", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" };
            string checkCodeNumber = "";
            RandomNumberGenerator random = RandomNumberGenerator.Create();
            for (int i = 0; i < num; i++)
            {
                checkCodeNumber += code[NextIndex(random, code.Length)];
            }
            return checkCodeNumber;
        }

        /// <summary>
        /// 设置计算机器码和计算注册码的密匙，自己算自己的；
        /// </summary>
        public void setIntCode()
        {

            // Fills intCode[i] = i % m + n for codes 1 to 126; for example with m = n = 9, 'A'
            // (65) gets 65 % 9 + 9 = 11. Throws when m is 0, that is when fun_reg matched no
            // edition.
            for (int i = 1; i < this.intCode.Length; i++)
            {
                this.intCode[i] = i % m + n;  //把机器码算法算法，作为代码表的密匙的计算方法
            }   //记录正常顺序的ASC代码和密匙表的代码的组合
        }


        /// <summary>
        /// 获取注册码
        /// </summary>
        /// <param name="mnum">机器码（不推荐参数传入机器码）</param>
        /// <returns></returns>
        public string getRNum(string mnum)
        {
            // Rebuilt on every call so the table follows the current m and n after fun_reg has
            // switched editions.
            setIntCode();

            // Takes the first 24 characters of mnum into Charcode[1..24]; a full 28-character
            // machine code is therefore used without its key2 tail, and a string shorter than 24
            // throws ArgumentOutOfRangeException.
            for (int i = 1; i < this.Charcode.Length; i++)
            {
                this.Charcode[i] = Convert.ToChar(mnum.Substring(i - 1, 1));
            }   //分解机器代码;     

            for (int i = 1; i < this.intNumber.Length; i++)
            {
                // Adds each character's table entry to its own code; for example with m = n = 9,
                // 'A' gives 65 + 11 = 76 ('L') and '5' gives 53 + 17 = 70 ('F'). A character above
                // 126 lies outside intCode and throws.
                intNumber[i] = intCode[Convert.ToInt32(this.Charcode[i])] + Convert.ToInt32(this.Charcode[i]);
            }

            string MemberKey = "";
            for (int i = 1; i < this.intNumber.Length; i++)
            {
                // Digits and letters are kept as is; values above 122 drop by 10 and the rest by
                // 9. For example 'z' (122) with m = n = 9 becomes 136, then 126 ('~').
                if (intNumber[i] >= 48 && intNumber[i] <= 57)
                {
                    MemberKey = MemberKey + Convert.ToChar(intNumber[i]);  //首个代码如果仍然为数字，直接连接上。
                }
                else
                    if (intNumber[i] >= 65 && intNumber[i] <= 90)
                    {
                        MemberKey = MemberKey + Convert.ToChar(intNumber[i]);    //大写字母直接连接
                    }
                    else
                        if (intNumber[i] >= 97 && intNumber[i] <= 122)
                        {
                            MemberKey = MemberKey + Convert.ToChar(intNumber[i]);  //小写字母直接连接
                        }
                        else
                            if (intNumber[i] > 122)
                            {
                                MemberKey = MemberKey + (Convert.ToChar(intNumber[i] - 10));  //避免出现 　[ \ ] ^ _ {

                            }
                            else
                            {
                                MemberKey = MemberKey + (Convert.ToChar(intNumber[i] - 9));  //避免出现 　: ; < = > ?

                            }
            }  //储存真实的ACSII字符构成的机器码注册码。

            // The value name is fixed rather than built from KeyWord, so it is the same value that
            // getMNum appends only for the edition whose KeyWord is DbDrawSystem. When absent it
            // is created with getRandrom's alphabet, and because it changes the encryption key, a
            // missing value means a new random key and a different registration code.
            string strKey2 = retkey.GetValue("key2DbDrawSystem", 0).ToString().Trim();
                if (strKey2 == "0" || string.IsNullOrEmpty(strKey2))
                {
                    strKey2 = getRandrom(4);
                    retkey.SetValue("key2DbDrawSystem", strKey2);
                }

                // Encrypts the transformed string, keeps letters and digits, and normalises to 24
                // characters exactly as getMNum does, padding with 'b' on the left or cutting to
                // the first 24.
                string str_MachineCode = Regex.Replace(MyMc.Encrypt(MemberKey, strKey2), @"[^0-9A-Za-z]", "");
                if (str_MachineCode.Length < 24)
                {
                    str_MachineCode = str_MachineCode.PadLeft(24, 'b');
                }
                else
                {
                    str_MachineCode = str_MachineCode.Substring(0, 24);
                }
                return str_MachineCode;
            
        }

        /// <summary>
        /// 获取注册码
        /// </summary>
        /// <returns></returns>
        public string getRNum()
        {
            // Same derivation as getRNum(string), but the machine code comes from getMNum itself.
            setIntCode();

            for (int i = 1; i < this.Charcode.Length; i++)
            {
                // getMNum is called once per character, so hardware info is read and the INI
                // machine code written 24 times per call; the result matches getRNum(getMNum()) as
                // long as hardware reads keep succeeding.
                this.Charcode[i] = Convert.ToChar((getMNum()).Substring(i - 1, 1));
            }   //分解机器代码;     

            for (int i = 1; i < this.intNumber.Length; i++)
            {
                // Same transform as in getRNum(string), with the same 126 upper limit on character
                // codes.
                intNumber[i] = intCode[Convert.ToInt32(this.Charcode[i])] + Convert.ToInt32(this.Charcode[i]);
            }

            string MemberKey = "";
            for (int i = 1; i < this.intNumber.Length; i++)
            {
                if (intNumber[i] >= 48 && intNumber[i] <= 57)
                {
                    MemberKey = MemberKey + Convert.ToChar(intNumber[i]);  //首个代码如果仍然为数字，直接连接上。
                }
                else
                    if (intNumber[i] >= 65 && intNumber[i] <= 90)
                    {
                        MemberKey = MemberKey + Convert.ToChar(intNumber[i]);    //大写字母直接连接
                    }
                    else
                        if (intNumber[i] >= 97 && intNumber[i] <= 122)
                        {
                            MemberKey = MemberKey + Convert.ToChar(intNumber[i]);  //小写字母直接连接
                        }
                        else
                            if (intNumber[i] > 122)
                            {
                                MemberKey = MemberKey + (Convert.ToChar(intNumber[i] - 10));  //避免出现 　[ \ ] ^ _ {

                            }
                            else
                            {
                                MemberKey = MemberKey + (Convert.ToChar(intNumber[i] - 9));  //避免出现 　: ; < = > ?

                            }
            }  //储存真实的ACSII字符构成的机器码注册码。

            // Same fixed key2DbDrawSystem value as in getRNum(string), so both overloads produce
            // the same code for the same machine code.
            string strKey2 = retkey.GetValue("key2DbDrawSystem", 0).ToString().Trim();
            if (strKey2 == "0" || string.IsNullOrEmpty(strKey2))
            {
                strKey2 = getRandrom(4);
                retkey.SetValue("key2DbDrawSystem", strKey2);
            }

            string str_MachineCode = Regex.Replace(MyMc.Encrypt(MemberKey, strKey2), @"[^0-9A-Za-z]", "");
            if (str_MachineCode.Length < 24)
            {
                str_MachineCode = str_MachineCode.PadLeft(24, 'b');
            }
            else
            {
                str_MachineCode = str_MachineCode.Substring(0, 24);
            }
            return str_MachineCode;

        }

    }

    /// <summary>
    /// 简单Json操作类
    /// </summary>
    class JsonHelper
    {
        /// <summary>
        /// Json数据转换成对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jsonstr"></param>
        /// <returns></returns>
        internal static object JsonToObject<T>(string jsonstr)
        {
            // Any deserialization exception becomes null, so callers cannot tell malformed JSON
            // apart from a JSON null; the result is typed object and has to be cast by the caller.
            try
            {
                JavaScriptSerializer Serializer = new JavaScriptSerializer();
                return Serializer.Deserialize<T>(jsonstr);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 对象转换成Json
        /// </summary>
        /// <returns></returns>
        internal static string ObjectToJson(object obj)
        {
            // Any serialization exception, for example from a circular reference, becomes an empty
            // string rather than propagating.
            try
            {
                JavaScriptSerializer Serializer = new JavaScriptSerializer();
                return Serializer.Serialize(obj);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
