/*
 * Keeps a daily receipt-print quota in a DES-encrypted XML file beside the executable. The
 * constructor reads the file into Version, Date, PrintLimit and Prompt. CheckPrintable runs before
 * a receipt prints. It refills the quota on a new day and compares the tier's limit with today's
 * printed count from DataOperation. It then saves the changed state. UpdateVersion switches tier
 * and saves at once. A missing or unreadable file shows a message and calls Application.Exit.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ReceiptData;

namespace BriteTra
{
  public class VersionValidation
  {
    private static readonly string VersionFileName = "Version.dat";
 
    /// <summary>
    /// Supplies today's printed-receipt count, which decides whether printing is refused.
    /// </summary>
    private DataOperation dop = DataOperation.dop;
    private VersionEnum _Version;

    /// <summary>
    /// These defaults stay in place when loading stops early, because the constructor still returns
    /// after Application.Exit.
    /// </summary>
    private DateTime _Date = DateTime.Today;
    private int _PrintLimit = 10;
    private bool _Prompt;

    public VersionEnum Version
    {
      get { return this._Version; }
      set { this._Version = value; }
    }

    public DateTime Date
    {
      get { return this._Date; }
      set { this._Date = value; }
    }

    public int PrintLimit
    {
      get { return this._PrintLimit; }
      set { this._PrintLimit = value; }
    }

    public bool Prompt
    {
      get { return this._Prompt; }
      set { this._Prompt = value; }
    }

    public VersionValidation()
    {
      this.LoadVersionValidationInfo();
    }

    /// <summary>
    /// 从数据文件加载版本信息
    /// </summary>
    private void LoadVersionValidationInfo()
    {
      // WriteVersionValidationInfo builds the same path, so the state it saves is what this method
      // reads on the next start.
      string versionFile = AppDomain.CurrentDomain.BaseDirectory + VersionFileName;
      if (!File.Exists(versionFile))
      {
        System.Windows.Forms.MessageBox.Show("丢失文件 " + VersionFileName + " , 请重新安装程序!", "提示", MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk);
        System.Windows.Forms.Application.Exit();
        // The return skips reading a file that does not exist.
        return;
      }

      using (StreamReader sr = new StreamReader(versionFile))
      {
        String vText = sr.ReadToEnd();
        try
        {
          XmlDocument xdoc = new XmlDocument();
          // The whole file is one ciphertext. Decrypting it yields XML whose root holds Version,
          // Date, PrintLimit and Prompt children, as WriteVersionValidationInfo writes them.
          xdoc.LoadXml(DESKey.Decrypt(vText, DESKey.CryptKey));
          XmlNode xnodeRoot = xdoc.DocumentElement;
          XmlNode xnodeVersion = xnodeRoot.SelectSingleNode("Version");
          XmlNode xnodeDate = xnodeRoot.SelectSingleNode("Date");
          XmlNode xnodePrintLimit = xnodeRoot.SelectSingleNode("PrintLimit");
          XmlNode xnodePrompt = xnodeRoot.SelectSingleNode("Prompt");

          // A missing node gives a null reference and bad text gives a parse exception; both reach
          // the catch below. The text must be an enum name, as ToString writes it.
          this.Version = (VersionEnum) Enum.Parse(typeof (VersionEnum), xnodeVersion.InnerText);
          this.Date = Convert.ToDateTime(xnodeDate.InnerText);
          this.PrintLimit = Convert.ToInt32(xnodePrintLimit.InnerText);
          this.Prompt = Convert.ToBoolean(xnodePrompt.InnerText);
        }
        catch (Exception ex)
        {
          System.Windows.Forms.MessageBox.Show(
            string.Format("文件 {0} 格式错误，请重新安装程序!\r\n{1}", VersionFileName, ex.Message), "提示",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          System.Windows.Forms.Application.Exit();
        }
      }
    }

    /// <summary>
    /// 把版本信息写入数据文件保存
    /// </summary>
    private void WriteVersionValidationInfo()
    {
      string versionFile = AppDomain.CurrentDomain.BaseDirectory + VersionFileName;
      try
      {
        XmlDocument xdoc = new XmlDocument();
        XmlNode xnodeRoot = xdoc.CreateElement("Settings");
        XmlNode xnodeVersion = xdoc.CreateElement("Version");
        XmlNode xnodeDate = xdoc.CreateElement("Date");
        XmlNode xnodePrintLimit = xdoc.CreateElement("PrintLimit");
        XmlNode xnodePrompt = xdoc.CreateElement("Prompt");

        xnodeVersion.InnerText = this.Version.ToString();
        xnodeDate.InnerText = this.Date.ToShortDateString();
        xnodePrintLimit.InnerText = this.PrintLimit.ToString();
        xnodePrompt.InnerText = this.Prompt.ToString();

        xdoc.AppendChild(xnodeRoot);
        xnodeRoot.AppendChild(xnodeVersion);
        xnodeRoot.AppendChild(xnodeDate);
        xnodeRoot.AppendChild(xnodePrintLimit);
        xnodeRoot.AppendChild(xnodePrompt);

        // The serialized XML is encrypted so the file is not plain text, and the StreamWriter
        // replaces the previous content.
        string ver = DESKey.Encrypt(xdoc.InnerXml, DESKey.CryptKey);
        using (StreamWriter writer = new StreamWriter(versionFile))
        {
          writer.Write(ver);
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show(
          string.Format("文件 {0} 格式错误，请重新安装程序!\r\n{1}", VersionFileName, ex.Message), "提示", MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk);
        System.Windows.Forms.Application.Exit();
      }
    }

    /// <summary>
    /// Maps a tier to its daily print count: P10 gives 10, P20 gives 20, PA gives Int32.MaxValue,
    /// and any other value gives 0.
    /// </summary>
    private int GetVersionPrintLimit(VersionEnum versionEnum)
    {
      switch (versionEnum)
      {
        case VersionEnum.P10:
          return 10;
        case VersionEnum.P20:
          return 20;
        case VersionEnum.PA:
          return Int32.MaxValue;
        default:
          return 0;
      }
    }

    /// <summary>
    /// 检查是否可以打印
    /// </summary>
    /// <param name="isPrint">用户选择是否打印</param>
    public bool CheckPrintable(bool isPrint)
    {
      // PA returns true without touching the file. Values other than PA, P10 and P20 leave the
      // switch and also return true.
      switch (this.Version)
      {
        case VersionEnum.PA:
          return true;
        case VersionEnum.P10:
        case VersionEnum.P20:
          // 日期更新，版本初始化
          if (this.Date < DateTime.Today)
          {
            this.Date = DateTime.Today;
            this.PrintLimit = GetVersionPrintLimit(this.Version);
          }
          if (isPrint)
          {
            // The test uses today's count from the data store, not PrintLimit. For example, P10
            // with 10 receipts printed today gives 10 <= 10, so printing is refused.
            if (GetVersionPrintLimit(this.Version) <= dop.GetTodayPrintReceiptCount())
            {

              System.Windows.Forms.MessageBox.Show(
                string.Format("今天您已打印 {0} 张收据，无法再次打印！\r\n请联系示例软件公司进行软件升级！", GetVersionPrintLimit(this.Version)), "提示",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              System.Diagnostics.Process.Start("http://www.vendor.example/");
              return false;
            }
            else
            {
              // PrintLimit is the remaining count passed to the prompt form below. For P20, a full
              // 20 becomes 19 after the first allowed print.
              this.PrintLimit--;
              // 提示修改， 即询问本次打印还剩多少才后开始提示
              if (this.Prompt)
              {
                // The dialog gets the remaining count and the flag, and its returned Prompt value
                // replaces the stored one.
                FrmPromptPrintLimit fp = new FrmPromptPrintLimit(this.PrintLimit, this.Prompt);
                fp.ShowDialog();
                this.Prompt = fp.Prompt;
              }

              // Saving after each allowed print keeps the decremented count and the date across
              // restarts.
              this.WriteVersionValidationInfo();
            }
          }
          
          break;

      }

      return true;
    }

    /// <summary>
    /// Starts the new tier from today with its full quota and saves it immediately.
    /// </summary>
    public void UpdateVersion(VersionEnum version)
    {
      this.Version = version;
      this.Date = DateTime.Today;
      this.PrintLimit = GetVersionPrintLimit(this.Version);
      this.WriteVersionValidationInfo();
    }
  }
}
