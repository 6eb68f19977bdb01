/*
 * Collects a serial number for the user name passed in, shows a user id derived from that name,
 * and on success stores the serial and name, then closes both this form and its owner. Both the
 * register handler and FormClosing cast Owner to ActivationDialog, so the form must be shown with
 * such an owner. On load, the read-only box is filled from Activation.GetUserId using the
 * upper-cased name, and Register checks the serial against that same name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using System.Diagnostics;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using StreamReader = System.IO.StreamReader;
using TextBox = System.Windows.Forms.TextBox;

public sealed class RegistrationForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TextBox tbSerialNumber;
    private System.Windows.Forms.Button btnRegister;
    private System.Windows.Forms.Label lblUserName;
    private System.Windows.Forms.LinkLabel websitelink;
    private System.Windows.Forms.Label lblInfo;
    private System.Windows.Forms.TextBox tbUsername;
    private System.Windows.Forms.Label lbl_userid;

    public RegistrationForm(string userName)
    {
        this.InitializeComponent();
        // The name is upper-cased here, so the user id lookup, the serial check and the stored
        // value all use the upper-case form.
        this.lblUserName.Text = userName.ToUpper();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationForm));
        this.tbSerialNumber = new System.Windows.Forms.TextBox();
        this.btnRegister = new System.Windows.Forms.Button();
        this.lblUserName = new System.Windows.Forms.Label();
        this.websitelink = new System.Windows.Forms.LinkLabel();
        this.lblInfo = new System.Windows.Forms.Label();
        this.tbUsername = new System.Windows.Forms.TextBox();
        this.lbl_userid = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // tbSerialNumber
        // 
        this.tbSerialNumber.Location = new System.Drawing.Point(26, 126);
        this.tbSerialNumber.Name = ResourceStrings.ResolveString(-146119595);
        this.tbSerialNumber.Size = new System.Drawing.Size(254, 20);
        this.tbSerialNumber.TabIndex = 3;
        this.tbSerialNumber.TextChanged += new System.EventHandler(this.tbSerialNumber_TextChanged);
        // 
        // btnRegister
        // 
        this.btnRegister.Location = new System.Drawing.Point(274, 159);
        this.btnRegister.Name = ResourceStrings.ResolveString(-146119611);
        this.btnRegister.Size = new System.Drawing.Size(75, 23);
        this.btnRegister.TabIndex = 4;
        this.btnRegister.Text = ResourceStrings.ResolveString(-146119568);
        this.btnRegister.UseVisualStyleBackColor = true;
        this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
        
        // 
        // lblUserName
        // 
        this.lblUserName.AutoSize = true;
        this.lblUserName.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125461), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUserName.Location = new System.Drawing.Point(6, 9);
        this.lblUserName.Name = ResourceStrings.ResolveString(-146125548);
        this.lblUserName.Size = new System.Drawing.Size(0x3b, 0xd);
        this.lblUserName.TabIndex = 5;
        this.lblUserName.Text = ResourceStrings.ResolveString(-146125564);
        this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // websitelink
        // 
        this.websitelink.AutoSize = true;
        this.websitelink.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125461), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.websitelink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        this.websitelink.Location = new System.Drawing.Point(268, 9);
        this.websitelink.Name = ResourceStrings.ResolveString(-146119584);
        this.websitelink.Size = new System.Drawing.Size(0x51, 0xd);
        this.websitelink.TabIndex = 6;
        this.websitelink.TabStop = true;
        this.websitelink.Text = ResourceStrings.ResolveString(-146119663);
        this.websitelink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.websitelink_LinkClicked);
        // 
        // lblInfo
        // 
        this.lblInfo.Location = new System.Drawing.Point(23, 95);
        this.lblInfo.Name = ResourceStrings.ResolveString(-146128406);
        this.lblInfo.Size = new System.Drawing.Size(0x114, 0x1b);
        this.lblInfo.TabIndex = 7;
        this.lblInfo.Text = ResourceStrings.ResolveString(-146119675);
        this.lblInfo.Click += new System.EventHandler(this.lblInfo_Click);
        // 
        // tbUsername
        // 
        this.tbUsername.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0xd4)))), ((int)(((byte)(0xd0)))), ((int)(((byte)(200)))));
        this.tbUsername.Location = new System.Drawing.Point(26, 65);
        this.tbUsername.Name = ResourceStrings.ResolveString(-146119536);
        this.tbUsername.ReadOnly = true;
        this.tbUsername.Size = new System.Drawing.Size(254, 20);
        this.tbUsername.TabIndex = 8;
        this.tbUsername.TextChanged += new System.EventHandler(this.tbUsername_TextChanged);
        // 
        // lbl_userid
        // 
        this.lbl_userid.Location = new System.Drawing.Point(24, 38);
        this.lbl_userid.Name = ResourceStrings.ResolveString(-146127292);
        this.lbl_userid.Size = new System.Drawing.Size(0x114, 0x1b);
        this.lbl_userid.TabIndex = 9;
        this.lbl_userid.Text = ResourceStrings.ResolveString(-146119537);
        // 
        // frmRegister
        // 
        this.AcceptButton = this.btnRegister;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(0x162, 0xbc);
        this.Controls.Add(this.lbl_userid);
        this.Controls.Add(this.tbUsername);
        this.Controls.Add(this.lblInfo);
        this.Controls.Add(this.websitelink);
        this.Controls.Add(this.lblUserName);
        this.Controls.Add(this.btnRegister);
        this.Controls.Add(this.tbSerialNumber);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-146125141))));
        this.Name = ResourceStrings.ResolveString(-146119322);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.ResolveString(-146119402);
        this.Load += new System.EventHandler(this.RegistrationForm_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegistrationForm_FormClosing);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private void RegistrationForm_Load(object sender, EventArgs e)
    {
        this.tbUsername.Text = Activation.GetUserId(this.lblUserName.Text);
    }

    private void btnRegister_Click(object sender, EventArgs e)
    {
        // After a valid serial, the settings are updated and two encoded values are written under
        // the same subkey. Any exception in that block returns silently, leaving the form open
        // with no message.
        if (Activation.IsValidSerial(this.tbSerialNumber.Text, this.lblUserName.Text))
        {
            try
            {
                AppDefaults.UserLabel = this.lblUserName.Text;
                AppDefaults.StatusText = this.tbSerialNumber.Text;
                AppDefaults.IsLocked = true;
                AppDefaults.AllowAccess = false;
                RegistryKey regKey = Activation.OpenBaseKey();
                RegistryKey keyAsSubKey = regKey.CreateSubKey(Activation.GetSubKeyName());
                keyAsSubKey.SetValue(ResourceStrings.ResolveString(-146125499), SettingConverter.Encode(this.tbSerialNumber.Text));
                keyAsSubKey = regKey.CreateSubKey(Activation.GetSubKeyName());
                keyAsSubKey.SetValue(ResourceStrings.ResolveString(-146125456), SettingConverter.Encode(this.lblUserName.Text));
                ActivationDialog frm = (ActivationDialog)this.Owner;
                // Registered is set before the owner is closed so the result is in place when the
                // owner closes.
                frm.Registered = true;
                frm.Close();
                this.Close();
                return;
            }
            catch
            {
                return;
            }
        }
        // Reached only for an invalid serial, because the valid path always returns first.
        MessageBox.Show(ResourceStrings.ResolveString(-146119391), AppDefaults.GetAppTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);

    }

    private void RegistrationForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        ActivationDialog frm = (ActivationDialog)this.Owner;
        frm.Visible = true;
    }
    private void tbUsername_TextChanged(object sender, EventArgs e)
    {

    }
    void lblInfo_Click(object sender, EventArgs e)
    {

    }
    void tbSerialNumber_TextChanged(object sender, EventArgs e)
    {

    }
    void websitelink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // The link target is a resolved prefix followed by AppDefaults.EndpointTertiary; any
        // failure to start the process is ignored.
        string websiteUrl = ResourceStrings.ResolveString(-146125862) + AppDefaults.EndpointTertiary;
        try
        {
            Process.Start(websiteUrl);
        }
        catch { }
    }


}
