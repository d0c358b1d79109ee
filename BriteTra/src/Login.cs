/*
 * Runs the login window. Login_Load reads the edition setting, picks the caption and background,
 * and enables the credential panel P3; for edition "0" it returns early when the registration
 * check fails, so the registration panels P1 and P2 stay in front and P3 stays disabled until one
 * of the two registration handlers succeeds. Leaving the user-name box looks up the user's account
 * sets for ComAcover and the user's type, which preselects the admin or operator radio button.
 * Submit checks the credentials, copies the user and account-set fields into public static
 * strings, then hides this form and opens the matching main window. Static helpers check the trial
 * edition's registry values and read boolean flags from Configuration.xml.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using ReceiptData;
using Microsoft.Win32;

namespace BriteTra
{
    public partial class Login : ImeForm
    {
        /// <summary>
        /// Holds the last dop.IsReg() result from Login_Load; for edition "0", false leaves the
        /// form in its registration layout.
        /// </summary>
        bool result = false;

        /// <summary>
        /// Shared by LjPic_Click and ZcPic_Click. In both handlers the 20-character registration
        /// code ends up as the first UpdateReg argument and the authentication code as the second,
        /// so ZcPic_Click passes StrReg and StrZc in the reverse order.
        /// </summary>
        string StrZc = "";
        string StrGs = "";
        string StrReg = "";

        /// <summary>
        /// User name and password after bo.StrReplace; AcoverInformation, Submit and UserName_Leave
        /// each overwrite them before querying.
        /// </summary>
        string strName = "";
        string strPwd = "";

        /// <summary>
        /// Public static session values that only Submit fills, and only after a matching user row
        /// is found; they keep the previous values until the next successful lookup. userId is that
        /// row's Id column.
        /// </summary>
        static public string userId = "";
        /// <summary>
        /// "0" for administrators; for operators it is the Id bound as ComAcover's value member,
        /// and Submit converts it to int for getUnitName.
        /// </summary>
        static public string ACoverId = "";
        static public string ACoverName = "";
        /// <summary>
        /// Both status strings are trimmed, and Submit treats "1" as stopped.
        /// </summary>
        static public string UserStatus = "";
        static public string AcoverStatus = "";
        static public string UserWorkNo = "";
        static public string NickName = "";
        static public string ChineseName = "";
        static public string UnitName = "";
        static public string PUnitName = "";

        /// <summary>
        /// Edition comes from bo.edition applied to the edition setting; Login_Load handles "0",
        /// "1" and "2" and closes the form on anything else. BackSet is copied from settings
        /// unchanged.
        /// </summary>
        static public string Edition = "";
        static public string BackSet = "";
        
        /// <summary>
        /// Shared instances for database queries (dop) and string helpers (bo).
        /// </summary>
        DataOperation dop = DataOperation.dop; 
        BasicOperation bo = BasicOperation.bo;

        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 帐套查询
        /// </summary>
        /// <returns></returns>
        private DataSet AcoverInformation()
        {
            // Returns an empty DataSet with no tables when ComLogin.SelectedIndex matches no case,
            // for example -1; callers that index Tables[0] then throw into their own catch blocks.
            DataSet ds = new DataSet();
            strName = bo.StrReplace(UserName.Text);
            // The lookup column follows ComLogin: index 0 uses NickName, 1 uses UserWorkNo and 2
            // uses ChineseName, the same mapping that Submit and UserName_Leave use.
            switch (ComLogin.SelectedIndex)
            {
                case 0:
                    ds = dop.GetACover("NickName", strName);
                    break;
                case 1:
                    ds = dop.GetACover("UserWorkNo", strName);
                    break;
                case 2:
                    ds = dop.GetACover("ChineseName", strName);
                    break;
            } 
            return ds;
        
        }
        /// <summary>
        /// 登录系统
        /// </summary>
        private void Submit()
        {
            // The whole lookup sits inside one try, so any exception from the queries, indexing or
            // the registry check lands in the single catch below.
            DataSet ds = new DataSet();
            strName = bo.StrReplace(UserName.Text);
            strPwd= bo.StrReplace(UserPwd.Text);
            try
            {
                // The Type argument is "0" when AdminRadio is checked and "1" otherwise, so the
                // same name and password only match rows of the chosen user type.
                switch (ComLogin.SelectedIndex)
                {
                    case 0:
                        if (AdminRadio.Checked)
                        {
                            ds = dop.LoginUserInformation("NickName", strName, "PassWd", strPwd, "Type", "0");
                        }
                        else
                        {
                            ds = dop.LoginUserInformation("NickName", strName, "PassWd", strPwd, "Type", "1");
                        }
                        break;
                    case 1:
                        if (AdminRadio.Checked)
                        {
                            ds = dop.LoginUserInformation("UserWorkNo", strName, "PassWd", strPwd, "Type", "0");
                        }
                        else
                        {
                            ds = dop.LoginUserInformation("UserWorkNo", strName, "PassWd", strPwd, "Type", "1");
                        }
                        break;
                    case 2:
                        if (AdminRadio.Checked)
                        {
                            ds = dop.LoginUserInformation("ChineseName", strName, "PassWd", strPwd, "Type", "0");
                        }
                        else
                        {
                            ds = dop.LoginUserInformation("ChineseName", strName, "PassWd", strPwd, "Type", "1");
                        }
                        break;
                }
                
               

                // Only the first matching row is read. A DataSet with no tables makes this line
                // throw into the catch.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    userId = ds.Tables[0].Rows[0]["Id"].ToString();
                    if (AdminRadio.Checked)
                    {
                        // Administrators get account set "0", an empty name and status "0", so the
                        // account-set stop check below never blocks them.
                        ACoverId = "0";
                        ACoverName="";
                        AcoverStatus = "0";
                    }
                    else
                    {
                        // The selected set's Status is read by querying the sets again and
                        // filtering by id; for example, a selected Id of 3 gives the filter
                        // "id='3'". If nothing is selected or no row matches, an exception is
                        // raised and handled by the catch.
                        ACoverId = ComAcover.SelectedValue.ToString();
                        ACoverName = ComAcover.Text.ToString();
                        DataTable dt = AcoverInformation().Tables[0];
                        DataRow[] dr = dt.Select("id='" + ACoverId + "'");
                        AcoverStatus = dr[0]["Status"].ToString().Trim();
                    }
                    UserStatus = ds.Tables[0].Rows[0]["Status"].ToString().Trim();
                    UserWorkNo = ds.Tables[0].Rows[0]["UserWorkNo"].ToString().Trim();
                    NickName = ds.Tables[0].Rows[0]["NickName"].ToString().Trim();
                    ChineseName = ds.Tables[0].Rows[0]["ChineseName"].ToString().Trim();
                    // For administrators the unit name is looked up with ACoverId 0.
                    UnitName = dop.getUnitName(Convert.ToInt32(ACoverId));
                    PUnitName = dop.getPringUnit(); 
                    // The stop checks run after the statics are assigned. A rejected login clears
                    // both boxes and returns without opening a main window.
                    if (UserStatus=="1")
                    {
                        MessageBox.Show("用户已停用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        UserName.Text = "";
                        UserPwd.Text = "";
                        UserName.Focus();
                        return ;
                    }
                    if (AcoverStatus == "1")
                    {
                        MessageBox.Show("帐套已停用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        UserName.Text = "";
                        UserPwd.Text = "";
                        UserName.Focus();
                        return;
                    }

                    // AdminRadio and UserRadio share panel P3, so only one is checked and one main
                    // window opens. The login form is hidden rather than closed.
                    if(AdminRadio.Checked)
                    {
                        AdminReMain add = new AdminReMain();
                        this.Hide();
                        add.Show();
                    }
                    if (UserRadio.Checked)
                    {                       
                        ReMain add = new ReMain();
                        this.Hide();
                        add.Show();
                    }
                    // The poster and the trial check run after the main window is shown, and the
                    // hidden login form is passed as the poster's owner.
                    ShowAdvertisement();

                    // CheckTrialEdition(false) shows the end date and remaining count. When it
                    // returns false, the expiry message appears and the product website opens in
                    // the default browser.
                    if (Edition == "2")//体验版
                    {
                        if (!CheckTrialEdition(false))
                        {
                            MessageBox.Show("《宽信收据管理软件体验版1.8》已过期，如需继续打印收据，请购买正式版!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            System.Diagnostics.Process.Start("http://www.mivotec.example/");
                        }
                    }
                }
                else
                {
                    // The user name is kept and only the password is cleared, so the user can
                    // retype it straight away.
                    if (AdminRadio.Checked)
                    {
                        MessageBox.Show("管理员用户名或密码输入错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (UserRadio.Checked)
                    {
                        MessageBox.Show("操作员用户名或密码输入错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    UserPwd.Text = "";
                    UserPwd.Focus();                
                }
            }
            catch
            {
                MessageBox.Show("用户已停用!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;         
            }
        }

        //显示广告
        private void ShowAdvertisement()
        {
            // Applies to edition "1" only: when VersionValidation reports a version other than PA,
            // a 200×600 poster is docked to the right of this form.
            if (Edition == "1")//收费版
            {
                VersionValidation cv = new VersionValidation();
                if (cv.Version !=VersionEnum.PA)
                {
                    FrmShowPoster.ShowPoster(this, DockLocation.Right, new Size(200, 600), "http://www.mivotec.example");
                }
            }
        }

        //检查体验版是否可以打印
        public static bool CheckTrialEdition(bool IsPrint)
        {
            // The trial values live in a subkey under HKLM\SOFTWARE, opened writable so the print
            // count can be decremented; opening it writable requires registry write access.
            RegistryKey RK = Registry.LocalMachine;
            RegistryKey RKSoftWare = RK.OpenSubKey("SOFTWARE", true);

            // Any exception in this block, such as a missing key or value, a failed decryption or
            // an unparsable date or number, shows the reinstall message and calls
            // Application.Exit. Because Application.Exit does not stop this method, it then falls
            // through to the final return true.
            try
            {
                RegistryKey RKE = RKSoftWare.OpenSubKey("Mivotec1.8", true);
                if (RKE == null)
                    throw new Exception();
                //安装时间
                DateTime setupDate = Convert.ToDateTime(ReceiptData.DESKey.Decrypt(RKE.GetValue("InstallDate").ToString(), ReceiptData.DESKey.CryptKey));
                // Returns false when the current clock reads earlier than the stored install date.
                if (DateTime.Now <setupDate)//防止将系统时间调回安装日期之前
                    return false;

                DateTime EDate = Convert.ToDateTime(ReceiptData.DESKey.Decrypt(RKE.GetValue("Date").ToString(), ReceiptData.DESKey.CryptKey));
                if (EDate < DateTime.Now)
                {
                    return false;
                }
                // Number is the remaining print count; zero or less ends the trial.
                int num = Convert.ToInt32(ReceiptData.DESKey.Decrypt(RKE.GetValue("Number").ToString(), ReceiptData.DESKey.CryptKey));
                if (num <= 0)
                {
                    return false;
                }
                if (IsPrint)
                {
                    // A print call writes back the count minus one, encrypted the same way: for
                    // example, a stored 5 becomes "4", and the method returns true for this print.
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

            return true;
        }

        //读取配置文件 
        public static bool GetConfigurationStatus(string path)
        {
            // Reads Configuration.xml from the application base directory and evaluates path as
            // XPath relative to the document element; the node text must parse with
            // Convert.ToBoolean, for example "True" or "false". A missing file shows a message,
            // calls Application.Exit and returns false.
            string fileName = "Configuration.xml";
            string sFile = AppDomain.CurrentDomain.BaseDirectory + fileName;
            if (!System.IO.File.Exists(sFile))
            {
                //配置文件丢失
                MessageBox.Show("丢失文件 " + fileName + " , 请重新安装程序!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
                return false;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sFile);
            XmlNode root = xmlDoc.DocumentElement;
            // A missing node makes xn null and InnerText throws, and so does non-boolean text;
            // both show the format message and call Application.Exit, after which the method
            // returns true.
            try
            {
                XmlNode xn = root.SelectSingleNode(path);
                return Convert.ToBoolean(xn.InnerText);
            }
            catch (Exception ex)
            {
                //配置文件格式错误
                MessageBox.Show("文件 " + fileName + " 格式错误，请重新安装程序!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
            }

            return true;
        }

        private void Login_Load(object sender, EventArgs e)
        {
            // addPicketStatus runs on every load, before the edition is read.
            dop.addPicketStatus();
            Edition = bo.edition(BriteTra.Properties.Settings.Default.edition);
            BackSet = BriteTra.Properties.Settings.Default.BackSet;
            if (Edition == "0")
            {
                L1.Text = "欢迎使用宽信收据管理软件—高级单机版";
                // For edition "0", a failed registration check returns here, leaving P1 and P2
                // visible and P3 disabled.
                result = dop.IsReg();
                if (!result)
                    return ;
                this.BackgroundImage = (Image)ReceiptRes.高级用户登陆背景;
                P1.Visible = false;
                P2.Visible = false;
                P3.Enabled = true;               
                UserRadio.Checked = true;
                // Setting SelectedIndex fires ComLogin_SelectedIndexChanged, which loads ComAcover
                // for the current user name (empty at load).
                ComLogin.SelectedIndex = 0;
                
            }
            else if (Edition == "1")
            {
                L1.Text = "欢迎使用宽信收据管理软件";
                this.BackgroundImage = (Image)ReceiptRes.用户登陆背景;
                P1.Visible = false;
                P2.Visible = false;
                P3.Enabled = true;
                UserRadio.Checked = true;
                ComLogin.SelectedIndex = 0;
                
            }
            else if (Edition == "2")
            {
                L1.Text = "欢迎使用宽信收据管理软件—体验版";
                this.BackgroundImage = (Image)ReceiptRes.免费用户登陆背景;
                P1.Visible = false;
                P2.Visible = false;
                P3.Enabled = true;
                // The trial edition preselects the administrator type; editions "0" and "1"
                // preselect the operator type.
                AdminRadio.Checked = true;
                ComLogin.SelectedIndex = 0;                
            }
            else
            {
                MessageBox.Show("版本配置信息错误，无法使用，请联系技术人员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Any other edition value closes the form during Load.
                this.Close();
            }
            
        }

        //联机注册
        private void LjPic_Click(object sender, EventArgs e)
        {
            // The registration code must be exactly 20 characters after StrReplace, and the
            // company name must not be empty.
            StrZc = bo.StrReplace(TxtZc.Text);
            StrGs = bo.StrReplace(TxtZcGs.Text);
            if (string.IsNullOrEmpty(StrZc))
            {
                MessageBox.Show("注册码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                if (StrZc.Length != 20)
                {
                    MessageBox.Show("注册码输入错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            if (StrGs == "")
            {
                MessageBox.Show("公司名称不能为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GetReg gr = new GetReg();
            StrReg = gr.OnLineRegForPA(StrZc);
            // Per the messages shown, OnLineRegForPA returns "0" when the server rejects the code
            // and an empty string when the server cannot be reached; any other value is stored as
            // the authentication code.
            if (StrReg == "0")
            {
                MessageBox.Show("认证失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (StrReg == "")
            {
                MessageBox.Show("不能连接www.mivotec.example！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Because && is used, InsertUnit runs only when UpdateReg succeeds, and both must
            // return true to unlock the login panel.
            if (dop.UpdateReg(StrZc, StrReg)&&dop.InsertUnit(StrGs))
            {
                MessageBox.Show("认证成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.BackgroundImage = (Image)ReceiptRes.用户登陆背景;
                P1.Visible = false;
                P2.Visible = false;
                P3.Enabled = true;                
                AdminRadio.Checked = true;
                // With a DropDownList combo box, setting Text selects the item with that text,
                // which is index 0.
                ComLogin.Text = "用户名称"; 
                UserName.Focus();
            }
            else
            {
                MessageBox.Show("认证失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LjPic_MouseEnter(object sender, EventArgs e)
        {
            LjPic.Image = (Image)ReceiptRes.联机注册鼠标经过;
        }
        
        private void LjPic_MouseLeave(object sender, EventArgs e)
        {
            LjPic.Image = (Image)ReceiptRes.联机注册;
        }

        //获取认证码
        private void RzPic_Click(object sender, EventArgs e)
        {
            // Opens the authentication-code window modally; its result is not read here.
            AuCode ac = new AuCode();
            ac.ShowDialog();
        }

        private void RzPic_MouseEnter(object sender, EventArgs e)
        {
            RzPic.Image = (Image)ReceiptRes.获取认证码鼠标经过;
        }

         private void RzPic_MouseLeave(object sender, EventArgs e)
        {
             RzPic.Image = (Image)ReceiptRes.获取认证码;
        }

        //注册认证
        private void ZcPic_Click(object sender, EventArgs e)
        {
            // Takes an authentication code of at least 20 characters, decrypts it with
            // SecurityEncrypt.DecryptDefault, and keeps the first 20 characters of the result as
            // the registration code.
            GetReg gr = new GetReg(); 
            StrZc = bo.StrReplace(TxtRz.Text);
            StrGs = bo.StrReplace(TxtRzGs.Text);
            if (StrZc == "")
            {
                MessageBox.Show("认证码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (StrGs == "")
            {
                MessageBox.Show("公司名称不能为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (StrZc.Length < 20)
            {
                MessageBox.Show("认证码错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            StrReg = ReceiptData.SecurityEncrypt.DecryptDefault(StrZc);
            try
            {
                // A decrypted result shorter than 20 characters throws ArgumentOutOfRangeException
                // and is reported as a wrong code.
                StrReg = StrReg.Substring(0, 20);
            }
            catch
            {
                MessageBox.Show("认证码错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (dop.UpdateReg(StrReg, StrZc) && dop.InsertUnit(StrGs))
            {
                // Unlike LjPic_Click, this handler also requires dop.IsReg() to pass after the
                // codes are stored before it unlocks the login panel.
                if (dop.IsReg())
                {
                    MessageBox.Show("认证成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.BackgroundImage = (Image)ReceiptRes.用户登陆背景;
                    P1.Visible = false;
                    P2.Visible = false;
                    P3.Enabled = true;
                    AdminRadio.Checked = true;
                    ComLogin.Text = "用户名称"; 
                    UserName.Focus();
                }
                else
                {
                    MessageBox.Show("认证失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("认证失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void ZcPic_MouseEnter(object sender, EventArgs e)
        {
            ZcPic.Image = (Image)ReceiptRes.注册认证鼠标经过;
        }

        private void ZcPic_MouseLeave(object sender, EventArgs e)
        {
            ZcPic.Image = (Image)ReceiptRes.注册认证;
        }

        //登陆
        private void LoginPic_Click(object sender, EventArgs e)
        {
            // Clicking the login image and pressing Enter in ComAcover both go through Submit.
            Submit();
        }

        private void LoginPic_MouseEnter(object sender, EventArgs e)
        {
            LoginPic.Image = ReceiptRes.登陆鼠标经过;
        }
      
        private void LoginPic_MouseLeave(object sender, EventArgs e)
        {
            LoginPic.Image = ReceiptRes.登陆;
        }

        //取消
        private void CancelPic_Click(object sender, EventArgs e)
        {
            // Closes the login form without logging in.
            this.Close();
        }

        private void CancelPic_MouseEnter(object sender, EventArgs e)
        {
            CancelPic.Image = ReceiptRes.取消鼠标经过;
        }

         private void CancelPic_MouseLeave(object sender, EventArgs e)
        {
             CancelPic.Image = ReceiptRes.取消;
        }

        private void UserName_TextChanged(object sender, EventArgs e)
        {           
            
        }

        private void ComLogin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the account sets for the new lookup column and relabels the name box. Any
            // failure, including a DataSet with no tables, clears ComAcover.
            DataSet ds = new DataSet();          
            try
            {
                ds = AcoverInformation(); 
                switch (ComLogin.SelectedIndex)
                {
                    case 0:
                        label8.Text = "用户名称：";
                        break;
                    case 1:
                        label8.Text = "用户工号：";
                        break;
                    case 2:
                        label8.Text = "用户姓名：";
                        break;
                }              
                // Binds to the table's DefaultView, showing ACoverName and using Id as the value
                // that Submit reads through SelectedValue.
                ComAcover.DataSource = ds.Tables[0].DefaultView;
                ComAcover.DisplayMember = "ACoverName";
                ComAcover.ValueMember = "Id";
            }
            catch
            {
                ComAcover.DataSource = null;
            }
        }

        private void UserName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter moves from name to password, then to the account-set box, whose Enter key
            // calls Submit.
            if (e.KeyCode == Keys.Enter)//enter
            {
                UserPwd.Focus();
            }
        }

        private void UserPwd_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)//enter
            {
                ComAcover.Focus();
            }
        }

        private void ComAcover_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)//enter
            {
                Submit();
            }
        }

        private void UserName_Leave(object sender, EventArgs e)
        {
            // Refreshes ComAcover for the typed name; an empty result or an exception clears it.
            DataSet ds =new DataSet();
            try
            {
                ds = AcoverInformation();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ComAcover.DataSource = ds.Tables[0].DefaultView;
                    ComAcover.DisplayMember = "ACoverName";
                    ComAcover.ValueMember = "Id";
                }
                else
                {
                    ComAcover.DataSource = null;
                }
            }
            catch
            {
                ComAcover.DataSource = null;
            }
            // The two-argument LoginUserInformation call looks the user up without a password to
            // find their Type: "0" checks AdminRadio and any other value checks UserRadio.
            strName = bo.StrReplace(UserName.Text);
            DataSet dsType = null;
            switch (ComLogin.SelectedIndex)
            {
                case 0:
                    dsType=dop.LoginUserInformation("NickName", strName);
                    break;
                case 1:
                    dsType=dop.LoginUserInformation("UserWorkNo", strName);
                    break;
                case 2:
                    dsType=dop.LoginUserInformation("ChineseName", strName);
                    break;
            }
            if (dsType != null && dsType.Tables[0].Rows.Count > 0)
            {
                if (dsType.Tables[0].Rows[0]["Type"].ToString() == "0")
                {
                    AdminRadio.Checked = true;
                }
                else
                {
                    UserRadio.Checked = true;
                }
            }
            // The name "admin", in any letter case, always selects the administrator type and
            // overrides the lookup above.
            if (UserName.Text.ToLower().Equals("admin"))
                AdminRadio.Checked = true;
        }

        private void Login_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because a control can only take focus once
            // the form is visible; this also triggers UserName_Enter on first display.
            UserName.Focus();
        }

        private void UserName_Enter(object sender, EventArgs e)
        {
            // In the trial edition, each time the name box gains focus the IsPrompt flag is read
            // from Configuration.xml, and when it is true a modal name-and-password tip is shown.
            if (Edition == "2")
            {
                if (GetConfigurationStatus("IsPrompt"))//名字和密码提示
                {
                    passwordTip pt = new passwordTip();
                    pt.ShowDialog();
                }
            }
        }     
   }
}
