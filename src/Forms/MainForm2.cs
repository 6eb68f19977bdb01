using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;
using System.IO;
using System.Drawing;
using System.Diagnostics;

/// <summary>
/// Main signing form.
/// </summary>
public sealed class MainForm2 : System.Windows.Forms.Form
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Label lblSelectFile;
	private System.Windows.Forms.Label lblOutputFile;
	private System.Windows.Forms.Label lblCertFile;
	private System.Windows.Forms.Label lblTestAccount;
	private System.Windows.Forms.Label lblLiveAccount;
	private System.Windows.Forms.Label lblReguAccount;
	private System.Windows.Forms.TextBox txtOriginalFilePath;
	private System.Windows.Forms.TextBox txtOutFilePath;
	private System.Windows.Forms.TextBox txtCertFilePath;
	private System.Windows.Forms.TextBox txtTestPass;
	private System.Windows.Forms.TextBox txtLivePass;
	private System.Windows.Forms.TextBox txtReguPass;
	private System.Windows.Forms.TextBox txtReguKeyPass;
	private System.Windows.Forms.Button btnBrowseSelectFile;
	private System.Windows.Forms.Button btnBrowseOutFile;
	private System.Windows.Forms.Button btnCert;
	private System.Windows.Forms.Button btnSign;
	private System.Windows.Forms.TextBox txtResult;
	private System.Windows.Forms.CheckBox chkSingleFile;
	private System.Windows.Forms.CheckBox chkMultiFile;
	private System.Windows.Forms.CheckBox chkDefaultOut;
	private System.Windows.Forms.LinkLabel lnkHelp;
	private System.Windows.Forms.Label labelForTest;
	private System.Windows.Forms.Button btnClose;
	private System.Windows.Forms.TextBox txtZoomMax;
	private System.Windows.Forms.Label lblZoomSettings;
	private System.Windows.Forms.Label lblRegX;
	private System.Windows.Forms.TextBox txtZoom;
	private System.Windows.Forms.Label lblLiveX;
	private System.Windows.Forms.CheckBox chkLiveX;
	private System.Windows.Forms.LinkLabel lnkCse;
	private System.Windows.Forms.CheckBox chkSignDLL;
	private string resultText = string.Empty;

	public MainForm2()
	{
		if(!Activation.IsActivated())
		{
			ActivationDialog objF = new ActivationDialog();
			objF.ShowDialog();
		}
		InitializeComponent();
	}

	static MainForm2()
	{
		Telerik.WinControls.RadTypeResolver.Instance.ResolveTypesInCurrentAssembly = true;
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
		this.lblSelectFile = new System.Windows.Forms.Label();
		this.lblOutputFile = new System.Windows.Forms.Label();
		this.lblCertFile = new System.Windows.Forms.Label();
		this.lblTestAccount = new System.Windows.Forms.Label();
		this.lblLiveAccount = new System.Windows.Forms.Label();
		this.lblReguAccount = new System.Windows.Forms.Label();
		this.txtOriginalFilePath = new System.Windows.Forms.TextBox();
		this.txtOutFilePath = new System.Windows.Forms.TextBox();
		this.txtCertFilePath = new System.Windows.Forms.TextBox();
		this.txtTestPass = new System.Windows.Forms.TextBox();
		this.txtLivePass = new System.Windows.Forms.TextBox();
		this.txtReguPass = new System.Windows.Forms.TextBox();
		this.txtReguKeyPass = new System.Windows.Forms.TextBox();
		this.btnBrowseSelectFile = new System.Windows.Forms.Button();
		this.btnBrowseOutFile = new System.Windows.Forms.Button();
		this.btnCert = new System.Windows.Forms.Button();
		this.btnSign = new System.Windows.Forms.Button();
		this.txtResult = new System.Windows.Forms.TextBox();
		this.chkSingleFile = new System.Windows.Forms.CheckBox();
		this.chkMultiFile = new System.Windows.Forms.CheckBox();
		this.chkDefaultOut = new System.Windows.Forms.CheckBox();
		this.lnkHelp = new System.Windows.Forms.LinkLabel();
		this.labelForTest = new System.Windows.Forms.Label();
		this.btnClose = new System.Windows.Forms.Button();
		this.txtZoomMax = new System.Windows.Forms.TextBox();
		this.lblZoomSettings = new System.Windows.Forms.Label();
		this.lblRegX = new System.Windows.Forms.Label();
		this.txtZoom = new System.Windows.Forms.TextBox();
		this.lblLiveX = new System.Windows.Forms.Label();
		this.chkLiveX = new System.Windows.Forms.CheckBox();
		this.lnkCse = new System.Windows.Forms.LinkLabel();
		this.chkSignDLL = new System.Windows.Forms.CheckBox();
		this.SuspendLayout();
		// 
		// lblSelectFile
		// 
		this.lblSelectFile.Location = new System.Drawing.Point(23, 39);
		this.lblSelectFile.Name = "lblSelectFile";
		this.lblSelectFile.Size = new System.Drawing.Size(91, 20);
		this.lblSelectFile.TabIndex = 0;
		this.lblSelectFile.Text = "Select File(s):";
		// 
		// lblOutputFile
		// 
		this.lblOutputFile.Location = new System.Drawing.Point(23, 106);
		this.lblOutputFile.Name = "lblOutputFile";
		this.lblOutputFile.Size = new System.Drawing.Size(91, 20);
		this.lblOutputFile.TabIndex = 2;
		this.lblOutputFile.Text = "Signed File(s):";
		// 
		// lblCertFile
		// 
		this.lblCertFile.Location = new System.Drawing.Point(23, 134);
		this.lblCertFile.Name = "lblCertFile";
		this.lblCertFile.Size = new System.Drawing.Size(91, 28);
		this.lblCertFile.TabIndex = 3;
		this.lblCertFile.Text = "Test Cert(.pfx):";
		// 
		// lblTestAccount
		// 
		this.lblTestAccount.Location = new System.Drawing.Point(324, 9);
		this.lblTestAccount.Name = "lblTestAccount";
		this.lblTestAccount.Size = new System.Drawing.Size(90, 14);
		this.lblTestAccount.TabIndex = 5;
		this.lblTestAccount.Text = "Test Password:";
		this.lblTestAccount.Visible = false;
		// 
		// lblLiveAccount
		// 
		this.lblLiveAccount.Location = new System.Drawing.Point(324, 9);
		this.lblLiveAccount.Name = "lblLiveAccount";
		this.lblLiveAccount.Size = new System.Drawing.Size(90, 14);
		this.lblLiveAccount.TabIndex = 6;
		this.lblLiveAccount.Text = "Secret key:";
		this.lblLiveAccount.Visible = false;
		// 
		// lblReguAccount
		// 
		this.lblReguAccount.Location = new System.Drawing.Point(324, 9);
		this.lblReguAccount.Name = "lblReguAccount";
		this.lblReguAccount.Size = new System.Drawing.Size(90, 14);
		this.lblReguAccount.TabIndex = 7;
		this.lblReguAccount.Text = "Reg Password:";
		this.lblReguAccount.Visible = false;
		// 
		// txtOriginalFilePath
		// 
		this.txtOriginalFilePath.BackColor = System.Drawing.Color.White;
		this.txtOriginalFilePath.Location = new System.Drawing.Point(115, 37);
		this.txtOriginalFilePath.Name = "txtOriginalFilePath";
		this.txtOriginalFilePath.ReadOnly = true;
		this.txtOriginalFilePath.Size = new System.Drawing.Size(356, 20);
		this.txtOriginalFilePath.TabIndex = 8;
		// 
		// txtOutFilePath
		// 
		this.txtOutFilePath.BackColor = System.Drawing.Color.White;
		this.txtOutFilePath.Location = new System.Drawing.Point(198, 63);
		this.txtOutFilePath.Name = "txtOutFilePath";
		this.txtOutFilePath.ReadOnly = true;
		this.txtOutFilePath.Size = new System.Drawing.Size(271, 20);
		this.txtOutFilePath.TabIndex = 9;
		this.txtOutFilePath.Visible = false;
		// 
		// txtCertFilePath
		// 
		this.txtCertFilePath.BackColor = System.Drawing.Color.White;
		this.txtCertFilePath.Location = new System.Drawing.Point(115, 106);
		this.txtCertFilePath.Name = "txtCertFilePath";
		this.txtCertFilePath.ReadOnly = true;
		this.txtCertFilePath.Size = new System.Drawing.Size(354, 20);
		this.txtCertFilePath.TabIndex = 10;
		// 
		// txtTestPass
		// 
		this.txtTestPass.Location = new System.Drawing.Point(115, 142);
		this.txtTestPass.Name = "txtTestPass";
		this.txtTestPass.PasswordChar = '*';
		this.txtTestPass.ShortcutsEnabled = false;
		this.txtTestPass.Size = new System.Drawing.Size(209, 20);
		this.txtTestPass.TabIndex = 11;
		// 
		// txtLivePass
		// 
		this.txtLivePass.Location = new System.Drawing.Point(416, 9);
		this.txtLivePass.Name = "txtLivePass";
		this.txtLivePass.Size = new System.Drawing.Size(208, 20);
		this.txtLivePass.TabIndex = 13;
		this.txtLivePass.Visible = false;
		// 
		// txtReguPass
		// 
		this.txtReguPass.Location = new System.Drawing.Point(416, 9);
		this.txtReguPass.Name = "txtReguPass";
		this.txtReguPass.Size = new System.Drawing.Size(208, 20);
		this.txtReguPass.TabIndex = 14;
		this.txtReguPass.Visible = false;
		// 
		// txtReguKeyPass
		// 
		this.txtReguKeyPass.Location = new System.Drawing.Point(416, 9);
		this.txtReguKeyPass.Name = "txtReguKeyPass";
		this.txtReguKeyPass.Size = new System.Drawing.Size(208, 20);
		this.txtReguKeyPass.TabIndex = 15;
		this.txtReguKeyPass.Visible = false;
		// 
		// btnBrowseSelectFile
		// 
		this.btnBrowseSelectFile.Location = new System.Drawing.Point(475, 35);
		this.btnBrowseSelectFile.Name = "btnBrowseSelectFile";
		this.btnBrowseSelectFile.Size = new System.Drawing.Size(75, 23);
		this.btnBrowseSelectFile.TabIndex = 16;
		this.btnBrowseSelectFile.Text = "Browse...";
		this.btnBrowseSelectFile.UseVisualStyleBackColor = true;
		this.btnBrowseSelectFile.Click += new System.EventHandler(this.btnBrowseInFile_Click);
		// 
		// btnBrowseOutFile
		// 
		this.btnBrowseOutFile.Location = new System.Drawing.Point(475, 62);
		this.btnBrowseOutFile.Name = "btnBrowseOutFile";
		this.btnBrowseOutFile.Size = new System.Drawing.Size(75, 23);
		this.btnBrowseOutFile.TabIndex = 17;
		this.btnBrowseOutFile.Text = "Browse...";
		this.btnBrowseOutFile.UseVisualStyleBackColor = true;
		this.btnBrowseOutFile.Visible = false;
		this.btnBrowseOutFile.Click += new System.EventHandler(this.btnBrowseOutFile_Click);
		// 
		// btnCert
		// 
		this.btnCert.Location = new System.Drawing.Point(475, 105);
		this.btnCert.Name = "btnCert";
		this.btnCert.Size = new System.Drawing.Size(75, 23);
		this.btnCert.TabIndex = 18;
		this.btnCert.Text = "Browse...";
		this.btnCert.UseVisualStyleBackColor = true;
		this.btnCert.Click += new System.EventHandler(this.btnCert_Click);
		// 
		// btnSign
		// 
		this.btnSign.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnSign.Location = new System.Drawing.Point(29, 178);
		this.btnSign.Name = ResourceStrings.ResolveString(-146118471);
		this.btnSign.Size = new System.Drawing.Size(111, 56);
		this.btnSign.TabIndex = 19;
		this.btnSign.Text = ResourceStrings.ResolveString(-146118473);
		this.btnSign.UseVisualStyleBackColor = true;
		this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
		// 
		// txtResult
		// 
		this.txtResult.BackColor = System.Drawing.Color.White;
		this.txtResult.Location = new System.Drawing.Point(19, 258);
		this.txtResult.Multiline = true;
		this.txtResult.Name = "txtResult";
		this.txtResult.ReadOnly = true;
		this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.txtResult.Size = new System.Drawing.Size(534, 182);
		this.txtResult.TabIndex = 20;
		// 
		// chkSingleFile
		// 
		this.chkSingleFile.AutoSize = true;
		this.chkSingleFile.Checked = true;
		this.chkSingleFile.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkSingleFile.Location = new System.Drawing.Point(26, 12);
		this.chkSingleFile.Name = "chkSingleFile";
		this.chkSingleFile.Size = new System.Drawing.Size(115, 17);
		this.chkSingleFile.TabIndex = 21;
		this.chkSingleFile.Text = "Single File Signing";
		this.chkSingleFile.UseVisualStyleBackColor = true;
		this.chkSingleFile.CheckedChanged += new System.EventHandler(this.chkSingleFile_CheckedChanged);
		// 
		// chkMultiFile
		// 
		this.chkMultiFile.AutoSize = true;
		this.chkMultiFile.Location = new System.Drawing.Point(140, 12);
		this.chkMultiFile.Name = "chkMultiFile";
		this.chkMultiFile.Size = new System.Drawing.Size(169, 17);
		this.chkMultiFile.TabIndex = 22;
		this.chkMultiFile.Text = "Multiple Files & Folder Signing";
		this.chkMultiFile.UseVisualStyleBackColor = true;
		this.chkMultiFile.CheckedChanged += new System.EventHandler(this.chkMultiFile_CheckedChanged);
		// 
		// chkDefaultOut
		// 
		this.chkDefaultOut.AutoSize = true;
		this.chkDefaultOut.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.chkDefaultOut.Checked = true;
		this.chkDefaultOut.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkDefaultOut.Location = new System.Drawing.Point(22, 64);
		this.chkDefaultOut.Name = "chkDefaultOut";
		this.chkDefaultOut.Size = new System.Drawing.Size(169, 17);
		this.chkDefaultOut.TabIndex = 23;
		this.chkDefaultOut.Text = "Default Directory for Output";
		this.chkDefaultOut.UseVisualStyleBackColor = true;
		this.chkDefaultOut.CheckedChanged += new System.EventHandler(this.chkDefaultOut_CheckedChanged);
		// 
		// lnkHelp
		// 
		this.lnkHelp.ActiveLinkColor = System.Drawing.Color.Blue;
		this.lnkHelp.AutoSize = true;
		this.lnkHelp.Location = new System.Drawing.Point(413, 445);
		this.lnkHelp.Name = "lnkHelp";
		this.lnkHelp.Size = new System.Drawing.Size(142, 13);
		this.lnkHelp.TabIndex = 24;
		this.lnkHelp.TabStop = true;
		this.lnkHelp.Text = "www.signing-tool.example/support";
		this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
		// 
		// labelForTest
		// 
		this.labelForTest.AutoSize = true;
		this.labelForTest.Location = new System.Drawing.Point(330, 144);
		this.labelForTest.Name = "labelForTest";
		this.labelForTest.Size = new System.Drawing.Size(52, 13);
		this.labelForTest.TabIndex = 25;
		this.labelForTest.Text = "For Test&";
		this.labelForTest.Click += new System.EventHandler(this.labelForTest_Click);
		// 
		// btnClose
		// 
		this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnClose.Location = new System.Drawing.Point(146, 178);
		this.btnClose.Name = ResourceStrings.ResolveString(-146120004);
		this.btnClose.Size = new System.Drawing.Size(91, 56);
		this.btnClose.TabIndex = 26;
		this.btnClose.Text = ResourceStrings.ResolveString(-146118518);
		this.btnClose.UseVisualStyleBackColor = true;
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		// 
		// txtZoomMax
		// 
		this.txtZoomMax.Location = new System.Drawing.Point(474, 201);
		this.txtZoomMax.Name = "txtLiveX";
		this.txtZoomMax.Size = new System.Drawing.Size(76, 20);
		this.txtZoomMax.TabIndex = 27;
		this.txtZoomMax.Text = "10";
		this.txtZoomMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// lblZoomSettings
		// 
		this.lblZoomSettings.Location = new System.Drawing.Point(440, 160);
		this.lblZoomSettings.Name = ResourceStrings.ResolveString(-146128406);
		this.lblZoomSettings.Size = new System.Drawing.Size(115, 16);
		this.lblZoomSettings.TabIndex = 28;
		this.lblZoomSettings.Text = ResourceStrings.ResolveString(-146120028);
		// 
		// lblRegX
		// 
		this.lblRegX.Location = new System.Drawing.Point(400, 227);
		this.lblRegX.Name = ResourceStrings.ResolveString(-146127292);
		this.lblRegX.Size = new System.Drawing.Size(71, 20);
		this.lblRegX.TabIndex = 30;
		this.lblRegX.Text = ResourceStrings.ResolveString(-146118386);
		// 
		// txtZoom
		// 
		this.txtZoom.Location = new System.Drawing.Point(474, 226);
		this.txtZoom.Name = ResourceStrings.ResolveString(-146118289);
		this.txtZoom.Size = new System.Drawing.Size(76, 20);
		this.txtZoom.TabIndex = 29;
		this.txtZoom.Text = ResourceStrings.ResolveString(-146119871);
		this.txtZoom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// lblLiveX
		// 
		this.lblLiveX.Location = new System.Drawing.Point(400, 205);
		this.lblLiveX.Name = ResourceStrings.ResolveString(-146128731);
		this.lblLiveX.Size = new System.Drawing.Size(71, 20);
		this.lblLiveX.TabIndex = 31;
		this.lblLiveX.Text = ResourceStrings.ResolveString(-146118187);
		// 
		// chkLiveX
		// 
		this.chkLiveX.AutoSize = true;
		this.chkLiveX.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.chkLiveX.Checked = true;
		this.chkLiveX.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkLiveX.Location = new System.Drawing.Point(439, 178);
		this.chkLiveX.Name = "chkLiveX";
		this.chkLiveX.Size = new System.Drawing.Size(111, 17);
		this.chkLiveX.TabIndex = 32;
		this.chkLiveX.Text = "Use eShield Config";
		this.chkLiveX.UseVisualStyleBackColor = true;
		// 
		// lnkCse
		// 
		this.lnkCse.ActiveLinkColor = System.Drawing.Color.Blue;
		this.lnkCse.AutoSize = true;
		this.lnkCse.Location = new System.Drawing.Point(16, 445);
		this.lnkCse.Name = "lnkCse";
		this.lnkCse.Size = new System.Drawing.Size(27, 13);
		this.lnkCse.TabIndex = 33;
		this.lnkCse.TabStop = true;
		this.lnkCse.Text = "CSE";
		this.lnkCse.Visible = false;
		this.lnkCse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCse_LinkClicked);
		// 
		// chkSignDLL
		// 
		this.chkSignDLL.AutoSize = true;
		this.chkSignDLL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.chkSignDLL.Checked = true;
		this.chkSignDLL.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkSignDLL.Location = new System.Drawing.Point(22, 87);
		this.chkSignDLL.Name = "chkSignDLL";
		this.chkSignDLL.Size = new System.Drawing.Size(85, 17);
		this.chkSignDLL.TabIndex = 34;
		this.chkSignDLL.Text = "Sign DLL";
		this.chkSignDLL.UseVisualStyleBackColor = true;
		// 
		// MainForm2
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(566, 465);
		this.Controls.Add(this.chkSignDLL);
		this.Controls.Add(this.lnkCse);
		this.Controls.Add(this.chkLiveX);
		this.Controls.Add(this.lblLiveX);
		this.Controls.Add(this.lblRegX);
		this.Controls.Add(this.txtZoom);
		this.Controls.Add(this.lblZoomSettings);
		this.Controls.Add(this.txtZoomMax);
		this.Controls.Add(this.btnClose);
		this.Controls.Add(this.labelForTest);
		this.Controls.Add(this.lnkHelp);
		this.Controls.Add(this.chkDefaultOut);
		this.Controls.Add(this.chkMultiFile);
		this.Controls.Add(this.chkSingleFile);
		this.Controls.Add(this.txtResult);
		this.Controls.Add(this.btnSign);
		this.Controls.Add(this.btnCert);
		this.Controls.Add(this.btnBrowseOutFile);
		this.Controls.Add(this.btnBrowseSelectFile);
		this.Controls.Add(this.txtReguKeyPass);
		this.Controls.Add(this.txtReguPass);
		this.Controls.Add(this.txtLivePass);
		this.Controls.Add(this.txtTestPass);
		this.Controls.Add(this.txtCertFilePath);
		this.Controls.Add(this.txtOutFilePath);
		this.Controls.Add(this.txtOriginalFilePath);
		this.Controls.Add(this.lblReguAccount);
		this.Controls.Add(this.lblLiveAccount);
		this.Controls.Add(this.lblTestAccount);
		this.Controls.Add(this.lblCertFile);
		this.Controls.Add(this.lblOutputFile);
		this.Controls.Add(this.lblSelectFile);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.Name = "fEvnolixDSign";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "StreamingSigner-EvnolixDSign";
		this.Load += new System.EventHandler(this.fEvnolixDSign_Load);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	public bool RunOperation()
	{
		string signMode = chkSingleFile.Checked ? ResourceStrings.ResolveString(-146120794) : ResourceStrings.ResolveString(-146120778);
		AppendResult(ResourceStrings.ResolveString(-146121645));
		if (txtOriginalFilePath.Text == string.Empty)
		{
			AppendResult(ResourceStrings.ResolveString(-146121653));
			return false;
		}
		if (!chkDefaultOut.Checked)
		{
			if (txtOutFilePath.Text == string.Empty)
			{
				AppendResult(ResourceStrings.ResolveString(-146121630));
				return false;
			}
			if (txtOriginalFilePath.Text == txtOutFilePath.Text)
			{
				AppendResult(ResourceStrings.ResolveString(-146121722));
				return false;
			}
		}
		if (txtCertFilePath.Text == string.Empty)
		{
			AppendResult(ResourceStrings.ResolveString(-146121412));
			return false;
		}
		AppendResult(ResourceStrings.ResolveString(-146121441));
		System.Threading.Thread.Sleep(2500);
		CertificateHolder certificate = null;
		try
		{
			if (txtTestPass.Text == string.Empty)
			{
				certificate = new CertificateHolder(txtCertFilePath.Text);
			}
			else
			{
				certificate = new CertificateHolder(txtCertFilePath.Text, txtTestPass.Text);
			}
			AppendResult(ResourceStrings.ResolveString(-146121543));
		}
		catch (Exception)
		{
			AppendResult(ResourceStrings.ResolveString(-146121267));
			return false;
		}
		AppendResult(ResourceStrings.ResolveString(-146124176));
		if (signMode == ResourceStrings.ResolveString(-146120794))
		{
			AppendResult(ResourceStrings.ResolveString(-146124261) + txtOriginalFilePath.Text);
		}
		else
		{
			AppendResult(ResourceStrings.ResolveString(-146124285) + txtOriginalFilePath.Text);
		}
		SettingsStore.SetZoomLevelMax(Convert.ToSingle(SettingConverter.ToDouble(txtZoomMax.Text)));
		SettingsStore.SetZoomLevel(Convert.ToSingle(SettingConverter.ToDouble(txtZoom.Text)));
		new PdfSigner(txtOriginalFilePath.Text, txtOutFilePath.Text, certificate);
		AppendResult(ResourceStrings.ResolveString(-146124084));
		return true;
	}

	#region Control Events

	private void btnBrowseInFile_Click(object sender, System.EventArgs e)
	{
		if (chkSingleFile.Checked)
		{
			OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
			openFileDialog.Filter = "All Files (*.*)|*.*";
			openFileDialog.Title = AppDefaults.GetToolName() + " File Selection";
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.txtOriginalFilePath.Text = openFileDialog.FileName;
		}
		else if (chkMultiFile.Checked)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.ShowNewFolderButton = false;
			if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.txtOriginalFilePath.Text = folderBrowserDialog.SelectedPath;
		}

	}

	private void btnBrowseOutFile_Click(object sender, System.EventArgs e)
	{
		if (chkSingleFile.Checked)
		{
			SaveFileDialog sfdOut = new System.Windows.Forms.SaveFileDialog();
			sfdOut.Filter = "All Files (*.*)|*.*";
			sfdOut.Title = AppDefaults.GetToolName() + " Output File Selection";
			if (sfdOut.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.txtOutFilePath.Text = sfdOut.FileName;
		}
		else if (chkMultiFile.Checked)
		{
			FolderBrowserDialog brwOut = new FolderBrowserDialog();
			if (brwOut.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.txtOutFilePath.Text = brwOut.SelectedPath;
		}
	}

	private void btnCert_Click(object sender, System.EventArgs e)
	{
		OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
		openFileDialog.Filter = "SignToolCerts (*.pfx)|*.pfx";
		openFileDialog.Title = AppDefaults.GetToolName() + " Certificate Selection";
		if (openFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		this.txtCertFilePath.Text = openFileDialog.FileName;
	}

	private void btnSign_Click(object sender, System.EventArgs e)
	{
		RunOperation();
	}

	private void AppendResult(string Message)
	{
		this.txtResult.AppendText(Message + Environment.NewLine);
	}

	private void chkSingleFile_CheckedChanged(object sender, System.EventArgs e)
	{
		chkMultiFile.Checked = !chkSingleFile.Checked;
		if (chkMultiFile.Checked)
		{
			this.lblSelectFile.Text = "Select Folder:";
		}
		else
		{
			this.lblSelectFile.Text = "Select File(s):";
			this.txtOriginalFilePath.Text = string.Empty;
		}
	}

	private void chkMultiFile_CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkMultiFile.Checked)
		{
			chkSingleFile.Checked = false;
			this.txtOriginalFilePath.Text = string.Empty;
		}
		else
		{
			chkSingleFile.Checked = true;
		}
	}

	private void chkDefaultOut_CheckedChanged(object sender, System.EventArgs e)
	{
		this.txtOutFilePath.Visible = !chkDefaultOut.Checked;
		this.btnBrowseOutFile.Visible = !chkDefaultOut.Checked;
	}

	private void lnkHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		try
		{
			System.Diagnostics.Process.Start("http://" + AppDefaults.EndpointTertiary);
		}
		catch (Exception)
		{
			AppendResult("Couldn't open the browser! Open manually.");
		}
	}

	private void labelForTest_Click(object sender, System.EventArgs e)
	{
	}

	private void btnClose_Click(object sender, System.EventArgs e)
	{
		this.Close();
		System.Windows.Forms.Application.Exit();
	}

	private void fEvnolixDSign_Load(object sender, System.EventArgs e)
	{
		CheckAndExecute();
	}

	private void lnkCse_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		InfoForm frm = new InfoForm();
		frm.ShowDialog();
	}
	#endregion



	private void CheckAndExecute()
	{
		string[] args = System.Environment.GetCommandLineArgs();
		string strError = string.Empty;
		Boolean silent = false;
		if (args.Length > 1)
		{
			try
			{
				// Overriding the GUI control values if they are passed in the command line
				for (int argCount = 1; argCount < args.Length; argCount++)
				{
					string arg = args[argCount].Trim();
					if (arg.ToLower().StartsWith(ResourceStrings.ResolveString(-146121205)))
					{
						this.chkMultiFile.Checked = false;
						this.chkSingleFile.Checked = true;
						txtOriginalFilePath.Text = SettingConverter.Replace(arg, ResourceStrings.ResolveString(-146121205), string.Empty, System.StringComparison.OrdinalIgnoreCase).Trim();
						if (!File.Exists(txtOriginalFilePath.Text))
						{
							strError = strError + ResourceStrings.ResolveString(-146121210);
							txtOriginalFilePath.Text = string.Empty;
						}
					}
					else if (arg.ToLower().StartsWith(ResourceStrings.ResolveString(-146120999)))
					{
						this.chkMultiFile.Checked = true;
						this.chkSingleFile.Checked = false;

						txtOriginalFilePath.Text = SettingConverter.Replace(arg, ResourceStrings.ResolveString(-146120999), string.Empty, System.StringComparison.OrdinalIgnoreCase).Trim();
						if (!Directory.Exists(txtOriginalFilePath.Text))
						{
							strError = strError + ResourceStrings.ResolveString(-146121002);
							txtOriginalFilePath.Text = string.Empty;
						}
					}
					else if (arg.ToLower().StartsWith(ResourceStrings.ResolveString(-146120991)))
					{
						txtOutFilePath.Text = SettingConverter.Replace(arg, ResourceStrings.ResolveString(-146120991), string.Empty, System.StringComparison.OrdinalIgnoreCase).Trim();
						string outputDir = txtOutFilePath.Text;
						if (Path.GetExtension(outputDir) == string.Empty)
						{
							outputDir = txtOutFilePath.Text;
						}
						else
						{
							outputDir = Path.GetDirectoryName(txtOutFilePath.Text);
						}

						if (!Directory.Exists(outputDir))
						{
							this.chkDefaultOut.Checked = true;
							txtOutFilePath.Text = string.Empty;
						}
						else
						{
							this.chkDefaultOut.Checked = false;
						}
					}
					else if (arg.ToLower().StartsWith(ResourceStrings.ResolveString(-146121058)))
					{
						txtCertFilePath.Text = SettingConverter.Replace(arg, ResourceStrings.ResolveString(-146121058), string.Empty, System.StringComparison.OrdinalIgnoreCase).Trim();
						if (!File.Exists(txtCertFilePath.Text))
						{
							strError = strError + ResourceStrings.ResolveString(-146121075);
						}
					}
					else if (arg.ToLower().StartsWith(ResourceStrings.ResolveString(-146121052)))
					{
						txtTestPass.Text = SettingConverter.Replace(arg, ResourceStrings.ResolveString(-146121052), string.Empty, System.StringComparison.OrdinalIgnoreCase).Trim();
					}
					else if (arg.ToLower().StartsWith(ResourceStrings.ResolveString(-146120880)))
					{
						txtZoomMax.Text = SettingConverter.ToNumber(SettingConverter.Replace(arg, ResourceStrings.ResolveString(-146120880), string.Empty, System.StringComparison.OrdinalIgnoreCase).Trim()).ToString();
					}
					else if (arg.ToLower().StartsWith(ResourceStrings.ResolveString(-146120881)))
					{
						txtZoom.Text = SettingConverter.ToNumber(SettingConverter.Replace(arg, ResourceStrings.ResolveString(-146120881), string.Empty, System.StringComparison.OrdinalIgnoreCase).Trim()).ToString();
					}
					else if (arg.ToLower().StartsWith(ResourceStrings.ResolveString(-146119897)))
					{
						chkLiveX.Checked = true;
					}
					else if (arg.ToLower().StartsWith(ResourceStrings.ResolveString(-146120837)))
					{
						silent = true;
					}
				}

				if (chkMultiFile.Checked && Path.GetExtension(txtOutFilePath.Text) != string.Empty)
				{
					txtOutFilePath.Text = string.Empty;
					chkDefaultOut.Checked = true;
				}
				else if (chkSingleFile.Checked && Path.GetExtension(txtOutFilePath.Text) == string.Empty)
				{
					txtOutFilePath.Text = string.Empty;
					chkDefaultOut.Checked = true;
				}

				if (!silent && strError != string.Empty)
				{
					MessageBox.Show(strError, AppDefaults.GetToolName() + ResourceStrings.ResolveString(-146126964), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				if (strError == string.Empty && RunOperation() && !silent)
				{
					MessageBox.Show(ResourceStrings.ResolveString(-146120846), AppDefaults.GetToolName() + ResourceStrings.ResolveString(-146126915), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				Environment.ExitCode = 1;
				if (!silent)
				{
					MessageBox.Show(ex.Message, AppDefaults.GetToolName() + ResourceStrings.ResolveString(-146126964), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			// Exit Gracefully
			System.Windows.Forms.Application.Exit();
		}

	}
}
