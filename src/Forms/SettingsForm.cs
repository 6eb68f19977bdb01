using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

public sealed class SettingsForm : Form
{
    private IContainer components;
    private CheckBox chkUseOutlook;
    private GroupBox gbSMTP;
    private Label lbl_id;
    private TextBox txtSMTP_Id;
    private Label lblPort;
    private TextBox txtHost;
    private Label lblServer;
    private TextBox txtUserName;
    private CheckBox chkSSL;
    private Label lbl_port;
    private Label lblPass;
    private TextBox txtPort;
    private Label lblMailFrom;
    private TextBox txtCc;
    private TextBox txtMailTitle_ID;
    private TextBox txtMailBodyHTML_ID;
    private Label lbl_title1;
    private Label lblMailBody;
    private Button btnConfirm;
    private Button btnTest;
    private Button btnCancel;
    private TextBox txtPassword;
    private Label lblPassword;

    public SettingsForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
            chkUseOutlook = new CheckBox();
            gbSMTP = new GroupBox();
            txtPassword = new TextBox();
            lblPassword = new Label();
            btnTest = new Button();
            btnCancel = new Button();
            btnConfirm = new Button();
            lblMailBody = new Label();
            lbl_title1 = new Label();
            txtMailBodyHTML_ID = new TextBox();
            txtMailTitle_ID = new TextBox();
            txtCc = new TextBox();
            lblMailFrom = new Label();
            txtPort = new TextBox();
            lblPass = new Label();
            lbl_port = new Label();
            chkSSL = new CheckBox();
            txtUserName = new TextBox();
            lblServer = new Label();
            txtHost = new TextBox();
            lblPort = new Label();
            txtSMTP_Id = new TextBox();
            lbl_id = new Label();
            gbSMTP.SuspendLayout();
            SuspendLayout();
            // 
            // chkUseOutlook
            // 
            chkUseOutlook.AutoSize = true;
            chkUseOutlook.CheckAlign = ContentAlignment.TopRight;
            chkUseOutlook.Location = new Point(13, 12);
            chkUseOutlook.Name = "chkUseOutlook";
            chkUseOutlook.Size = new Size(85, 17);
            chkUseOutlook.TabIndex = 0;
            chkUseOutlook.Text = "기본 MAIL";
            chkUseOutlook.UseVisualStyleBackColor = true;
            chkUseOutlook.CheckedChanged += chkUseOutlook_CheckedChanged;
            // 
            // gbSMTP
            // 
            gbSMTP.Controls.Add(txtPassword);
            gbSMTP.Controls.Add(lblPassword);
            gbSMTP.Controls.Add(txtMailBodyHTML_ID);
            gbSMTP.Controls.Add(lblMailBody);
            gbSMTP.Controls.Add(txtMailTitle_ID);
            gbSMTP.Controls.Add(lbl_title1);
            gbSMTP.Controls.Add(lbl_port);
            gbSMTP.Controls.Add(chkSSL);
            gbSMTP.Controls.Add(txtCc);
            gbSMTP.Controls.Add(lblMailFrom);
            gbSMTP.Controls.Add(txtPort);
            gbSMTP.Controls.Add(lblPass);
            gbSMTP.Controls.Add(txtUserName);
            gbSMTP.Controls.Add(lblServer);
            gbSMTP.Controls.Add(txtHost);
            gbSMTP.Controls.Add(lblPort);
            gbSMTP.Controls.Add(txtSMTP_Id);
            gbSMTP.Controls.Add(lbl_id);
            gbSMTP.Location = new Point(29, 35);
            gbSMTP.Name = "gbSMTP";
            gbSMTP.Size = new Size(283, 336);
            gbSMTP.TabIndex = 1;
            gbSMTP.TabStop = false;
            gbSMTP.Text = "MAIL 설정";
            gbSMTP.Enter += groupBox1_Enter;
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(113, 117);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = 'X';
            txtPassword.Size = new Size(145, 20);
            txtPassword.TabIndex = 17;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(23, 123);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(81, 13);
            lblPassword.TabIndex = 16;
            lblPassword.Text = "비밀번호";
            // 
            // txtMailBodyHTML_ID
            // 
            txtMailBodyHTML_ID.Location = new Point(113, 272);
            txtMailBodyHTML_ID.MaximumSize = new Size(145, 56);
            txtMailBodyHTML_ID.Multiline = true;
            txtMailBodyHTML_ID.Name = "txtMailBodyHTML_ID";
            txtMailBodyHTML_ID.ScrollBars = ScrollBars.Vertical;
            txtMailBodyHTML_ID.Size = new Size(145, 53);
            txtMailBodyHTML_ID.TabIndex = 15;
            // 
            // txtMailTitle_ID
            // 
            txtMailTitle_ID.Location = new Point(112, 240);
            txtMailTitle_ID.Name = "txtMailTitle_ID";
            txtMailTitle_ID.Size = new Size(145, 20);
            txtMailTitle_ID.TabIndex = 13;
            // 
            // txtCc
            // 
            txtCc.Location = new Point(113, 208);
            txtCc.Name = "txtCc";
            txtCc.Size = new Size(145, 20);
            txtCc.TabIndex = 9;
            // 
            // lblMailFrom
            // 
            lblMailFrom.AutoSize = true;
            lblMailFrom.Location = new Point(25, 177);
            lblMailFrom.Name = "lblMailFrom";
            lblMailFrom.Size = new Size(38, 13);
            lblMailFrom.TabIndex = 8;
            lblMailFrom.Text = "SSL";
            // 
            // txtPort
            // 
            txtPort.Location = new Point(113, 143);
            txtPort.Name = "txtPort";
            txtPort.Size = new Size(145, 20);
            txtPort.TabIndex = 7;
            // 
            // lblPass
            // 
            lblPass.AutoSize = true;
            lblPass.Location = new Point(24, 148);
            lblPass.Name = "lblPass";
            lblPass.Size = new Size(43, 13);
            lblPass.TabIndex = 6;
            lblPass.Text = "포트(Port)";
            // 
            // lbl_port
            // 
            lbl_port.AutoSize = true;
            lbl_port.Location = new Point(25, 212);
            lbl_port.Name = "lbl_port";
            lbl_port.Size = new Size(21, 13);
            lbl_port.TabIndex = 11;
            lbl_port.Text = "참조(이메일CC)";
            // 
            // chkSSL
            // 
            chkSSL.AutoSize = true;
            chkSSL.Location = new Point(113, 177);
            chkSSL.Name = "chkSSL";
            chkSSL.Size = new Size(15, 14);
            chkSSL.TabIndex = 10;
            chkSSL.UseVisualStyleBackColor = true;
            // 
            // txtUserName
            // 
            txtUserName.Location = new Point(113, 90);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(145, 20);
            txtUserName.TabIndex = 5;
            // 
            // lblServer
            // 
            lblServer.AutoSize = true;
            lblServer.Location = new Point(23, 93);
            lblServer.Name = "lblServer";
            lblServer.Size = new Size(69, 13);
            lblServer.TabIndex = 4;
            lblServer.Text = "Login";
            // 
            // txtHost
            // 
            txtHost.Location = new Point(112, 60);
            txtHost.Name = "txtHost";
            txtHost.Size = new Size(145, 20);
            txtHost.TabIndex = 3;
            // 
            // lblPort
            // 
            lblPort.AutoSize = true;
            lblPort.Location = new Point(24, 63);
            lblPort.Name = "lblPort";
            lblPort.Size = new Size(71, 13);
            lblPort.TabIndex = 2;
            lblPort.Text = "호스트(SMTP)";
            // 
            // txtSMTP_Id
            // 
            txtSMTP_Id.Location = new Point(113, 34);
            txtSMTP_Id.Name = "txtSMTP_Id";
            txtSMTP_Id.Size = new Size(145, 20);
            txtSMTP_Id.TabIndex = 1;
            // 
            // lbl_id
            // 
            lbl_id.AutoSize = true;
            lbl_id.Location = new Point(25, 37);
            lbl_id.Name = "lbl_id";
            lbl_id.Size = new Size(50, 13);
            lbl_id.TabIndex = 0;
            lbl_id.Text = "아이디";
            // 
            // btnConfirm
            // 
            btnConfirm.BackColor = SystemColors.GradientActiveCaption;
            btnConfirm.FlatAppearance.BorderColor = Color.SteelBlue;
            btnConfirm.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
            btnConfirm.FlatStyle = FlatStyle.Flat;
            btnConfirm.Font = new Font("맑은 고딕", 11F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            btnConfirm.ForeColor = SystemColors.ActiveCaptionText;
            btnConfirm.Location = new Point(51, 382);
            btnConfirm.Name = "btnConfirm";
            btnConfirm.Size = new Size(87, 24);
            btnConfirm.TabIndex = 2;
            btnConfirm.Text = "적용하기(UPD)";
            btnConfirm.UseVisualStyleBackColor = false;
            btnConfirm.Click += btnConfirm_Click;
            // 
            // btnTest
            // 
            btnTest.BackColor = SystemColors.GradientActiveCaption;
            btnTest.FlatAppearance.BorderColor = Color.SteelBlue;
            btnTest.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
            btnTest.FlatStyle = FlatStyle.Flat;
            btnTest.Font = new Font("맑은 고딕", 11F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            btnTest.ForeColor = SystemColors.ActiveCaptionText;
            btnTest.Location = new Point(144, 382);
            btnTest.Name = "btnTest";
            btnTest.Size = new Size(75, 24);
            btnTest.TabIndex = 3;
            btnTest.Text = "TEST";
            btnTest.UseVisualStyleBackColor = false;
            btnTest.Click += btnTest_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = SystemColors.GradientActiveCaption;
            btnCancel.FlatAppearance.BorderColor = Color.SteelBlue;
            btnCancel.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("맑은 고딕", 11F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            btnCancel.ForeColor = SystemColors.ActiveCaptionText;
            btnCancel.Location = new Point(225, 382);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(87, 24);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "닫기";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // lblMailBody
            // 
            lblMailBody.AutoSize = true;
            lblMailBody.Location = new Point(23, 276);
            lblMailBody.Name = "lblMailBody";
            lblMailBody.Size = new Size(31, 13);
            lblMailBody.TabIndex = 14;
            lblMailBody.Text = "MAIL 내용(HTML)";
            // 
            // lbl_title1
            // 
            lbl_title1.AutoSize = true;
            lbl_title1.Location = new Point(23, 244);
            lbl_title1.Name = "lbl_title1";
            lbl_title1.Size = new Size(43, 13);
            lbl_title1.TabIndex = 12;
            lbl_title1.Text = "MAIL TITLE";
            // 
            // m
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(339, 417);
            Controls.Add(btnCancel);
            Controls.Add(btnTest);
            Controls.Add(btnConfirm);
            Controls.Add(gbSMTP);
            Controls.Add(chkUseOutlook);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "SettingsForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "E-MAIL 환경설정";
            Load += SettingsForm_Load;
            gbSMTP.ResumeLayout(false);
            gbSMTP.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

#endregion

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            txtSMTP_Id.Text = SettingsStore.GetReportEmail();
            txtHost.Text = SettingsStore.GetSmtpHost();
            txtUserName.Text = SettingsStore.GetSmtpUserName();
            txtPassword.Text = SettingsStore.GetSmtpPassword();
            txtPort.Text = SettingsStore.GetSmtpPort() <= 0 ? "25" : SettingsStore.GetSmtpPort().ToString();
            chkSSL.Checked = SettingsStore.GetSmtpSsl();
            gbSMTP.Enabled = !SettingsStore.GetUseOutlook();
            chkUseOutlook.Checked = SettingsStore.GetUseOutlook();
            txtMailTitle_ID.Text = SettingsStore.GetMailSubject();
            txtMailBodyHTML_ID.Text = SettingsStore.GetMailBody();
            txtCc.Text = SettingsStore.GetMailCc();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
            
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (!chkUseOutlook.Checked)
            {
                if (txtSMTP_Id.Text == string.Empty || txtHost.Text == string.Empty
                     || txtUserName.Text == string.Empty || txtPassword.Text == string.Empty)
                {
                    MessageBox.Show("SMTP 정보 누락", ResourceStrings.ResolveString(-146117251), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                String Email = txtSMTP_Id.Text;
                if (Email != string.Empty && System.Text.RegularExpressions.Regex.Match(Email, @"^[_a-z0-9-]+(\.[_a-z0-9-]+)*@[a-z0-9-]+(\.[a-z0-9-]+)*(\.[a-z]{2,})$", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success == false)
                {
                    MessageBox.Show(Email + "은(는) 잘못된 이메일 형식입니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    Email = string.Empty;
                    return;
                }
            }
            
            //Email
            SettingsStore.SetReportEmail(txtSMTP_Id.Text);
            SettingsStore.SetSmtpHost(txtHost.Text);
            SettingsStore.SetSmtpUserName(txtUserName.Text);
            SettingsStore.SetSmtpPassword(txtPassword.Text);
            SettingsStore.SetSmtpPort(SettingConverter.ToInt(txtPort.Text));
            SettingsStore.SetSmtpSsl(chkSSL.Checked);
            SettingsStore.SetUseOutlook(chkUseOutlook.Checked);
            SettingsStore.SetMailSubject(txtMailTitle_ID.Text);
            SettingsStore.SetMailBody(txtMailBodyHTML_ID.Text);
            SettingsStore.SetMailCc(txtCc.Text);

            SettingsStore.SaveSettings();
            MessageBox.Show("저장되었습니다.", ResourceStrings.ResolveString(-146117172), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void chkUseOutlook_CheckedChanged(object sender, EventArgs e)
        {
            gbSMTP.Enabled = !chkUseOutlook.Checked;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            
            if (!chkUseOutlook.Checked)
            {
                try
                {
                MailSender SMTPMailSender = new MailSender();
                string cc_Email = string.Empty;
                string mailTitle = string.Empty;
                string htmlBody = string.Empty;
                string returnMsg = string.Empty;
                string to_email = txtSMTP_Id.Text;
                if (to_email != string.Empty && System.Text.RegularExpressions.Regex.Match(to_email, @"^[_a-z0-9-]+(\.[_a-z0-9-]+)*@[a-z0-9-]+(\.[a-z0-9-]+)*(\.[a-z]{2,})$", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success == false)
                {
                    MessageBox.Show(to_email + "은(는) 잘못된 이메일 형식입니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    to_email = string.Empty;
                    return;
                }

                SMTPMailSender.SenderName(txtSMTP_Id.Text);
                SMTPMailSender.FromAddress(txtSMTP_Id.Text);
                SMTPMailSender.Host(txtHost.Text);
                SMTPMailSender.UserName(txtUserName.Text);
                SMTPMailSender.Password(txtPassword.Text);
                SMTPMailSender.Port(SettingConverter.ToInt(txtPort.Text));
                htmlBody = txtMailBodyHTML_ID.Text;
                mailTitle = txtMailTitle_ID.Text;
                cc_Email = txtCc.Text;
                if (chkSSL.Checked)
                {
                    SMTPMailSender.EnableSsl(true);
                }
                else
                {
                    SMTPMailSender.EnableSsl(false);
                }

                if (to_email == string.Empty || txtHost.Text == string.Empty
                     || txtUserName.Text == string.Empty || txtPassword.Text == string.Empty)
                {
                    MessageBox.Show("SMTP 정보 누락", ResourceStrings.ResolveString(-146117251), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                string[] filepaths = new string[1];
                filepaths[0] = string.Empty;

                SMTPMailSender.SendMail(to_email, cc_Email, string.Empty, mailTitle, htmlBody, false, filepaths, out returnMsg);

                if (returnMsg == "TEST")
                {
                    MessageBox.Show("전송 완료 되었습니다.", ResourceStrings.ResolveString(-146117251), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(returnMsg, ResourceStrings.ResolveString(-146117251), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                    MessageBox.Show(ex.Message, ResourceStrings.ResolveString(-146117243), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                try
                {
                    Microsoft.Office.Interop.Outlook.Application app = new Microsoft.Office.Interop.Outlook.Application();
                    Microsoft.Office.Interop.Outlook.Application outlookApp = new Microsoft.Office.Interop.Outlook.Application();
                    Microsoft.Office.Interop.Outlook.MailItem mailItem = (Microsoft.Office.Interop.Outlook.MailItem)outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                    mailItem.HTMLBody = ResourceStrings.ResolveString(-146117208);
                    mailItem.Subject = "Example daily report - TEST";
                    Microsoft.Office.Interop.Outlook.Recipients recips = mailItem.Recipients;
                    Microsoft.Office.Interop.Outlook.Recipient recip = recips.Add(ResourceStrings.ResolveString(-146120095));
                    recip.Resolve();
                    mailItem.Send();

                    recip = null;
                    recips = null;
                    mailItem = null;
                    outlookApp = null;

                    MessageBox.Show("전송 완료 되었습니다.", ResourceStrings.ResolveString(-146117251), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                }
                catch (Exception ex)
                {
                    MessageBox.Show("Exception: " + ex);
                    return;
                }
            }

            Close();
        }

}
