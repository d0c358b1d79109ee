/*
 * Gathers helpers for settings in the executable's .config file, the UPBank.xml-driven copy of
 * receipt.mdb, a TCP reachability check, the MAC address lookup and string trimming or
 * per-character letter mapping. Instance members are reached through the single shared bo
 * instance, whose public print fields hold state visible to every caller of bo. The static config
 * helpers load the file from disk on each call, so a value written by UpdateOrCreateAppSetting is
 * read back by the next getAppSetting.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Management; //这个不可少
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Xml;


namespace ReceiptData
{
    public class BasicOperation
    {
        /// <summary>
        /// Created once when the class is first used; the constructor is not private, so further
        /// instances can still be made elsewhere.
        /// </summary>
        private static readonly BasicOperation _bo = new BasicOperation();
        public static BasicOperation bo
        {
            get { return _bo; }
        }
        public string edition(string edition)
        {
            // The result is whatever SecurityEncrypt.DecryptDefault returns for the given text;
            // this method adds nothing to it.
            string jiemi = SecurityEncrypt.DecryptDefault(edition);
            return jiemi;
        }

        public static string MacAddress()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            String macaddress = "";
            // Every adapter is visited and the variable is overwritten each time, so the result is
            // the MAC of the last IP-enabled adapter in enumeration order, or "" when none is
            // enabled.
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] == true)
                { macaddress = mo["MacAddress"].ToString(); }
            }
            return macaddress;
        }

        /// <summary>
        /// These are instance fields on the shared bo object, so a value set by one caller is seen
        /// by every other code path that reads bo.
        /// </summary>
        public string printMode = ""; //标签打印机和普通打印机
        public string printName = ""; //打印机的名称
        public string printRecePageHeight = ""; //打印机的高度
        public string printRecePageWidth = ""; //打印机的宽度
        public string printRectMarginTop = "0"; //ETF发票自动打印的时候边距大小
        public string printRectMarginBottom = "0"; //ETF发票自动打印的时候边距大小
        public string printRectMarginLeft = "0"; //ETF发票自动打印的时候边距大小
        public string printRectMarginRight = "0"; //ETF发票自动打印的时候边距大小

        /// <summary>
        /// test website is lanjie or not
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public int Cslj(string url)
        {
            url = url.Remove(0, 7);
            int index = url.IndexOf("/");
            // In both branches index ends up equal to the length of the host[:port] part, which
            // the port substring relies on.
            if (index > 0)
            {
                url = url.Substring(0, index);
            }
            else
            {
                index = url.Length;
            }
            int index2 = url.IndexOf(":");
            string strDomain, strPort;
            if (index2 <= 0)
            {
                strDomain = url;
                strPort = "80";
            }
            else
            {
                strDomain = url.Substring(0, index2);
                strPort = url.Substring(index2 + 1, index - index2 - 1);
            }
            try
            {
                // Any failure, including a non-numeric port, DNS failure or refused connection,
                // falls through to the catch and yields -1; success yields 1.
                TcpClient client = new TcpClient(strDomain, int.Parse(strPort));
                NetworkStream stream = client.GetStream();
                client.Close();
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
       /// <summary>
        /// 替换字符串里的空格
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string StrReplace(string str)
        {
            // Removes single quotes and every ordinary space; Trim also strips other whitespace,
            // but only at the ends.
            return str.Replace("'", "").Trim().Replace(" ", "");
        }

        /// <summary>
        /// 将中文转换成拼音
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string GetPYString(string str)
        {
            string tempStr = "";
            char[] strList = str.ToCharArray();
            foreach (char tempchar in strList)
            {
                // Printable ASCII is copied unchanged; everything else, including the space
                // character (32), goes through GetPYChar.
                if (tempchar >= 33 && tempchar <= 126)
                {
                    tempStr += tempchar.ToString();
                }
                else
                {
                    tempStr += GetPYChar(tempchar.ToString());
                }
            }
            return tempStr;
        }

        public string GetPYChar(string c)
        {
            try
            {
                byte[] array = new byte[2];
                // The byte array allocated on the line above is discarded and replaced by the
                // encoder's output.
                array = System.Text.Encoding.Default.GetBytes(c);
                // The first two bytes are combined high byte first, e.g. bytes 200 and 0 give
                // 51200, which falls below 51387 and returns "q". A character encoded as a single
                // byte makes array[1] throw, and the catch returns "".
                int i = array[0] * 256 + array[1];
                // Thresholds rise strictly, so the first one larger than i decides the letter;
                // values below the first or at or above the last return "*".
                if (i < 45217)
                    return "*";
                else if (i < 45253)
                    return "a";
                else if (i < 45761)
                    return "b";
                else if (i < 46318)
                    return "c";
                else if (i < 46826)
                    return "d";
                else if (i < 47010)
                    return "e";
                else if (i < 47297)
                    return "f";
                else if (i < 47614)
                    return "g";
                else if (i < 48119)
                    return "h";
                else if (i < 49062)
                    return "j";
                else if (i < 49324)
                    return "k";
                else if (i < 49896)
                    return "l";
                else if (i < 50371)
                    return "m";
                else if (i < 50614)
                    return "n";
                else if (i < 50622)
                    return "o";
                else if (i < 50906)
                    return "p";
                else if (i < 51387)
                    return "q";
                else if (i < 51446)
                    return "r";
                else if (i < 52218)
                    return "s";
                else if (i < 52698)
                    return "t";
                else if (i < 52980)
                    return "w";
                else if (i < 53689)
                    return "x";
                else if (i < 54481)
                    return "y";
                else if (i < 55290)
                    return "z";
                else
                    return "*";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 自动备份数据库
        /// </summary>
        public void AotuBack()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // A missing UPBank.xml silently disables the backup.
            if (File.Exists(Application.StartupPath + "\\UPBank.xml"))
            {
                doc.Load(Application.StartupPath + "\\UPBank.xml");
            }
            else
            {
                return;
            }

            // The file must have a bankupSet root with at least three children: the first is the
            // on/off flag, the second the target folder and the third the file-name prefix.
            XmlNode root = doc.SelectSingleNode("bankupSet");
            XmlNodeList firstlist = root.ChildNodes;
            int i = 0;
            string[] BankValue = new string[4];
            // The text of every child element is written into BankValue in document order, an
            // empty element as "". More than four of them overflows the array, and that exception
            // is not caught here.
            foreach (XmlNode node in firstlist)
            {
                XmlElement el = (XmlElement)node;
                System.Console.WriteLine(el.GetAttribute("genre"));
                System.Console.WriteLine(el.GetAttribute("ISBN"));

                BankValue[i] = el.InnerText;//新建的内容输入到数组中
                i++;
            }

            // "0" in the first element turns backup off; any other value proceeds.
            if (BankValue[0].ToString() == "0")
            {
                return;
            }
            else
            {
                // The timestamp follows the current culture's date format; "-", "/", ":" and
                // spaces are removed from it, so it never names a folder.
                string spath = (BankValue[1].ToString() + "\\" + BankValue[2].ToString() + "_" + DateTime.Now.ToString().Replace("-", "").Replace("/", "").Replace(":", "").Replace(" ", "") + ".kxbak");
                try
                {   //进行文件备份脚本
                    // The existing backup with the same name is overwritten; copy errors, such as
                    // a missing folder, are reported in a message box instead of being thrown.
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "/receipt.mdb", spath, true);	//拷贝数据库文件到备份目录
                }
                catch (Exception ER)
                {
                    MessageBox.Show(ER.Message + "\n\n请设置自动备份的路径！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        
        }

        /// <summary>
        /// 更改系统的状态
        /// </summary>
        /// <param name="status"></param>
        public void UpdateStatus(string status)
        {
            string path = System.IO.Path.GetFullPath(Application.ExecutablePath + ".config");
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            // A missing or malformed config file throws out of this method.
            doc.Load(path);

            System.Xml.XmlNode node = doc.SelectSingleNode("/configuration/applicationSettings/BriteTra.Properties.Settings/setting[@name='status']");
            if (node != null)
            {
                node["value"].InnerText = status;
            }
            // The file is saved even when no status setting was found, in which case it is written
            // back unchanged.
            doc.Save(path);
            // Without the reload, Settings.Default would keep serving the values it loaded before
            // the file changed.
            ReceiptData.Properties.Settings.Default.Reload();//刷新setting对象
        }

   

        /// <summary>
        /// 读取App.config文件的appSettings配置节中的值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string getAppSetting(string key)
        {
            // 设置配置文件路径  
            string path = Application.ExecutablePath + ".config";

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(path);

            XmlNode node = doc.SelectSingleNode("//appSettings"); //查找<appSettings> 

            try
            {
                // The leading "//" makes the search run over the whole document, not only the
                // appSettings node, so the first add element with that key anywhere wins; a
                // missing appSettings node throws inside the try and returns "".
                XmlElement element = (XmlElement)node.SelectSingleNode("//add[@key='" + key + "']"); //查找<add key="键" value="值">
                if (element != null) //存在，则读取现有值          
                    return element.GetAttribute("value");
                else
                    return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 更新App.config文件的appSettings配置节中的，有则更新，没有则增加新配置项
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static bool UpdateOrCreateAppSetting(string key, string value)
        {
            bool modified = false;
            string path = Application.ExecutablePath + ".config";

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(path);

            XmlNode node = doc.SelectSingleNode("//appSettings"); //查找<appSettings>                         

            try
            {
                // Same whole-document search as getAppSetting, so an existing key outside
                // appSettings is updated in place, while a new key is appended under appSettings.
                XmlElement element = (XmlElement)node.SelectSingleNode("//add[@key='" + key + "']"); //查找<add key="键" value="值">
                if (element != null) //存在有，则更新          
                    element.SetAttribute("value", value);
                else //不存，则创建
                {
                    XmlElement psetElem = doc.CreateElement("add");
                    psetElem.SetAttribute("key", key);
                    psetElem.SetAttribute("value", value);
                    node.AppendChild(psetElem);
                }
                // The whole document is rewritten to the same path with indented formatting, so
                // the original layout of the file is not preserved.
                using (var xmlTextWriter = new XmlTextWriter(path, null))
                {
                    xmlTextWriter.Formatting = Formatting.Indented;
                    doc.WriteTo(xmlTextWriter);
                    xmlTextWriter.Flush();
                }
                modified = true;
            }
            catch (Exception ex)
            {
                modified = false;
                // Errors are rethrown, so the method returns only true; callers see failures as
                // exceptions.
                throw ex;
            }
            return modified;
        }

        /// <summary>
        /// 把一个字符串从左截取指定的字节长度，中文和其它不可能的字符会根据实际的长度--左截取
        /// </summary>
        /// <param name="stringToSub">需要截取的字符串</param>
        /// <param name="length">需要截取的长度</param>
        public string GetFirstString(string stringToSub, int length)
        {
            Regex regex = new Regex(@"[\u4e00-\u9fa5]+", RegexOptions.Compiled);
            char[] stringChar = stringToSub.ToCharArray();
            StringBuilder sb = new StringBuilder();
            int nLength = 0;
            for (int i = 0; i < stringChar.Length; i++)
            {
                // CJK ideographs and any character above 128 count as two units, all others as
                // one.
                if (regex.IsMatch((stringChar[i].ToString())) || stringChar[i] > 128)
                {
                    sb.Append(stringChar[i]);
                    nLength += 2;
                }
                else
                {
                    sb.Append(stringChar[i]);
                    nLength += 1;
                }
                // The character that reaches or crosses the limit is kept. Example: "ab中文" with
                // length 3 counts 1, 2, 4 and returns "ab中". A length of 0 or less still returns
                // the first character, and an empty input returns "".
                if (nLength >= length)
                {
                    break;
                }
            }
            return sb.ToString();
        }
    }
}
