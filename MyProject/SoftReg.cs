/*
 * Decides whether the program may run as registered, either through a USB key reached via the
 * native ViKey library or through a registration code derived from this machine's hardware.
 * CheckReg first builds the 24-character machine code and the network state, then probes for a
 * key. With a key, it logs in, reads the key's ID and, when online, checks or creates order and
 * register rows in the database. Without a key, it compares a code from getRNum with the database
 * row or with the value stored locally by Reg_Write. fun_reg must set m and n before getRNum runs,
 * and tishi counts trial launches in the registry.
 */
namespace MyProject
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using Paway.Windows.Forms;
    using DataClass;

    public class SoftReg
    {
        #region Communication Constants
        /// <summary>
        /// Status codes returned by the ViKey calls. Only VIKEY_SUCCESS (zero) is tested below, and
        /// any other result counts as failure; the nonzero code is shown to the user when reading
        /// the soft ID fails.
        /// </summary>
        private const Int64 VIKEY_SUCCESS = 0x00000000L;
        private const Int64 VIKEY_ERROR_NO_VIKEY = ((Int64)0x80000001L);
        private const Int64 VIKEY_ERROR_INVALID_PASSWORD = ((Int64)0x80000002L);
        private const Int64 VIKEY_ERROR_NEED_FIND = ((Int64)0x80000003L);
        private const Int64 VIKEY_ERROR_INVALID_INDEX = ((Int64)0x80000004L);
        private const Int64 VIKEY_ERROR_INVALID_VALUE = ((Int64)0x80000005L);
        private const Int64 VIKEY_ERROR_INVALID_KEY = ((Int64)0x80000006L);
        private const Int64 VIKEY_ERROR_GET_VALUE = ((Int64)0x80000007L);
        private const Int64 VIKEY_ERROR_SET_VALUE = ((Int64)0x80000008L);
        private const Int64 VIKEY_ERROR_NO_CHANCE = ((Int64)0x80000009L);
        private const Int64 VIKEY_ERROR_NO_TAUTHORITY = ((Int64)0x8000000aL);
        private const Int64 VIKEY_ERROR_INVALID_ADDR_OR_SIZE = ((Int64)0x8000000bL);
        private const Int64 VIKEY_ERROR_RANDOM = ((Int64)0x8000000cL);
        private const Int64 VIKEY_ERROR_SEED = ((Int64)0x8000000dL);
        private const Int64 VIKEY_ERROR_CONNECTION = ((Int64)0x8000000eL);
        private const Int64 VIKEY_ERROR_CALCULATE = ((Int64)0x8000000fL);
        private const Int64 VIKEY_ERROR_MODULE = ((Int64)0x80000010L);
        private const Int64 VIKEY_ERROR_GENERATE_NEW_PASSWORD = ((Int64)0x80000011L);
        private const Int64 VIKEY_ERROR_ENCRYPT_FAILED = ((Int64)0x80000012L);
        private const Int64 VIKEY_ERROR_DECRYPT_FAILED = ((Int64)0x80000013L);
        private const Int64 VIKEY_ERROR_ALREADY_LOCKED = ((Int64)0x80000014L);
        private const Int64 VIKEY_ERROR_UNKNOWN_COMMAND = ((Int64)0x80000015L);
        private const Int64 VIKEY_ERROR_UNKNOWN_ERROR = ((Int64)0xFFFFFFFFL);
        #endregion

        #region Product Type
        /// <summary>
        /// Product type numbers a key can report through VikeyGetType.
        /// </summary>
        private const UInt32 ViKeyAPP = 0x0000;
        private const UInt32 ViKeySTD = 0x0001;
        private const UInt32 ViKeyNET = 0x0002;
        private const UInt32 ViKeyPRO = 0x0003;
        private const UInt32 ViKeyWEB = 0x0004;
        private const UInt32 ViKeyTIME = 0x0005;
        #endregion
        

        #region String Converter Function

        /// <summary>
        /// Emits two uppercase hex digits per byte for the first length bytes, so {0x0A, 0xFF} with
        /// length 2 gives "0AFF". A null array gives an empty string, and a length larger than the
        /// array throws IndexOutOfRangeException.
        /// </summary>
        private static string ToHexString(byte[] bytes,int length)
        {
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
        /// Writes the text to the console, then encodes it as ASCII, where any non-ASCII character
        /// becomes '?'.
        /// </summary>
        private static byte[] ToByte(string str)
        {
            Console.WriteLine("{0}", str);
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            Byte[] byteArray = asciiEncoding.GetBytes(str);
            return byteArray;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal built by
        /// concatenation; for example it's becomes it''s. Null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// Reader and writer for config.ini in the application start-up folder; CheckReg and
        /// Reg_Write create a new one before each use.
        /// </summary>
        private Ini ini;
        
        /// <summary>
        /// Opened writable when the object is built, with the chain of subkeys under HKCU\SOFTWARE
        /// created if absent. The stored registration value lives here under the name held in
        /// KeyWord.
        /// </summary>
        public RegistryKey retkey = Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey("Baidu").CreateSubKey("BDLOG").CreateSubKey("meplugin");
        /// <summary>
        /// Used for the network check and to Encrypt/Decrypt the edition markers stored after the
        /// registration code.
        /// </summary>
        private MyModule MyMc = new MyModule();
        /// <summary>
        /// Lookup table indexed by character code and filled by setIntCode for indices 1 to 126. A
        /// character code of 127 or more passed to getRNum would fall outside it.
        /// </summary>
        public int[] intCode = new int[127];
        /// <summary>
        /// Both arrays use indices 1 to 24 only, one slot per machine-code character; slot 0 stays
        /// unused.
        /// </summary>
        public int[] intNumber = new int[25];
        public char[] Charcode = new char[25];
        /// <summary>
        /// setIntCode uses m as the divisor and n as the addend. Both stay zero until fun_reg
        /// matches an edition name, and a zero m makes setIntCode throw DivideByZeroException.
        /// </summary>
        private int m;              //机器码乘数
        private int n;              //机器码加数

        /// <summary>
        /// Name of the registry value that holds the stored registration code; it is set by the
        /// parameterless constructor and by fun_reg.
        /// </summary>
        public string KeyWord;
        private string url_taobao;
        /// <summary>
        /// Hardware fragments kept by getMNum after filtering and slicing; each call to getMNum
        /// overwrites them.
        /// </summary>
        public string str_board;
        public string str_cpu;
        public string str_disk;   
        public string str_hard;
        public string str_bios;

        #region 加密狗动态访问链接库

        #region FIND

        /// <summary>
        /// Native entry points of the ViKey library. Each returns a status code that is compared
        /// with VIKEY_SUCCESS, and Index picks the plugged-in key, with 0 used for the first key
        /// throughout CheckReg.
        /// </summary>
        [DllImport("ViKey", EntryPoint = "VikeyFind")]
        public static extern UInt32 VikeyFind(ref UInt32 pdwCount);

        [DllImport("ViKey", EntryPoint = "VikeyGetHID")]
        public static extern UInt32 VikeyGetHID(UInt16 Index, ref UInt32 pdwHID);

        [DllImport("ViKey", EntryPoint = "VikeyGetType")]
        public static extern UInt32 VikeyGetType(UInt16 Index, ref UInt32 pType);

        #endregion

        #region USER AUTHORITY

        /// <summary>
        /// CheckReg calls the user login before reading anything, passing the password as bytes in
        /// the default code page.
        /// </summary>
        [DllImport("ViKey", EntryPoint = "VikeyUserLogin")]
        public static extern UInt32 VikeyUserLogin(UInt16 Index, byte[] pUserPassword);

        [DllImport("ViKey", EntryPoint = "VikeyAdminLogin")]
        public static extern UInt32 VikeyAdminLogin(UInt16 Index, byte[] pAdminPassword);

        [DllImport("ViKey", EntryPoint = "VikeyResetPassword")]
        public static extern UInt32 VikeyResetPassword(UInt16 Index, byte[] pNewUserPassword, byte[] pNewAdminPassword);

        [DllImport("ViKey", EntryPoint = "VikeyLogoff")]
        public static extern UInt32 VikeyLogoff(UInt16 Index);

        #endregion

        #region USER STORAGE AREA

        [DllImport("ViKey", EntryPoint = "VikeyReadData")]
        public static extern UInt32 VikeyReadData(UInt16 Index, UInt16 pStartAddress, UInt16 pBufferLength, byte[] pBuffer);

        [DllImport("ViKey", EntryPoint = "VikeyWriteData")]
        public static extern UInt32 VikeyWriteData(UInt16 Index, UInt16 pStartAddress, UInt16 pBufferLength, byte[] pBuffer);

        #endregion

        #region PRODUCT ID

        [DllImport("ViKey", EntryPoint = "ViKeyRandom")]
        public static extern UInt32 ViKeyRandom(UInt16 Index, ref UInt16 pReturn1, ref UInt16 pReturn2, ref UInt16 pReturn3, ref UInt16 pReturn4);

        [DllImport("ViKey", EntryPoint = "VikeySeed")]
        public static extern UInt32 VikeySeed(UInt16 Index, ref UInt32 pSeed, ref UInt16 pReturn1, ref UInt16 pReturn2, ref UInt16 pReturn3, ref UInt16 pReturn4);

        [DllImport("ViKey", EntryPoint = "VikeySetSoftIDString")]
        public static extern UInt32 VikeySetSoftIDString(UInt16 Index, byte[] SoftIDString);

        [DllImport("ViKey", EntryPoint = "VikeyGetSoftIDString")]
        public static extern UInt32 VikeyGetSoftIDString(UInt16 Index, byte[] SoftIDString);

        #endregion

        #region MODULE OPERATION

        /// <summary>
        ///       In 12 pre-specified module counters, modify the value of designated counter.
        /// </summary>
        /// <param name="Index">
        ///       Index of Vikey which is pluged in the computer.
        /// </param>
        /// <param name="ModelueIndex">
        ///       The index of module counter which you wish to modify. VikeyF specified 12  
        ///       module counters. Index is from 1 to 12.
        /// </param>
        /// <param name="pValue">
        ///       The value which you wish to set.
        /// </param>
        /// <param name="pDecrease">
        ///       Decrease will cut down the value of module every time you do some esntial
        ///       operation, when decrese is zero, module counter cannot decrease.
        /// </param>
        /// <returns></returns>
        [DllImport("ViKey", EntryPoint = "ViKeySetModule")]
        public static extern UInt32 ViKeySetModule(UInt16 Index, UInt16 ModelueIndex, UInt16 pValue, UInt16 pDecrease);

        [DllImport("ViKey", EntryPoint = "ViKeyCheckModule")]
        public static extern UInt32 ViKeyCheckModule(UInt16 Index, UInt16 ModelueIndex, ref UInt16 pIsZero, ref UInt16 pCanDecrase);

        [DllImport("ViKey", EntryPoint = "ViKeyDecraseModule")]
        public static extern UInt32 ViKeyDecraseModule(UInt16 Index, UInt16 ModelueIndex);

        #endregion

        #region OTHER OPERATION

        [DllImport("ViKey", EntryPoint = "VikeySetPtroductName")]
        public static extern UInt32 VikeySetPtroductName(UInt16 Index, byte[] szName);

        [DllImport("ViKey", EntryPoint = "VikeyGetPtroductName")]
        public static extern UInt32 VikeyGetPtroductName(UInt16 Index, byte[] szName);

        [DllImport("ViKey", EntryPoint = "VikeyGetTime")]
        public static extern UInt32 VikeyGetTime(UInt16 Index, byte[] pTime);

        #endregion

        #region SHA1

        [DllImport("ViKey", EntryPoint = "VikeySetSHA1Key")]
        public static extern UInt32 VikeySetSHA1Key(UInt16 Index, byte[] pSHA1key);

        [DllImport("ViKey", EntryPoint = "VikeyHmacSHA1")]
        public static extern UInt32 VikeyHmacSHA1(UInt16 Index, UInt16 length, byte[] pText, byte[] pResult);

        #endregion

        #region 3DES

        [DllImport("ViKey", EntryPoint = "Vikey3DesSetKey")]
        public static extern UInt32 Vikey3DesSetKey(UInt16 Index, byte[] pKey, UInt16 KeyType);

        [DllImport("ViKey", EntryPoint = "Vikey3DesEncrypt")]
        public static extern UInt32 Vikey3DesEncrypt(UInt16 Index, UInt16 length, byte[] pText, byte[] pResult);

        [DllImport("ViKey", EntryPoint = "Vikey3DesDecrypt")]
        public static extern UInt32 Vikey3DesDecrypt(UInt16 Index, UInt16 length, byte[] pText, byte[] pResult);

        #endregion

        #endregion

        /// <summary>
        /// Sets only the keyword and shop link. Because m and n remain zero, fun_reg must run
        /// before getRNum, or setIntCode will divide by zero.
        /// </summary>
        public SoftReg()
        {
            KeyWord = "JudgeSystem";
            url_taobao = "http://shop.example/zh/detail-21.aspx";
        }

        /// <summary>
        /// Configures the edition constants straight away; an unknown name leaves KeyWord, m and n
        /// unset.
        /// </summary>
        public SoftReg(string softname)
        {
            fun_reg(softname);
        }

        /// <summary>
        /// Maps an edition name to the machine-code parameters, and the editions differ only in m
        /// and n. For example, the 精简版 name gives m = 7, n = 5, and the 打分器版 name gives m = 6, n =
        /// 1. Any other name, including null, changes nothing, so the previous values stay in
        /// force.
        /// </summary>
        public void fun_reg(string softname)
        {
            switch (softname)
            { 
                case "顶伯评委评分系统":
                    {
                        m = 7;              //机器码乘数
                        n = 2;              //机器码加数
                        KeyWord = "JudgeSystem";
                        url_taobao = "http://shop.example/zh/detail-21.aspx";
                    }
                    break;
                case "顶伯评委评分系统通用版":
                    {
                        m = 7;              //机器码乘数
                        n = 2;              //机器码加数
                        KeyWord = "JudgeSystem";
                        url_taobao = "http://shop.example/zh/detail-21.aspx";
                    }
                    break;
                case "顶伯评委评分系统精简版":
                    {
                        m = 7;              //机器码乘数
                        n = 5;              //机器码加数
                        KeyWord = "JudgeSystem";
                        url_taobao = "http://shop.example/zh/detail-21.aspx";
                    }
                    break;
                case "顶伯评委评分系统打分器版":
                    {
                        m = 6;
                        n = 1;
                        KeyWord = "JudgeSystem";
                        url_taobao = "http://shop.example/zh/detail-21.aspx";
                    }
                    break;
                default:
                    break;
            }
            
        }

        //判断是否注册
        public bool CheckReg()
        {
            // Returns true when the program may run as registered. It computes the machine code
            // and network state, probes for a key, then takes the key path or the code path. Every
            // exception, including one caused by an empty machine code or a zero m, is caught at
            // the end and shown, and the method returns false.
            ini = new Ini(Application.StartupPath + "/config.ini");
            try
            {
                //获取机器码
                MyModule.machineCode = getMNum();
                //是否有网络 
                MyModule.BoolNet = MyMc.boolnet() && MyClass.boolConnect();

                String UserPassword = "USER_PASSWORD";
                String AdminPassword = "PASSWORD";
                UInt32 vcount,vresult;

                ini = new Ini(Application.StartupPath + "/config.ini");

                vcount = 0;
                // More than one key is refused before the call's status is looked at.
                vresult = VikeyFind(ref vcount);
                if (vcount > 1)
                {
                    Frm_msg.show("提示！", "同时只能插一个加密狗！", 1);
                    return false;
                }
                if (vresult == VIKEY_SUCCESS)
                {
                    // Logs in to key 0 with the fixed user password; a failed login means the
                    // plugged key does not match this software.
                    byte[] byteArray = System.Text.Encoding.Default.GetBytes(UserPassword);
                    vresult = VikeyUserLogin(0, byteArray);

                    if (vresult != VIKEY_SUCCESS)
                    {
                        Frm_msg.show("提示！", "请插入与该软件相匹配的加密狗！", 1);
                        return false;
                    }
                    MyModule.SoftName = "顶伯评委评分系统加密狗版";
                    //Vikey connection only support ASCII character string.
                    byteArray = new byte[AdminPassword.Length];
                    vresult = VikeyGetSoftIDString(0, byteArray);
                    if (vresult != VIKEY_SUCCESS)
                    {
                        Frm_msg.show("提示！", "加密狗ID读取错误，错误代码"+vresult.ToString(), 1);
                        return false;
                    }
                    AdminPassword = System.Text.Encoding.ASCII.GetString(byteArray);
                    MyModule.SoftIDString = AdminPassword;
                    // Without a network, a successful login alone is enough, and the method
                    // returns true at the end.
                    if (MyModule.BoolNet)
                    {
                        MyClass mc = new MyClass();
                        DataTable dt;
                        //开始检查数据
                        dt = mc.getDataTable("select * from Money where 加密狗ID='" + SqlText(AdminPassword) + "' and  名称='顶伯评委评分系统加密狗版' ");
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            string ddid = dt.Rows[0]["订单ID"].ToString();
                            dt = mc.getDataTable("select * from register where 订单ID='" + SqlText(ddid) + "' and  软件名称='顶伯评委评分系统加密狗版' ");
                            if (dt.Rows.Count > 0)
                            {
                                // The usage count, remark and last-login time are updated before
                                // the status is checked, so a disabled record is still counted.
                                mc.getsqlcom( "update register set 使用次数=使用次数+1,备注=备注+'" + SqlText(MyModule.GetCS()) + "',最后一次登录时间='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where 序号=" + dt.Rows[0]["序号"].ToString());
                                if (dt.Rows[0]["状态"].ToString() == "禁用")
                                {
                                    Frm_msg.show("提示！", "加密狗授权信息已失效！", 1);
                                    return false;
                                }
                            }
                            else
                            {
                                // On first use of this key, the buyer name and phone are copied
                                // from the order row into a new register row with a use count of
                                // 1, and two contact fields stay empty. If the order row is
                                // missing, Rows[0] throws and the catch returns false.
                                dt = mc.getDataTable("select * from 订单管理 where ID=" + ddid);
                                string sql = "insert into register (软件名称,软件版本,使用次数,机器码,注册时间,姓名,QQ号,联系电话,邮箱,备注,订单ID) values('{0}','{1}',{2},'{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
                                sql = string.Format(sql, "顶伯评委评分系统加密狗版", MyModule.SoftVersion, 1, SqlText(MyModule.machineCode), System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), SqlText(dt.Rows[0]["购买人"].ToString()), "", SqlText(dt.Rows[0]["联系电话"].ToString()), "", SqlText(MyModule.GetCS()), SqlText(ddid));
                                mc.getsqlcom(sql);

                            }
                        }
                        else
                        {
                            Frm_msg.show("提示！", "没有查找到您的订单信息！", 1);
                            return false;
                        }
                    }
                    return true;
                }
                else
                {
                    string rnum = "";
                    // The stored value has the layout Reg_Write gives it: 24 characters of
                    // registration code followed by the encrypted edition marker.
                    string strReg = retkey.GetValue(KeyWord, "").ToString().Trim(); //从注册表读取
                    string kk=ini.ReadValue("注册码", "zhucema").Trim();           //从配置文件读取

                    if (MyModule.BoolNet)
                    {
                        // Online, a register row for this machine code in one of the three
                        // editions is required, and its stored code decides the result.
                        DataTable dt = new MyClass().getDataTable("select * from register where 机器码='" + SqlText(MyModule.machineCode) + "' and (软件名称='顶伯评委评分系统精简版' or 软件名称='顶伯评委评分系统通用版'or 软件名称='顶伯评委评分系统打分器版')");
                        if (dt.Rows.Count > 0)
                        {
                            MyModule.WhetherReg = true;                          //正式版
                            MyModule.regCode = dt.Rows[0]["注册码"].ToString().Trim();
                            new MyClass().getsqlcom("update register set 使用次数=使用次数+1,备注=备注+'" + SqlText(MyModule.GetCS()) + "',最后一次登录时间='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where 序号=" + dt.Rows[0]["序号"].ToString());
                            MyModule.str_mail = dt.Rows[0]["邮箱"].ToString();
                            MyModule.str_qq = dt.Rows[0]["QQ号"].ToString();
                            MyModule.str_name = dt.Rows[0]["姓名"].ToString();
                            MyModule.str_tel = dt.Rows[0]["联系电话"].ToString();
                            MyModule.SoftName = dt.Rows[0]["软件名称"].ToString();
                            // Loads m and n for the edition named in the row, so the code below is
                            // derived with that edition's parameters.
                            fun_reg(MyModule.SoftName);
                            rnum = getRNum(MyModule.machineCode).Trim();
                            if (string.IsNullOrEmpty(MyModule.regCode))
                            {
                                // An empty stored code clears both local copies and fails. A match
                                // rewrites them so the offline branch can verify the code later.
                                Reg_Write("");
                                return false;
                            }
                            else if (rnum == MyModule.regCode)
                            {
                                Reg_Write(rnum);
                                return true;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        // Offline, a value of 24 characters or fewer is treated as unregistered
                        // and cleared. The tail after the first 24 characters is decrypted and
                        // matched against three markers to pick the edition; an unmatched marker
                        // keeps the current SoftName.
                        if (!string.IsNullOrEmpty(strReg) && strReg.Length > 24)
                        {
                            string tt = MyMc.Decrypt(strReg.Substring(24, strReg.Length - 24));
                            switch (tt)
                            {
                                case "赵一鸣":
                                    MyModule.SoftName = "顶伯评委评分系统精简版";
                                    break;
                                case "钱二然":
                                    MyModule.SoftName = "顶伯评委评分系统通用版";
                                    break;
                                case "毛泽东":
                                    MyModule.SoftName = "顶伯评委评分系统打分器版";
                                    break;
                                default:
                                    break;
                            }
                            fun_reg(MyModule.SoftName);
                            rnum = getRNum(MyModule.machineCode).Trim();
                            // Example with the 精簡版 parameters (m = 7, n = 5): a machine-code
                            // character 'A' (65) gives intCode[65] = 65 % 7 + 5 = 7, and 7 + 65 =
                            // 72, which is 'H'. All 24 such characters must match.
                            if (rnum == strReg.Substring(0, 24))
                                return true;
                            else
                                return false;
                        }
                        else
                        {
                            Reg_Write("");
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("检查：" + ex.ToString(), "提示！");
                return false;
            }
        }

        public void Reg_Write(string reg)
        {
            // An empty or null code clears the registry value and the config entry together.
            // Otherwise both receive the code followed by an encrypted edition marker chosen by
            // the suffix of MyModule.SoftName.
            ini = new Ini(Application.StartupPath + "/config.ini");
            if (string.IsNullOrEmpty(reg))
            {
                retkey.SetValue(KeyWord, "");
                ini.Writue("注册码", "zhucema", "");
            }
            else
            {
                string st = "";
                //增加三个接口
                string a = retkey.GetValue("InterfaceOne", "").ToString().Trim();
                string b = retkey.GetValue("InterfaceTwo", "").ToString().Trim();
                string c = retkey.GetValue("InterfaceThree", "").ToString().Trim();
                // For the 精简版 edition, three extra registry values are seeded with one encrypted
                // default. Each is written only where it is still empty, so existing values
                // survive.
                if (MyModule.SoftName.EndsWith("精简版"))
                {
                    st = MyMc.Encrypt("赵一鸣");
                    if (string.IsNullOrEmpty(a))
                    {
                        retkey.SetValue("InterfaceOne", MyMc.Encrypt("0zero令"));;
                    }
                    if (string.IsNullOrEmpty(b))
                    {
                        retkey.SetValue("InterfaceTwo", MyMc.Encrypt("0zero令"));
                    }
                    if (string.IsNullOrEmpty(c))
                    {
                        retkey.SetValue("InterfaceThree", MyMc.Encrypt("0zero令"));
                    }
                }
                if (MyModule.SoftName.EndsWith("通用版"))
                {
                    st = MyMc.Encrypt("钱二然");
                }
                // If no suffix matches, the marker is empty and only the code is stored. The
                // offline check later treats such a value as unregistered, because it is no longer
                // than 24 characters.
                if (MyModule.SoftName.EndsWith("打分器版"))
                {
                    st = MyMc.Encrypt("毛泽东");
                }
                retkey.SetValue(KeyWord, reg + st);        //写进注册表
                ini.Writue("注册码", "zhucema", reg + st);            //写进配置
            }
        }


        //获取试用次数
        public int tishi()
        {
            // Counts trial launches under HKLM\SOFTWARE\angel. This first block only announces the
            // count: a missing value makes the unboxing cast throw, and the catch creates the
            // value as 0 and greets a new user.
            try
            {
                 // A missing count reads as null (Mono returns the default for a missing key, so none is given).
                 int UseTime = (int)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\angel", "UseTime", null);
                Frm_msg.show("提示！", "您现在使用的是试用版！您已经试用了" + UseTime + "次", 1);

            }
            catch (Exception ex)
            {
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\angel", "UseTime", 0, RegistryValueKind.DWord);
                Frm_msg.show("提示", "欢迎新用户使用本软件", 1);
            }
            try
            {
                // Example: a stored 0 is read, 1 is written and 0 is returned. Reads of 0 to 10
                // increment the count and open the shop page; from 11 on, the count stops growing
                // and Form4 is shown modally. The returned value is always the count before any
                // increment.
                int UseTime = (int)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\angel", "UseTime", 0);
                if (UseTime < 11)
                {
                    Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\angel", "UseTime", UseTime + 1);
                    Class_Function.Open(url_taobao);
                }
                else
                {
                    Frm_msg.show("提示", "试用已超过10次，请注册！", 1);
                    Class_Function.Open(url_taobao);
                    Form4 from = new Form4();
                    from.ShowDialog();
                }
                return UseTime;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }

        }

        #region 机器码获取
        /// <summary>
        /// 获取机器码
        /// </summary>
        public string getMNum()
        {
            // Builds a 24-character code from five hardware strings. Characters outside 1-9, A-Z
            // and a-z (so 0 too) are stripped, and a slice is cut from each string. The slices are
            // joined, spaces and dots are removed, and the result is left-padded with 'b' or cut
            // to 24. On any exception, a message box is shown and an empty string is returned.
            string mnum;
            try
            {
                str_board = Regex.Replace(HardwareInfo.GetBoardID(), @"[^1-9A-Za-z]", "");
                str_cpu = Regex.Replace(HardwareInfo.GetDiskSerialNumber().Trim(), @"[^1-9A-Za-z]", "");
                str_disk = Regex.Replace(HardwareInfo.GetHardWareInof().Trim(), @"[^1-9A-Za-z]", "");
                str_hard = Regex.Replace(HardwareInfo.GetMoAddress(), @"[^1-9A-Za-z]", "");
                str_bios = Regex.Replace(HardwareInfo.GetBIOSSerialNumber(), @"[^1-9A-Za-z]", "");
                // This replaces the filtered BIOS value with the raw trimmed one, so it keeps
                // characters the other fragments lose; only spaces and dots are removed from it
                // later.
                str_bios = HardwareInfo.GetBIOSSerialNumber().Trim();

                if (str_board != "" && str_board.Length >= 3)
                {
                     // Example: a 9-character board string keeps 6 characters from index 2 (9/3-1
                     // = 2, 9/2+2 = 6). Strings shorter than 3 characters are used whole.
                     str_board = str_board.Substring((str_board.Length / 3) - 1, (str_board.Length / 2) + 2);
                }

                if (str_cpu != "")
                {
                    // Keeps the middle third, so a 12-character value keeps 4 characters from
                    // index 4; an empty value is skipped.
                    str_cpu = str_cpu.Substring((str_cpu.Length) / 3, str_cpu.Length / 3);
                }

                if (str_disk != "" && str_disk.Length >= 6)
                {

                    // At least 6 characters are needed so the start index (6/3-2 = 0) is not
                    // negative; a 6-character value keeps 5 characters from index 0.
                    str_disk = str_disk.Substring((str_disk.Length / 3) - 2, (str_disk.Length / 2) + 2);
                }

                if (str_hard != "" && str_hard.Length >= 3)
                {
                    // A 6-character value keeps 4 characters from index 1; the BIOS slice below
                    // uses the same formula.
                    str_hard = str_hard.Substring((str_hard.Length / 3) - 1, (str_hard.Length / 2) + 1);
                }

                if (str_bios != "" && str_bios.Length >= 3)
                {
                    str_bios = str_bios.Substring((str_bios.Length / 3) - 1, (str_bios.Length / 2) + 1);
                }

                mnum =str_board + str_cpu + str_disk + str_hard + str_bios;


                mnum = mnum.Replace(" ", "");
                mnum = mnum.Replace(".", "");

                // Example: 20 joined characters become "bbbb" followed by those 20, while 30
                // characters are cut to the first 24.
                if (mnum.Length < 24)
                {
                    mnum = mnum.PadLeft(24, 'b');
                }
                else
                    mnum = mnum.Substring(0, 24);
            }
            catch (Exception ex)
            {
                MessageBox.Show("生成：" + ex.Message, "提示！");
                mnum = "";

            }
            return mnum;
        }

        /// <summary>
        /// Fills intCode[i] = i % m + n for i from 1 to 126; with m = 7 and n = 2, intCode[65] = 2
        /// + 2 = 4.
        /// </summary>
        public void setIntCode()
        {
            for (int i = 1; i < intCode.Length; i++)
            {
                intCode[i] = i % m + n;
            }
        }

        /// <summary>
        /// mnum must have at least 24 characters, since characters 0 to 23 are copied into
        /// Charcode[1..24]. Each character c becomes c + intCode[c] and is then folded back into
        /// 0-9, A-Z or a-z where possible.
        /// </summary>
        public string getRNum(string mnum)
        {
            setIntCode();
            int i;
            for (i = 1; i < Charcode.Length; i++)
            {
                Charcode[i] = Convert.ToChar(mnum.Substring(i - 1, 1));
            }
            for (i = 1; i < intNumber.Length; i++)
            {
                intNumber[i] = intCode[Convert.ToInt32(Charcode[i])] + Convert.ToInt32(Charcode[i]);
            }
            string reg = "";
            for (i = 1; i < intNumber.Length; i++)
            {
                // Worked with m = 7, n = 2: 'A' (65) gives 69 and is kept as 'E'. '9' (57) gives
                // 60, which is outside the ranges and not above 122, so 9 is taken off, giving
                // '3'. 'z' (122) gives 127, which is above 122, so 10 is taken off, giving 'u'.
                if (intNumber[i] >= 48 && intNumber[i] <= 57)
                {
                    reg = reg + Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 65 && intNumber[i] <= 90)
                {
                    reg = reg + Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 97 && intNumber[i] <= 122)
                {
                    reg = reg + Convert.ToChar(intNumber[i]).ToString();
                }
                else
                {
                    // Subtracting 9 maps 58-64 onto the digits '1' to '7' and 91-96 onto the
                    // capitals 'R' to 'W'. Values below 48 stay outside the alphanumeric ranges.
                    if (intNumber[i] > 122)
                    {
                        reg = reg + Convert.ToChar(intNumber[i] - 10).ToString();
                    }
                    else
                    {
                        reg = reg + Convert.ToChar(intNumber[i] - 9).ToString();
                    }
                }
            }

            return reg.Replace(" ", "");
        }

        /// <summary>
        /// Uses the same derivation as getRNum(string) but builds the machine code itself. It calls
        /// getMNum once per character, so each of the 24 passes queries the hardware again.
        /// </summary>
        public string getRNum()
        {
            setIntCode();
            int i;
            for (i = 1; i < Charcode.Length; i++)
            {
                Charcode[i] = Convert.ToChar(getMNum().Substring(i - 1, 1));
            }
            for (i = 1; i < intNumber.Length; i++)
            {
                intNumber[i] = intCode[Convert.ToInt32(Charcode[i])] + Convert.ToInt32(Charcode[i]);
            }
            string reg = "";
            for (i = 1; i < intNumber.Length; i++)
            {
                if (intNumber[i] >= 48 && intNumber[i] <= 57)
                {
                    reg = reg + Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 65 && intNumber[i] <= 90)
                {
                    reg = reg + Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 97 && intNumber[i] <= 122)
                {
                    reg = reg + Convert.ToChar(intNumber[i]).ToString();
                }
                else
                {
                    if (intNumber[i] > 122)
                    {
                        reg = reg + Convert.ToChar(intNumber[i] - 10).ToString();
                    }
                    else
                    {
                        reg = reg + Convert.ToChar(intNumber[i] - 9).ToString();
                    }
                }
            }
            return reg.Replace(" ", "");
        }
        #endregion
    }
}
