/*
 * Builds a 24-character machine code from hardware serials and turns it into an expected
 * registration code through a per-edition shift table, then compares that with a stored code.
 * CheckReg has two paths. When MyMc.boolnet() is true it looks the machine code up in a register
 * table. Otherwise it splits a registry value into a 24-character code and an encrypted edition
 * marker. fun_reg must run before getRNum, because the m and n it sets build intCode. tishi counts
 * trial launches in a separate registry value.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using Paway.Windows.Forms;
using System.Timers;
namespace MyProject
{
    public class SoftReg
    {
        MyModule MyMc = new MyModule();
        Ini ini;
        /// <summary>
        /// Opened once per instance under the current user's SOFTWARE key; CreateSubKey opens each
        /// level or creates it if missing. It holds the value named by KeyWord and the encrypted
        /// TestTimes counter.
        /// </summary>
        Microsoft.Win32.RegistryKey retkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey("Baidu").CreateSubKey("BDLOG").CreateSubKey("meplugin");
        /// <summary>
        /// m and n feed setIntCode as intCode[i] = i % m + n; with m = 9 and n = 9, i = 65 gives 2
        /// + 9 = 11.
        /// </summary>
        private int m;        //m取值，关键密钥
        private int n;        //n取值，关键密钥
        private string url_taobao; //淘宝 地址

        /// <summary>
        /// Name of the registry value that stores the registration code; it is set only by fun_reg.
        /// </summary>
        public string KeyWord;

        public SoftReg()
        {
            fun_reg(MyModule.SoftName);
        }
        public SoftReg(string softname)
        {            
            fun_reg(softname);
        }
        /// <summary>
        /// 根据不同的系统区分验证方式
        /// </summary>
        public void fun_reg(string softname)
        {

            // Both of the first two names give m = n = 9 and the third gives 8; all three share
            // KeyWord and the link. Any other name leaves every field as it was, so getRNum then
            // uses whatever an earlier match set.
            switch (softname)
            {
                case "笃行抽签抽奖系统":
                    {
                        m = 9;     //m取值，关键密钥
                        n = 9;       //n取值，关键密钥
                        KeyWord = "KnowledgeContest";
                        url_taobao = @"https://store.example/item.htm?id=10001";
                    }
                    break;
                case "笃行抽签抽奖系统精简版":
                    {
                        m = 9;     //m取值，关键密钥
                        n = 9;       //n取值，关键密钥
                        KeyWord = "KnowledgeContest";
                        url_taobao = @"https://store.example/item.htm?id=10001";
                    }
                    break;
                case "笃行抽签抽奖系统通用版":
                    {
                        m = 8;     //m取值，关键密钥
                        n = 8;       //n取值，关键密钥
                        KeyWord = "KnowledgeContest";
                        url_taobao = @"https://store.example/item.htm?id=10001";
                    }
                    break;
            }

           
        }
        /// <summary>
        /// 检验软件是否已注册，如果已注册，则返回true，否则，返回false
        /// 判断注册码为一机一码,一码无冲突
        /// </summary>
        public bool CheckReg()
        {
            ini = new Ini(Application.StartupPath + "/config.ini");
            try
            {
                // Computed first because both branches below derive the expected code from it.
                MyModule.machineCode = getMNum();
                string RightKey = "";
                string key = retkey.GetValue(KeyWord, "").ToString().Trim();
                string IniKey = ini.ReadValue("注册码", "zhucema").Trim();
                // Doubling single quotes lets the machine code sit inside the quoted SQL literals
                // below.
                string safeCode = MyModule.machineCode.Replace("'", "''");
                //判断机器码是否在注册码中
                MyModule.BoolNet = MyMc.boolnet();
                if (MyModule.BoolNet == true)
                {
                    // Only rows for the two edition names listed here count as a registration for
                    // this machine.
                    DataTable zhuce_JQ = new MyClass().getDataTable("select * from register where 机器码='" + safeCode + "' and (软件名称='笃行抽签抽奖系统精简版' or " +
                                   "软件名称='笃行抽签抽奖系统通用版')");
                    if (zhuce_JQ.Rows.Count > 0)
                    {
                        MyModule.WhetherReg = true;
                        MyModule.regCode = zhuce_JQ.Rows[0]["注册码"].ToString().Trim();
                        new MyClass().getsqlcom("update register set 使用次数=使用次数+1 where 机器码='" + safeCode + "'  " +
                            "and (软件名称='笃行抽签抽奖系统精简版' or 软件名称='笃行抽签抽奖系统通用版')");
                        MyModule.str_mail = zhuce_JQ.Rows[0]["邮箱"].ToString();
                        MyModule.str_qq = zhuce_JQ.Rows[0]["QQ号"].ToString();
                        MyModule.str_name = zhuce_JQ.Rows[0]["姓名"].ToString();
                        MyModule.str_tel = zhuce_JQ.Rows[0]["联系电话"].ToString();

                        // The edition stored in the row decides m and n, so fun_reg must run
                        // before getRNum recomputes the expected code.
                        MyModule.SoftName = zhuce_JQ.Rows[0]["软件名称"].ToString();
                        fun_reg(MyModule.SoftName);
                        RightKey = getRNum(MyModule.machineCode).Trim();
                        // An empty code in the row clears the registry and ini copies and fails,
                        // so the offline path cannot pass later either.
                        if (string.IsNullOrEmpty(MyModule.regCode))
                        {
                            Reg_Write("");
                            return false;
                        }
                        else if (RightKey == MyModule.regCode)
                        {
                            // Saving the matching code locally lets the offline branch verify it
                            // when boolnet() is false.
                            Reg_Write(RightKey);
                            try
                            {
                                // The counter is kept encrypted. It is decrypted, incremented and
                                // re-encrypted, and a missing value starts from 0. Any exception
                                // in this block returns false even though the code matched.
                                string scs = retkey.GetValue("TestTimes", "").ToString().Trim();
                                if (!string.IsNullOrEmpty(scs))
                                {
                                    MyModule.int_cishu = int.Parse(MyMc.Decrypt(scs));
                                }
                                else
                                {
                                    MyModule.int_cishu = 0;
                                }
                                MyModule.int_cishu += 1;
                                retkey.SetValue("TestTimes", MyMc.Encrypt(MyModule.int_cishu.ToString()));

                                // Overwrites the count with the local counter, replacing the +1
                                // written earlier in this call.
                                new MyClass().getsqlcom("update register set 使用次数=" + MyModule.int_cishu + " where 机器码='" + safeCode + "'  " +
                                    "and (软件名称='笃行抽签抽奖系统精简版' or 软件名称='笃行抽签抽奖系统通用版')");
                            }
                            catch (Exception)
                            {
                                return false;
                            }
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                        
                    }


                }
                else
                {
                    // The stored value is the 24-character code followed by an encrypted marker,
                    // so anything of 24 characters or fewer goes to the clearing branch.
                    if ((!string.IsNullOrEmpty(key) )&& key.Length > 24)
                    {
                        // The decrypted marker selects the edition; if it matches neither name,
                        // SoftName keeps its current value.
                        string zhuce_name = MyMc.Decrypt(key.Substring(24, key.Length - 24));
                        if (zhuce_name == "示例用户甲")
                        {
                            MyModule.SoftName = "笃行抽签抽奖系统精简版";
                        }
                        if (zhuce_name == "示例用户乙")
                        {
                            MyModule.SoftName = "笃行抽签抽奖系统通用版";
                        }
                        fun_reg(MyModule.SoftName);
                        RightKey = getRNum(MyModule.machineCode).Trim();
                        // Only the first 24 characters are compared; the marker has already done
                        // its job by choosing m and n.
                        if (RightKey == key.Substring(0, 24))
                        {
                            string scs = retkey.GetValue("TestTimes", "").ToString().Trim();
                            if (!string.IsNullOrEmpty(scs))
                            {
                                MyModule.int_cishu = int.Parse(MyMc.Decrypt(scs));
                            }
                            else
                            {
                                MyModule.int_cishu = 0;
                            }
                            MyModule.int_cishu += 1;
                            retkey.SetValue("TestTimes", MyMc.Encrypt(MyModule.int_cishu.ToString()));

                            return true;
                        }
                        else
                        {
                            return false;
                        }


                    }
                    else
                    {
                        Reg_Write("");
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure on either path is shown to the user and counts as unregistered.
                Frm_msg.show("提示!", ex.Message, 1);
                return false;
            }
        }
        /// <summary>
        /// 将注册码的信息写入注册表中，下次打开即可免于输入注册码
        /// </summary>
        public void Reg_Write(string reg)
        {
            // An empty reg clears both stores. Otherwise the encrypted marker for the current
            // SoftName suffix is appended, and CheckReg's offline branch later splits that value
            // at 24. If neither suffix matches, the code is stored with no marker.
            ini = new Ini(Application.StartupPath + "/config.ini");
            if (string.IsNullOrEmpty(reg))
            {
                retkey.SetValue(KeyWord, "");
                ini.Writue("注册码", "zhucema", "");
            }
            else
            {
                string zhuce_name = "";
                if (MyModule.SoftName.EndsWith("精简版"))
                {
                    zhuce_name = MyMc.Encrypt("示例用户甲");
                }
                if (MyModule.SoftName.EndsWith("通用版"))
                {
                    zhuce_name = MyMc.Encrypt("示例用户乙");
                }
              
                retkey.SetValue(KeyWord, reg + zhuce_name);
                ini.Writue("注册码", "zhucema", reg + zhuce_name);
            }
        }
        /// <summary>
        /// 提示是否超过使用次数
        /// </summary>
        public int tishi()
        {
            int a = 0;
            try
            {
                // Registry.GetValue returns null when the key does not exist. Casting that null to
                // int throws, and the catch then creates UseTime as a DWORD 0.
                a = (int)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\angel",
 "UseTime", 0);
                Frm_msg.show("提示", "您现在使用的是试用版！您已经免费试用了" + a + "次", 1);
            }
            catch (Exception)
            {
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\angel",
                    "UseTime", 0, Microsoft.Win32.RegistryValueKind.DWord);
                Frm_msg.show("提示", "欢迎新用户使用本软件", 1);
            }
            try
            {
                a = (int)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\angel",
 "UseTime", 0);
                // Returns the count read before the increment. With a = 10 it stores 11 and
                // returns 10; on the next launch a = 11 takes the blocking branch.
                if (a < 11)
                {
                    int b = a + 1;
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\angel",
                          "UseTime", b);
                    Process.Start(url_taobao);
                }
                else
                {
                    Frm_msg.show("提示", "试用次数已超过10次，请注册！", 1);
                    Process.Start(url_taobao);
                    Form4 ff = new Form4();
                    ff.ShowDialog();
                }

                return a;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
                return 0;
            }
        }
        /// <summary>
        /// 获取机器码
        /// </summary>
        /// <returns>机器码</returns>
        public string getMNum()
        {
            try
            {
                string BIOSSerialNumber;
                // Each serial is trimmed and then cut to a middle slice. For a 12-character board
                // ID the cut is Substring(3, 8).
                string boardStr = HardwareInfo.GetBoardID().Trim();
                string CPUStr = HardwareInfo.GetCPUSerialNumber().Trim();
                string diskStr = HardwareInfo.GetDiskSerialNumber().Trim();
                string HardIDStr = HardwareInfo.GetHardID().Trim();
                BIOSSerialNumber = HardwareInfo.GetBIOSSerialNumber().Trim();

                if (boardStr != "")
                    if (boardStr.Length >= 3)
                        boardStr = boardStr.Substring(boardStr.Length / 3 - 1, boardStr.Length / 2 + 2);
                if (CPUStr != "")
                    CPUStr = CPUStr.Substring(CPUStr.Length / 3, CPUStr.Length / 3);
                if (diskStr != "")
                    if (diskStr.Length >= 6)
                        diskStr = diskStr.Substring(diskStr.Length / 3 - 2, diskStr.Length / 2 + 2);
                if (HardIDStr != "")
                    if (HardIDStr.Length >= 3)
                        HardIDStr = HardIDStr.Substring(HardIDStr.Length / 3 - 1, HardIDStr.Length / 2 + 1);
                if (BIOSSerialNumber != "")
                    if (BIOSSerialNumber.Length >= 3)
                        BIOSSerialNumber = BIOSSerialNumber.Substring(BIOSSerialNumber.Length / 3 - 1, BIOSSerialNumber.Length / 2 + 1);
                
                

                string machineCodeStr = boardStr + CPUStr + diskStr + HardIDStr + BIOSSerialNumber;
                
                // Short results are left-padded with 'b' up to 24 characters. Longer ones are kept
                // whole, but getRNum reads only the first 24.
                if (machineCodeStr.Length < 24)
                {
                    machineCodeStr = machineCodeStr.PadLeft(24, 'b');
                }
               
                return machineCodeStr;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "提示！");
                // On any hardware query failure it returns an empty string. getRNum then cannot
                // read 24 characters from it.
                return "";
            }
        }


        /// <summary>
        /// 设置密钥
        /// </summary>
        public void setIntCode()
        {
            // Index 0 is never set and stays 0. Indexes 1 to 126 cover every character code that
            // getRNum can look up here.
            for (int i = 1; i < intCode.Length; i++)
            {
                intCode[i] = i % m + n;
            }
        }
        /// <summary>
        /// 读取注册码
        /// </summary>
        public string getRNum(string mnum)
        {
            setIntCode();
            // The arrays are 1-based, so indexes 1 to 24 hold the first 24 characters of mnum.
            for (int i = 1; i < Charcode.Length; i++)
            {
                Charcode[i] = Convert.ToChar(mnum.Substring(i - 1, 1));
            }
            for (int i = 1; i < intNumber.Length; i++)
            {
                // Each character's code is used as an index into intCode, then added back to it.
                // With m = n = 9, 'A' (65) gives 11 + 65 = 76 ('L'), and '5' (53) gives 17 + 53 =
                // 70 ('F'). Only codes below 127 fit the 127-entry table.
                intNumber[i] = intCode[Convert.ToInt32(Charcode[i])] + Convert.ToInt32(Charcode[i]);
            }
            String rnum = "";
            for (int i = 1; i < intNumber.Length; i++)
            {
                if (intNumber[i] >= 48 && intNumber[i] <= 57)
                {
                    rnum = rnum + Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 65 && intNumber[i] <= 90)
                {
                    rnum = rnum + Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 97 && intNumber[i] <= 122)
                {
                    rnum = rnum + Convert.ToChar(intNumber[i]).ToString();
                }
                else
                {
                    // Sums outside the digit and letter ranges are shifted down. With m = n = 9,
                    // 'z' (122) gives 14 + 122 = 136, then 126 ('~'); a sum of 60 gives 51 ('3').
                    // Sums from 91 to 96 drop into upper-case letters.
                    if (intNumber[i] > 122)
                        rnum = rnum + Convert.ToChar(intNumber[i] - 10).ToString();
                    else
                        rnum = rnum + Convert.ToChar(intNumber[i] - 9).ToString();
                }

            }
            return rnum;
        }
        /// <summary>
        /// 读取注册码
        /// </summary>
        public string getRNum()
        {
            setIntCode();
            for (int i = 1; i < Charcode.Length; i++)
            {
                // Same mapping as the overload that takes mnum, but getMNum is called again for
                // each of the 24 characters.
                Charcode[i] = Convert.ToChar(getMNum().Substring(i - 1, 1));
            }
            for (int i = 1; i < intNumber.Length; i++)
            {
                intNumber[i] = intCode[Convert.ToInt32(Charcode[i])] + Convert.ToInt32(Charcode[i]);
            }
            String rnum = "";
            for (int i = 1; i < intNumber.Length; i++)
            {
                if (intNumber[i] >= 48 && intNumber[i] <= 57)
                {
                    rnum = rnum + Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 65 && intNumber[i] <= 90)
                {
                    rnum = rnum + Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 97 && intNumber[i] <= 122)
                {
                    rnum = rnum + Convert.ToChar(intNumber[i]).ToString();
                }
                else
                {
                    if (intNumber[i] > 122)
                        rnum = rnum + Convert.ToChar(intNumber[i] - 10).ToString();
                    else
                        rnum = rnum + Convert.ToChar(intNumber[i] - 9).ToString();
                }

            }
            return rnum;
        }
        /// <summary>
        /// All three arrays are instance fields shared by every getRNum call, so each call
        /// overwrites the previous contents.
        /// </summary>
        public int[] intCode = new int[127];            //密钥
        /// <summary>
        /// The size of 25 fixes the registration code at 24 characters, at indexes 1 to 24.
        /// </summary>
        public int[] intNumber = new int[25];           //存放转化后的序列号
        public char[] Charcode = new char[25];           //存放机器码
        
    }
}
