/*
 * Stores setup data for the application under HKLM: it replaces the SOFTWARE\RMS key with the
 * database path and edition, adds a startup entry under the Run key, and sends this machine's
 * first resolved address and MAC address through a REG.Service instance. The three public methods
 * do not depend on one another.
 */
namespace ReceiptData
{
    public class Intall
    {
        //数据库路径备份
        public void WriteRegistryKey(string path, string Edition)
        {
            Microsoft.Win32.RegistryKey objReg;
            Microsoft.Win32.RegistryKey objSubReg;
            objReg = Microsoft.Win32.Registry.LocalMachine;//windows类注册表
            objSubReg = objReg.OpenSubKey("SOFTWARE", true);//更改软件节点
            string[] temp = objSubReg.GetSubKeyNames();
            // Any existing RMS subtree is deleted first, so the key created below starts empty and
            // old values are dropped.
            foreach (string str in temp)
            {
                if (str == "RMS")
                {
                    objSubReg.DeleteSubKeyTree("RMS");//删除原有数据库路径
                }
            }
            Microsoft.Win32.RegistryKey newsubReg = objSubReg.CreateSubKey("RMS");//写入新的数据库路径
            newsubReg.SetValue("Path", path);//添加数据库路径
            newsubReg.SetValue("Edition", Edition);//添加版本备份
            newsubReg.Close();
            objSubReg.Close();
        }
        public void WriteRegistryKey1(string path)
        {
            Microsoft.Win32.RegistryKey objKey = null;
            objKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
            // An existing RMSSTART value is overwritten with the new path.
            objKey.SetValue("RMSSTART", path);
            objKey.Close();
        }
        REG.Service sv = new REG.Service();
        public void IntallInformation()
        {
            // AddressList[0] is the first address DNS returns for the host name, not a chosen
            // interface.
            sv.IntallInformation(System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[0].ToString(), BasicOperation.MacAddress());
        }
    }
}
