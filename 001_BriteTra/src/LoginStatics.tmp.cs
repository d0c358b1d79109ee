// TEMPORARY until Login joins the build — the lead deletes it
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BriteTra
{
    public partial class Login : Form
    {
        // userId: in LoginPending.cs (the same kind of stand-in, from main)
        static public string ACoverId = "";
        static public string ChineseName = "";
        static public string UnitName = "";
        static public string PUnitName = "";
        static public string NickName = "";
        static public string Edition = "";

        //检查体验版是否可以打印
        public static bool CheckTrialEdition(bool IsPrint)
        {
            RegistryKey RK = Registry.LocalMachine;
            RegistryKey RKSoftWare = RK.OpenSubKey("SOFTWARE", true);

            try
            {
                // A missing key lands in the catch below, the same as an unreadable value, so the
                // user is told to reinstall and the application exits.
                RegistryKey RKE = RKSoftWare.OpenSubKey("Mivotec1.8", true);
                if (RKE == null)
                    throw new Exception();
                //安装时间
                DateTime setupDate = Convert.ToDateTime(ReceiptData.DESKey.Decrypt(RKE.GetValue("InstallDate").ToString(), ReceiptData.DESKey.CryptKey));
                // Checked before the expiry test: moving the system clock back to before the
                // install date would otherwise make an expired trial look valid again.
                if (DateTime.Now <setupDate)//防止将系统时间调回安装日期之前
                    return false;

                DateTime EDate = Convert.ToDateTime(ReceiptData.DESKey.Decrypt(RKE.GetValue("Date").ToString(), ReceiptData.DESKey.CryptKey));
                if (EDate < DateTime.Now)
                {
                    return false;
                }
                // The count is read only after both date checks pass, so an expired trial is
                // refused even with prints left.
                int num = Convert.ToInt32(ReceiptData.DESKey.Decrypt(RKE.GetValue("Number").ToString(), ReceiptData.DESKey.CryptKey));
                if (num <= 0)
                {
                    return false;
                }
                // Only a print uses up a count: a stored count of 5 is written back as 4. The
                // login check (IsPrint false) just shows the expiry date and the remaining count.
                if (IsPrint)
                {
                    RKE.SetValue("Number", ReceiptData.DESKey.Encrypt(String.Format("{0}", num - 1), ReceiptData.DESKey.CryptKey));
                }
                else
                {
                    MessageBox.Show("《宽信收据管理软件体验版1.8》:                    " +
                        "\n到期时间: " + EDate +
                        "\n剩余次数: " + num + "", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("《宽信收据管理软件体验版1.8》验证错误,请重新安装!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
            }

            // Reached on success, and also after the catch has called Application.Exit.
            return true;
        }
    }
}
