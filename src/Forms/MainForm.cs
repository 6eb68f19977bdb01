using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Configuration;
using System.Security.Cryptography;
public sealed class MainForm : Form
{
    private const string RegistrationKey = "REGISTRATION-KEY-PLACEHOLDER";

    public DataTable Results = new DataTable();
    private WebClient client = new WebClient();
    public bool SuppressPreview;
    public bool HasOverlap;
    public int MaxDayGap;

    private IContainer components;
    private MenuStrip mainMenu;
    private ToolStripMenuItem fileMenu;
    private ToolStripMenuItem mailMergeMenuItem;
    private ToolStripMenuItem encryptPdfMenuItem;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripMenuItem helpMenu;
    private ToolStripMenuItem helpMenuItem;
    private ToolStripMenuItem aboutMenuItem;
    private ToolStripMenuItem licenseMenuItem;
    private GroupBox sourceGroup;
    private CheckBox singleFileCheck;
    private CheckBox folderCheck;
    private Label sourceLabel;
    private TextBox sourceBox;
    private Button sourceBrowseButton;
    private CheckBox sameOutputCheck;
    private TextBox outputBox;
    private Button outputBrowseButton;
    private GroupBox certificateGroup;
    private CheckBox pfxCheck;
    private CheckBox tokenCheck;
    private Label certFileLabel;
    private TextBox certFileBox;
    private Button certBrowseButton;
    private Label certPasswordLabel;
    private TextBox certPasswordBox;
    private Label certHintLabel;
    private GroupBox optionsGroup;
    private Label reasonLabel;
    private TextBox reasonBox;
    private Label contactLabel;
    private TextBox contactBox;
    private Label locationLabel;
    private TextBox locationBox;
    private Label dateLabel;
    private CheckBox lockCheck;
    private Label lowerLimitLabel;
    public TextBox LowerLimitBox;
    private Label upperLimitLabel;
    public TextBox UpperLimitBox;
    private Label profileLabel;
    private ComboBox profileCombo;
    private ProgressBar statusBar;
    private Button signButton;
    private Button closeButton;
    private LinkLabel websiteLink;
    private Button layoutButton;
    private ToolTip toolTip;
    private Panel certFilePanel;
    public DateTimePicker ReportDatePicker;
    private Panel tokenPanel;
    private TextBox tokenNameBox;
    private Label tokenPathLabel;
    private TextBox tokenPathBox;
    private Label tokenNameLabel;
    private TextBox tokenPinBox;
    private Label tokenPinLabel;
    private LinkLabel registerLink;
    private CheckBox imageSignCheck;
    private Panel imagePanel;
    private Label imageLabel;
    private TextBox imageBox;
    private Button imageBrowseButton;

	public MainForm()
	{
        if (AppDefaults.IsExpired)
		{
			this.FetchRegistration();
		}
		this.InitializeComponent();
		this.Text = AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146122352) + AppDefaults.LicenseUser;
	}

    private void MainForm_Load(object sender, System.EventArgs args)
	{
		this.licenseMenuItem.Visible = false;
		SettingsStore.LoadSettings();
		bool useSavedSettings = SettingsStore.GetShowTooltips();
		this.sameOutputCheck.Checked = true;
        imageSignCheck.Visible = SettingsStore.GetEnableLogging();
        reasonBox.Text = SettingsStore.GetCachePath();
        locationBox.Text = SettingsStore.GetTempPath();
		if (useSavedSettings)
		{
			this.singleFileCheck.Checked = SettingsStore.GetShowStatusBar();
			this.folderCheck.Checked = SettingsStore.GetCompactMode();
			this.sameOutputCheck.Checked = SettingsStore.GetLargeIcons();
		    this.outputBox.Visible = false;
			this.outputBrowseButton.Visible = false;
            if (SettingsStore.GetThemeName() != string.Empty)
            {
                this.sourceBox.Text = SettingsStore.GetThemeName();
            }
			if (!SettingsStore.GetLargeIcons())
			{
				this.outputBox.Text = SettingsStore.GetLanguageCode();
			}
		}
		this.tokenCheck.Checked = SettingsStore.GetSaveOnExit();
		bool useTokenSettings = this.tokenCheck.Checked;
		if (useTokenSettings)
		{
			this.tokenCheck.Checked = SettingsStore.GetSaveOnExit();
			this.tokenPathBox.Text = SettingsStore.GetBackupPath();
			this.tokenNameBox.Text = SettingsStore.GetExportPath();
			this.tokenPinBox.Text = SettingsStore.GetImportPath();
		}
        this.tokenPanel.Enabled = this.tokenCheck.Checked;

        UpperLimitBox.Text = SettingsStore.GetZoomLevel().ToString();
        LowerLimitBox.Text = SettingsStore.GetZoomLevelMax().ToString();

	    if (SettingsStore.GetCustomSettings().Count > 0)
		{
            this.profileCombo.Items.Add(ResourceStrings.ResolveString(-146122357));
			foreach (string key in SettingsStore.GetCustomSettings().Keys)
			{
				this.profileCombo.Items.Add(SettingsStore.GetCustomSettings()[key]);
			}
			this.profileCombo.SelectedIndex = 0;
		}
		else
		{
			this.profileLabel.Visible = false;
			this.profileCombo.Visible = false;
		}
		if (this.sameOutputCheck.Checked)
		{
			this.outputBox.Visible = false;
			this.outputBrowseButton.Visible = false;
		}
		else
		{
			this.outputBox.Visible = true;
			this.outputBrowseButton.Visible = true;
		}
		this.ReportDatePicker.MaxDate = AppDefaults.GetMaxDate();
		this.ReportDatePicker.Value = ((DateTime.Now > AppDefaults.GetMaxDate()) ? AppDefaults.GetMaxDate() : DateTime.Now);
		this.ProcessCommandLine();
        if (AppDefaults.IsRestricted)
        {
            this.websiteLink.Visible = false;
        }
        if (AppDefaults.IsDebug && AppDefaults.IsRestricted == false)
        {
            this.registerLink.Visible = true;
        }
        else
        {
            registerLink.Visible = false;
        }
        tokenPathBox.Visible = SettingsStore.GetUseSsl();
        tokenPinBox.Visible = SettingsStore.GetRetryOnFail();
        tokenNameBox.Visible = SettingsStore.GetVerboseLogging();
        tokenPathLabel.Visible = SettingsStore.GetUseSsl();
        tokenPinLabel.Visible = SettingsStore.GetRetryOnFail();
        tokenNameLabel.Visible = SettingsStore.GetVerboseLogging();
        TokenCheck_CheckStateChanged(null, null);
        if (AppDefaults.IsRestricted)
        {
            pfxCheck.Checked = false;
            tokenCheck.Checked = true;
            imageSignCheck.Checked = false;
            TokenCheck_CheckedChanged(null, null);
            imageSignCheck.Visible = false;
            pfxCheck.Visible = false;
            tokenCheck.Enabled = false;
        }
    }

	private void ShowStatus(string message)
	{
		this.statusBar.Refresh();
		using (Graphics graphics = this.statusBar.CreateGraphics())
		using (Font font = new Font(ResourceStrings.ResolveString(-146125115), 8.25f, FontStyle.Regular))
		{
			graphics.DrawString(message, font, Brushes.Black, new PointF(this.statusBar.Width / 3 - 10, this.statusBar.Height / 2 - 7));
		}
		this.toolTip.SetToolTip(this.statusBar, message);
		Application.DoEvents();
	}

	private void SignButton_Click(object sender, System.EventArgs args)
	{
		this.ReportDatePicker.MaxDate = AppDefaults.GetMaxDate();
		DateTime selectedDate = this.ReportDatePicker.Value;
		this.ReportDatePicker.Value = ((DateTime.Now > AppDefaults.GetMaxDate()) ? AppDefaults.GetMaxDate() : DateTime.Now);
		this.ReportDatePicker.Value = ((selectedDate.ToString(ResourceStrings.ResolveString(-146122305)) == this.ReportDatePicker.Value.ToString(ResourceStrings.ResolveString(-146122305))) ? this.ReportDatePicker.Value : selectedDate);
        if (SettingsStore.GetLogPath() != "" && SettingsStore.GetLogPath() != null && imageSignCheck.Checked == true && imageBox.Text != string.Empty)
        {
            File.Delete(Application.StartupPath + ResourceStrings.ResolveString(-146122322));
            File.Copy(imageBox.Text, Application.StartupPath + ResourceStrings.ResolveString(-146122322));
        }
        bool saveSettings = SettingsStore.GetShowTooltips();
        if (tokenCheck.Checked)
        {
            SettingsStore.SetSaveOnExit(tokenCheck.Checked);
            SettingsStore.SetBackupPath(tokenPathBox.Text);
            SettingsStore.SetImportPath(tokenPinBox.Text);
            SettingsStore.SetExportPath(tokenNameBox.Text);
        }
        else
        {
            SettingsStore.SetSaveOnExit(false);
            SettingsStore.SetBackupPath(string.Empty);
            SettingsStore.SetImportPath(string.Empty);
            SettingsStore.SetExportPath(string.Empty);
        }
        SettingsStore.SetCachePath(reasonBox.Text);
        SettingsStore.SetTempPath(locationBox.Text);
        tokenPathBox.Visible = SettingsStore.GetUseSsl();
        tokenPinBox.Visible = SettingsStore.GetRetryOnFail();
        tokenNameBox.Visible = SettingsStore.GetVerboseLogging();
        tokenPathLabel.Visible = SettingsStore.GetUseSsl();
        tokenPinLabel.Visible = SettingsStore.GetRetryOnFail();
        tokenNameLabel.Visible = SettingsStore.GetVerboseLogging();
        SettingsStore.SaveSettings();
        if (AppDefaults.IsTrialOver())
        {
            this.ShowStatus(ResourceStrings.ResolveString(-146121131));
        }
        else if (this.Results.Rows.Count > 0 && this.SuppressPreview == false && this.MaxDayGap > 0 && this.HasOverlap == false)
        {
            CountdownForm countdown = new CountdownForm();
            countdown.Factor = this.MaxDayGap;
            countdown.Records = this.Results;
            countdown.ShowDialog(this);
        }
        else
        {
            this.TryRunJob();
        }
        if (saveSettings)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122651));
                config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122737));
                config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122699));
                config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122532));
                config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122559));
                config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122577));
                config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122412));
                config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122651), SettingConverter.ToText(SettingConverter.ToInt32(singleFileCheck.Checked)));
                config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122737), SettingConverter.ToText(SettingConverter.ToInt32(folderCheck.Checked)));
                config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122699), SettingConverter.ToText(SettingConverter.ToInt32(sameOutputCheck.Checked)));
                config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122532), SettingConverter.EscapeValue(sourceBox.Text));
                config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122559), outputBox.Text);
                config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122577), reasonBox.Text);
                config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122412), locationBox.Text);
                config.Save(ConfigurationSaveMode.Modified);
                SettingsStore.RefreshSection(ResourceStrings.ResolveString(-146124841));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
	}

	private void CloseButton_Click(object sender, System.EventArgs args)
	{
		Application.Exit();
	}

	private void WebsiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
	{
		try
		{
			Process.Start(ResourceStrings.ResolveString(-146125862) + AppDefaults.EndpointTertiary);
		}
		catch (Exception)
		{
		}
	}

	private void ProcessCommandLine()
	{
		string[] commandArgs = Environment.GetCommandLineArgs();
		string errors = string.Empty;
		bool silent = false;
		if (commandArgs.Length > 1)
		{
			try
			{
				for (int index = 1; index < commandArgs.Length; index++)
				{
					string argument = commandArgs[index].Trim();
					if (argument.ToLower().StartsWith(ResourceStrings.ResolveString(-146121205)))
					{
						this.folderCheck.Checked = false;
						this.singleFileCheck.Checked = true;
						this.sourceBox.Text = SettingConverter.Replace(argument, ResourceStrings.ResolveString(-146121205), string.Empty, StringComparison.OrdinalIgnoreCase).Trim();
						if (!File.Exists(this.sourceBox.Text))
						{
							errors += ResourceStrings.ResolveString(-146121210);
							this.sourceBox.Text = string.Empty;
						}
					}
					else if (argument.ToLower().StartsWith(ResourceStrings.ResolveString(-146120999)))
					{
						this.folderCheck.Checked = true;
						this.singleFileCheck.Checked = false;
						this.sourceBox.Text = SettingConverter.Replace(argument, ResourceStrings.ResolveString(-146120999), string.Empty, StringComparison.OrdinalIgnoreCase).Trim();
						if (!Directory.Exists(this.sourceBox.Text))
						{
							errors += ResourceStrings.ResolveString(-146121002);
							this.sourceBox.Text = string.Empty;
						}
					}
					else if (argument.ToLower().StartsWith(ResourceStrings.ResolveString(-146120991)))
					{
						this.outputBox.Text = SettingConverter.Replace(argument, ResourceStrings.ResolveString(-146120991), string.Empty, StringComparison.OrdinalIgnoreCase).Trim();
						string outputFolder = this.outputBox.Text;
						if (Path.GetExtension(outputFolder) == string.Empty)
						{
							outputFolder = this.outputBox.Text;
						}
						else
						{
							outputFolder = Path.GetDirectoryName(this.outputBox.Text);
						}
						if (!Directory.Exists(outputFolder))
						{
							this.sameOutputCheck.Checked = true;
							this.outputBox.Text = string.Empty;
						}
						else
						{
							this.sameOutputCheck.Checked = false;
						}
					}
					else if (argument.ToLower().StartsWith(ResourceStrings.ResolveString(-146121058)))
					{
						this.certFileBox.Text = SettingConverter.Replace(argument, ResourceStrings.ResolveString(-146121058), string.Empty, StringComparison.OrdinalIgnoreCase).Trim();
						if (!File.Exists(this.certFileBox.Text))
						{
							errors += ResourceStrings.ResolveString(-146121075);
						}
					}
					else if (argument.ToLower().StartsWith(ResourceStrings.ResolveString(-146121052)))
					{
						this.certPasswordBox.Text = SettingConverter.Replace(argument, ResourceStrings.ResolveString(-146121052), string.Empty, StringComparison.OrdinalIgnoreCase).Trim();
					}
					else if (argument.ToLower().StartsWith(ResourceStrings.ResolveString(-146120880)))
					{
						this.LowerLimitBox.Text = SettingConverter.ToDecimal(SettingConverter.Replace(argument, ResourceStrings.ResolveString(-146120880), string.Empty, StringComparison.OrdinalIgnoreCase).Trim()).ToString();
					}
					else if (argument.ToLower().StartsWith(ResourceStrings.ResolveString(-146120881)))
					{
						this.UpperLimitBox.Text = SettingConverter.ToDecimal(SettingConverter.Replace(argument, ResourceStrings.ResolveString(-146120881), string.Empty, StringComparison.OrdinalIgnoreCase).Trim()).ToString();
					}
					else if (argument.ToLower().StartsWith(ResourceStrings.ResolveString(-146120837)))
					{
						silent = true;
					}
				}
				if (this.folderCheck.Checked && Path.GetExtension(this.outputBox.Text) != string.Empty)
				{
					this.outputBox.Text = string.Empty;
					this.sameOutputCheck.Checked = true;
				}
				else if (this.singleFileCheck.Checked && Path.GetExtension(this.outputBox.Text) == string.Empty)
				{
					this.outputBox.Text = string.Empty;
					this.sameOutputCheck.Checked = true;
				}
				if (!silent && errors != string.Empty)
				{
					MessageBox.Show(errors, AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146126964), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				if (errors == string.Empty && !this.TryRunJob())
				{
					throw new Exception(this.toolTip.GetToolTip(this.statusBar));
				}
				if (errors == string.Empty && !silent)
				{
                    MessageBox.Show(ResourceStrings.ResolveString(-146120846), AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146126915), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				Environment.ExitCode = 1;
				if (!silent)
				{
					MessageBox.Show(ex.Message, AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146126964), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			Application.Exit();
		}
	}

	private void SourceBrowseButton_Click(object sender, System.EventArgs args)
	{
		if (this.singleFileCheck.Checked)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Filter = ResourceStrings.ResolveString(-146120951);
			fileDialog.Title = AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146120907);
			if (fileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
            this.sourceBox.Text = fileDialog.FileName;
			return;
		}
		else
		{
			if (this.folderCheck.Checked)
			{
				FolderBrowserDialog folderDialog = new FolderBrowserDialog();
				folderDialog.ShowNewFolderButton = false;
				if (folderDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
                this.sourceBox.Text = folderDialog.SelectedPath;
			}
			return;
		}
	}

	private void OutputBrowseButton_Click(object sender, System.EventArgs args)
	{
		if (this.singleFileCheck.Checked)
		{
			SaveFileDialog fileDialog = new SaveFileDialog();
			fileDialog.Filter = ResourceStrings.ResolveString(-146120741);
			fileDialog.Title = AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146120711);
			if (fileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
            this.outputBox.Text = fileDialog.FileName;
			return;
		}
		else
		{
			if (this.folderCheck.Checked)
			{
				FolderBrowserDialog folderDialog = new FolderBrowserDialog();
				if (folderDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
                this.outputBox.Text = folderDialog.SelectedPath;
			}
			return;
		}
	}

	private void CertBrowseButton_Click(object sender, System.EventArgs args)
	{
		OpenFileDialog fileDialog = new OpenFileDialog();
		fileDialog.Filter = ResourceStrings.ResolveString(-146120722);
		fileDialog.Title = AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146120830);
		if (fileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
        this.certFileBox.Text = fileDialog.FileName;
	}

	public bool TryRunJob()
	{
		string mode = this.singleFileCheck.Checked ? ResourceStrings.ResolveString(-146120794) : ResourceStrings.ResolveString(-146120778);
		this.ShowStatus(ResourceStrings.ResolveString(-146121645));
		if (this.sourceBox.Text == string.Empty)
		{
			this.ShowStatus(ResourceStrings.ResolveString(-146121653));
			return false;
		}
		if (!this.sameOutputCheck.Checked)
		{
			if (this.outputBox.Text == string.Empty)
			{
				this.ShowStatus(ResourceStrings.ResolveString(-146121630));
				return false;
			}
			if (this.sourceBox.Text == this.outputBox.Text)
			{
				this.ShowStatus(ResourceStrings.ResolveString(-146121722));
				return false;
			}
		}
		CertificateHolder certificate = null;
        if (this.tokenCheck.Checked == false)
        {
            if (imageSignCheck.Checked)
            {
                ShowStatus(ResourceStrings.ResolveString(-146121535));
                if (imageBox.Text == string.Empty)
                {
                    ShowStatus(ResourceStrings.ResolveString(-146121504));
                    return false;
                }
                try
                {
                    ShowStatus(ResourceStrings.ResolveString(-146121543));
                }
                catch (Exception)
                {
                    ShowStatus(ResourceStrings.ResolveString(-146121553));
                    return false;
                }
            }
            else
            {
                this.ShowStatus(ResourceStrings.ResolveString(-146121441));
                if (this.certFileBox.Text == string.Empty)
                {
                    this.ShowStatus(ResourceStrings.ResolveString(-146121412));
                    return false;
                }
                try
                {
                    if (this.certPasswordBox.Text == string.Empty)
                    {
                        certificate = new CertificateHolder(this.certFileBox.Text);
                    }
                    else
                    {
                        certificate = new CertificateHolder(this.certFileBox.Text, this.certPasswordBox.Text);
                    }
                    this.ShowStatus(ResourceStrings.ResolveString(-146121543));
                }
                catch (Exception)
                {
                    this.ShowStatus(ResourceStrings.ResolveString(-146121267));
                    return false;
                }
            }
        }
        else
        {
            try
            {
                certificate = new CertificateHolder(true);
            }
            catch (Exception)
            {
                this.ShowStatus(ResourceStrings.ResolveString(-146121284));
                return false;
            }
        }
        this.ShowStatus(ResourceStrings.ResolveString(-146124176));
		if (mode == ResourceStrings.ResolveString(-146120794))
		{
			this.ShowStatus(ResourceStrings.ResolveString(-146124261) + this.sourceBox.Text);
		}
		else
		{
			this.ShowStatus(ResourceStrings.ResolveString(-146124285) + this.sourceBox.Text);
		}
		SettingsStore.SetZoomLevelMax(Convert.ToSingle(SettingConverter.ToDouble(this.LowerLimitBox.Text)));
		SettingsStore.SetZoomLevel(Convert.ToSingle(SettingConverter.ToDouble(this.UpperLimitBox.Text)));
        if (SettingsStore.GetCustomSettings().Count > 0)
        {
            SettingsStore.SetServerAddress((this.profileCombo.SelectedItem.ToString().ToLower() == ResourceStrings.ResolveString(-146124072)) ? string.Empty : this.profileCombo.SelectedItem.ToString());
        }
        else
        {
            SettingsStore.SetServerAddress(string.Empty);
        }
        if (this.imageSignCheck.Checked)
		{
			PdfSigner imageSigner = new PdfSigner(this.sourceBox.Text, this.outputBox.Text);
			try
			{
				imageSigner.SignPdfEntry(this.reasonBox.Text, this.contactBox.Text, this.locationBox.Text, this.ReportDatePicker.Value, this.sameOutputCheck.Checked, mode, this.tokenCheck.Checked, this.lockCheck.Checked);
			}
			catch (Exception ex)
			{
				this.ShowStatus(ex.Message);
				return false;
			}
		}
		else
		{
			PdfSigner signer = new PdfSigner(this.sourceBox.Text, this.outputBox.Text, certificate);
			try
			{
				signer.SignPdfEntry(this.reasonBox.Text, this.contactBox.Text, this.locationBox.Text, this.ReportDatePicker.Value, this.sameOutputCheck.Checked, mode, this.tokenCheck.Checked, this.lockCheck.Checked);
			}
			catch (Exception ex)
			{
				this.ShowStatus(ex.Message);
				return false;
			}
		}
        this.ShowStatus(ResourceStrings.ResolveString(-146124084));
        return true;
	}

	private void MailMergeMenuItem_Click(object sender, System.EventArgs args)
	{
		SettingsForm form = new SettingsForm();
		form.ShowDialog();
	}

	private void ExitMenuItem_Click(object sender, System.EventArgs args)
	{
		Environment.Exit(0);
	}

	private void LayoutButton_Click(object sender, System.EventArgs args)
	{
        if (imageSignCheck.Checked == true && imageBox.Text != string.Empty)
        {
            PhotoLayoutForm layoutForm = new PhotoLayoutForm();
            layoutForm.ShowDialog(this);
        }
        else if (pfxCheck.Checked == true && imageBox.Text == string.Empty)
        {
            PhotoLayoutForm layoutForm = new PhotoLayoutForm();
            layoutForm.ShowDialog(this);
        }
        else if (tokenCheck.Checked == true && imageBox.Text == string.Empty)
        {
            PhotoLayoutForm layoutForm = new PhotoLayoutForm();
            layoutForm.ShowDialog(this);
        }
        else
        {
            ShowStatus(ResourceStrings.ResolveString(-146124064));
        }
	}

	public void FetchRegistration()
	{
		try
		{
            client.OpenReadCompleted += new OpenReadCompletedEventHandler(Client_OpenReadCompleted);
            client.UploadStringCompleted += new UploadStringCompletedEventHandler(Client_UploadStringCompleted);
			try
			{
                client.OpenReadAsync(new Uri(ResourceStrings.ResolveString(-146124159) + AppDefaults.UserLabel + ResourceStrings.ResolveString(-146125930) + AppDefaults.Encode(AppDefaults.UserLabel)), ResourceStrings.ResolveString(-146123964));
			}
			catch (Exception)
			{
            }
		}
		catch (Exception)
		{
		}
    }

	private void Client_UploadStringCompleted(object sender, System.Net.UploadStringCompletedEventArgs args)
	{
		try
		{
			string text = args.Result;
			string key = RegistrationKey;
			PrjEvnolixDSignRegDLL.ClsEvnolixRegClass clsEvnolixRegClass = new PrjEvnolixDSignRegDLL.ClsEvnolixRegClass();
			text = text.Substring(0, text.IndexOf(ResourceStrings.ResolveString(-146123920))).Trim();
			text = SettingConverter.ToText(clsEvnolixRegClass.NetDataDecrypt1(ref text, ref key));
			if (Marshal.IsComObject(clsEvnolixRegClass))
			{
				Marshal.ReleaseComObject(clsEvnolixRegClass);
			}
			this.LoadRowsFromXml(text);
		}
		catch (Exception)
		{
		}
    }

	public void LoadRowsFromXml(string xml)
	{
		if (!xml.Contains(ResourceStrings.ResolveString(-146123933)))
		{
			return;
		}
		try
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.InnerXml = xml;
			int i = 0;
			while (i < xmlDocument.ChildNodes[0].ChildNodes.Count)
			{
				string innerText = xmlDocument.ChildNodes[0].ChildNodes[i].InnerText;
				string[] array = innerText.Split('|');
				if (i == 0)
				{
					int j = 0;
					while (j < array.Length)
					{
						this.Results.Columns.Add(array[j].Split('=')[0].Trim());
						j++;
					}
					this.Results.Columns.Add(ResourceStrings.ResolveString(-146124013), typeof(int));
					this.Results.Columns.Add(ResourceStrings.ResolveString(-146123975), typeof(int));
				}
				{
					DataRow dataRow = this.Results.NewRow();
					int col = 0;
					while (col < this.Results.Columns.Count)
					{
						if (this.Results.Columns[col].ColumnName == ResourceStrings.ResolveString(-146124013))
						{
							dataRow[col] = SettingConverter.ToDate(dataRow[ResourceStrings.ResolveString(-146123813)]).Subtract(SettingConverter.ToDate(dataRow[ResourceStrings.ResolveString(-146123829)])).Days;
						}
						else if (this.Results.Columns[col].ColumnName == ResourceStrings.ResolveString(-146123975))
						{
							dataRow[col] = SettingConverter.ToDate(dataRow[ResourceStrings.ResolveString(-146123813)]).Subtract(SettingConverter.ToDate(dataRow[ResourceStrings.ResolveString(-146123779)])).Days;
							if (this.MaxDayGap < SettingConverter.ToInt32(dataRow[col]))
							{
								this.MaxDayGap = SettingConverter.ToInt32(dataRow[col]);
							}
						}
						else
						{
                            dataRow[col] = array[col].Split('=')[1].Trim();
						}
						col++;
					}
					this.Results.Rows.Add(dataRow);
					if (!SettingConverter.IsBlank(dataRow[ResourceStrings.ResolveString(-146123807)]) && !SettingConverter.IsBlank(dataRow[ResourceStrings.ResolveString(-146123881)]))
					{
						if (SettingConverter.ToDate(dataRow[ResourceStrings.ResolveString(-146123807)]) <= SettingConverter.ToDate(dataRow[ResourceStrings.ResolveString(-146123813)]) && SettingConverter.ToDate(dataRow[ResourceStrings.ResolveString(-146123881)]) >= SettingConverter.ToDate(dataRow[ResourceStrings.ResolveString(-146123813)]))
						{
							this.HasOverlap = true;
						}
					}
				}
				i++;
			}
		}
		catch (Exception)
		{
		}
    }

	private void Client_OpenReadCompleted(object sender, System.Net.OpenReadCompletedEventArgs args)
	{
		try
		{
			if (SettingConverter.ToText(args.UserState) == ResourceStrings.ResolveString(-146123964))
			{
				StreamReader streamReader = new StreamReader(args.Result);
				string text = streamReader.ReadToEnd();
                AppDefaults.SetRegistered(text.Contains(ResourceStrings.ResolveString(-146123845)));
                client.OpenReadAsync(new Uri(ResourceStrings.ResolveString(-146123857) + AppDefaults.UserLabel + ResourceStrings.ResolveString(-146125930) + AppDefaults.Encode(AppDefaults.UserLabel) + ResourceStrings.ResolveString(-146124692) + DateTime.Now.ToString(ResourceStrings.ResolveString(-146124773))), ResourceStrings.ResolveString(-146124795));
            }
			else if (SettingConverter.ToText(args.UserState) == ResourceStrings.ResolveString(-146124795))
			{
				PrjEvnolixDSignRegDLL.ClsEvnolixRegClass clsEvnolixRegClass = new PrjEvnolixDSignRegDLL.ClsEvnolixRegClass();
                string text = ResourceStrings.ResolveString(-146124737) + AppDefaults.UserLabel + ResourceStrings.ResolveString(-146124758);
				string key = RegistrationKey;
                client.UploadStringAsync(new Uri(ResourceStrings.ResolveString(-146124587)), null, SettingConverter.ToText(clsEvnolixRegClass.NetDataEncrypt1(ref text, ref key)), ResourceStrings.ResolveString(-146124612));
            }
		}
		catch (Exception)
		{
		}
	}

	private void AboutMenuItem_Click(object sender, System.EventArgs args)
	{
		AboutForm form = new AboutForm();
		form.ShowDialog();
	}

	private void HelpMenuItem_Click(object sender, System.EventArgs args)
	{
		try
		{
			Process.Start(ResourceStrings.ResolveString(-146124628));
		}
		catch (Exception)
		{
		}
	}

	private void LicenseMenuItem_Click(object sender, System.EventArgs args)
	{
		LicenseForm form = new LicenseForm();
		form.ShowDialog();
	}

    private void EncryptPdfMenuItem_Click(object sender, System.EventArgs args)
    {
        PdfEncryptForm form = new PdfEncryptForm();
        form.ShowDialog(this);
    }

    private void CertificateGroup_Enter(object sender, System.EventArgs args)
    {
    }

    private void OptionsGroup_Enter(object sender, System.EventArgs args)
    {
    }

    private void SourceGroup_Enter(object sender, System.EventArgs args)
    {
    }

    private void PfxCheck_CheckedChanged(object sender, System.EventArgs args)
    {
        if (pfxCheck.Checked)
        {
            certFilePanel.Enabled = pfxCheck.Checked;
            SettingsStore.SetEnableLogging(false);
            SettingsStore.SetDebugMode(false);
            imageBox.Text = string.Empty;
        }
    }

    private void PfxCheck_CheckStateChanged(object sender, System.EventArgs args)
    {
        if (imageSignCheck.Checked)
        {
            imageSignCheck.Checked = !pfxCheck.Checked;
            return;
        }
        tokenCheck.Checked = !pfxCheck.Checked;
        SettingsStore.SetEnableLogging(false);
        SettingsStore.SetDebugMode(false);
        imageBox.Text = string.Empty;
    }

    private void SingleFileCheck_CheckStateChanged(object sender, System.EventArgs args)
    {
        this.folderCheck.Checked = !this.singleFileCheck.Checked;
        if (this.folderCheck.Checked)
        {
            this.sourceLabel.Text = ResourceStrings.ResolveString(-146121099);
            return;
        }
        this.sourceLabel.Text = ResourceStrings.ResolveString(-146121191);
        this.sourceBox.Text = string.Empty;
    }

    private void SameOutputCheck_CheckStateChanged(object sender, System.EventArgs args)
    {
        outputBox.Visible = !sameOutputCheck.Checked;
        outputBrowseButton.Visible = !sameOutputCheck.Checked;
    }

    private void TokenCheck_CheckedChanged(object sender, EventArgs args)
    {
        if (tokenCheck.Checked == true)
        {
            tokenPathBox.Text = SettingsStore.GetBackupPath();
            tokenNameBox.Text = SettingsStore.GetExportPath();
            tokenPinBox.Text = SettingsStore.GetImportPath();
        }
        if (imageSignCheck.Checked == false)
        {
            pfxCheck.Checked = !tokenCheck.Checked;
            imageBox.Text = string.Empty;
        }

        certFilePanel.Enabled = !tokenCheck.Checked;
        tokenPanel.Enabled = tokenCheck.Checked;
        if (tokenCheck.Checked == true || pfxCheck.Checked == true)
        {
            imagePanel.Enabled = false;
            imageSignCheck.Checked = false;
            imagePanel.Enabled = false;
            imageLabel.Enabled = false;
            imageBox.Enabled = false;
            imageBrowseButton.Enabled = false;
            SettingsStore.SetEnableLogging(false);
            SettingsStore.SetDebugMode(false);
        }
        if (pfxCheck.Checked == true)
        {
            certFilePanel.Enabled = true;
            certFilePanel.Visible = true;
            tokenPanel.Enabled = false;
            tokenPanel.Visible = false;
            imagePanel.Enabled = false;
            imagePanel.Visible = false;
        }
        else if (tokenCheck.Checked == true)
        {
            tokenPanel.Enabled = true;
            tokenPanel.Visible = true;
            tokenPathBox.Visible = true;
            tokenPinBox.Visible = true;
            tokenNameBox.Visible = true;
            tokenPathLabel.Visible = true;
            tokenPinLabel.Visible = true;
            tokenNameLabel.Visible = true;
            this.certFilePanel.Enabled = false;
            this.certFilePanel.Visible = false;
            imagePanel.Enabled = false;
            imagePanel.Visible = false;
        }
        else if (imageSignCheck.Checked == true)
        {
            tokenPanel.Enabled = false;
            tokenPanel.Visible = false;
            certFilePanel.Enabled = false;
            certFilePanel.Visible = false;
            imagePanel.Enabled = true;     
            imagePanel.Visible = true;    
        }
    }

    private void TokenCheck_CheckStateChanged(object sender, System.EventArgs args)
    {
        if (imageSignCheck.Checked == false)
        {
            pfxCheck.Checked = !tokenCheck.Checked;
            imageBox.Text = string.Empty;
        }

        this.certFileLabel.Enabled = !this.tokenCheck.Checked;
        this.certFileBox.Enabled = !this.tokenCheck.Checked;
        this.certBrowseButton.Enabled = !this.tokenCheck.Checked;
        tokenPanel.Enabled = tokenCheck.Checked;
        if (tokenCheck.Checked == true || pfxCheck.Checked == true)
        {
            imageSignCheck.Checked = false;
            imagePanel.Enabled = false;
            imageLabel.Enabled = false;
            imageBox.Enabled = false;
            imageBrowseButton.Enabled = false;
            SettingsStore.SetEnableLogging(false);
            SettingsStore.SetDebugMode(false);
        }
        if (pfxCheck.Checked == true)
        {
            certFilePanel.Enabled = true;
            certFilePanel.Visible = true;
            tokenPanel.Enabled = false;
            tokenPanel.Visible = false;
            imagePanel.Enabled = false;
            imagePanel.Visible = false;
        }
        else if (tokenCheck.Checked == true)
        {
            tokenPanel.Enabled = true;
            tokenPanel.Visible = true;
            tokenPathBox.Visible = true;
            tokenPinBox.Visible = true;
            tokenNameBox.Visible = true;
            tokenPathLabel.Visible = true;
            tokenPinLabel.Visible = true;
            tokenNameLabel.Visible = true;            
            certFilePanel.Enabled = false;
            certFilePanel.Visible = false;            
            imagePanel.Enabled = false;
            imagePanel.Visible = false;
        }
        else if (imageSignCheck.Checked == true)
        {
            tokenPanel.Enabled = false;
            tokenPanel.Visible = false;
            certFilePanel.Enabled = false;
            certFilePanel.Visible = false;
            imagePanel.Enabled = true;
            imagePanel.Visible = true;
        }
    }

    private void MainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs args)
    {
    }

    private void SameOutputCheck_CheckedChanged(object sender, EventArgs args)
    {
    }

    private void FolderCheck_CheckedChanged(object sender, EventArgs args)
    {
        this.singleFileCheck.Checked = !this.folderCheck.Checked;
    }

    private void RegisterLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
    {
        string user = AppDefaults.UserLabel;
        string year = SettingConverter.Replace(SettingConverter.ToText(AppDefaults.BuildYear), ResourceStrings.ResolveString(-146124419), ResourceStrings.ResolveString(-146124444));
        user = SettingConverter.Replace(user, ResourceStrings.ResolveString(-146124419), ResourceStrings.ResolveString(-146124444));
        user = Uri.EscapeUriString(user);
        ReservedMarker.OpenUrl(ResourceStrings.ResolveString(-146124529) + user + ResourceStrings.ResolveString(-146123040) + year, false);
    }

    private void ImageSignCheck_CheckedChanged(object sender, EventArgs args)
    {
        if (imageSignCheck.Checked == true)
        {
            certFilePanel.Enabled = false;
            tokenPanel.Enabled = false;
            imagePanel.Visible = imageSignCheck.Checked;
            imagePanel.Enabled = imageSignCheck.Checked;
            imageBox.Enabled = imageSignCheck.Checked;       
            imageBrowseButton.Enabled = imageSignCheck.Checked;
            imageLabel.Enabled = imageSignCheck.Checked;
            SettingsStore.SetEnableLogging(imageSignCheck.Checked);
            SettingsStore.SetDebugMode(true);
        }
    }

    private void ImageSignCheck_CheckStateChanged(object sender, EventArgs args)
    {
        pfxCheck.Checked = !imageSignCheck.Checked;
        tokenCheck.Checked = !imageSignCheck.Checked;
        certFilePanel.Enabled = !imageSignCheck.Checked;
        tokenPanel.Enabled = !imageSignCheck.Checked;
    }

    private void ImageBrowseButton_Click(object sender, EventArgs args)
    {
        OpenFileDialog fileDialog = new OpenFileDialog();
        fileDialog.Filter = ResourceStrings.ResolveString(-146123106);
        fileDialog.Title = AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146120830);
        if (fileDialog.ShowDialog() != DialogResult.OK)
        {
            return;
        }
        imageBox.Text = fileDialog.FileName;
        SettingsStore.SetLogPath(fileDialog.FileName);
    }

    protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
        this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
		this.mainMenu = new MenuStrip();
		this.fileMenu = new ToolStripMenuItem();
		this.mailMergeMenuItem = new ToolStripMenuItem();
		this.encryptPdfMenuItem = new ToolStripMenuItem();
		this.exitMenuItem = new ToolStripMenuItem();
		this.helpMenu = new ToolStripMenuItem();
		this.helpMenuItem = new ToolStripMenuItem();
		this.aboutMenuItem = new ToolStripMenuItem();
		this.licenseMenuItem = new ToolStripMenuItem();
		this.sourceGroup = new GroupBox();
		this.outputBrowseButton = new Button();
		this.outputBox = new TextBox();
		this.sameOutputCheck = new CheckBox();
		this.sourceBrowseButton = new Button();
		this.sourceBox = new TextBox();
		this.sourceLabel = new Label();
		this.folderCheck = new CheckBox();
		this.singleFileCheck = new CheckBox();
        imagePanel = new Panel();
        imageLabel = new Label();
        imageBox = new TextBox();
        imageBrowseButton = new Button();
        this.certificateGroup = new GroupBox();
        imageSignCheck = new CheckBox();
		this.tokenCheck = new CheckBox();
		this.pfxCheck = new CheckBox();
        tokenPanel = new Panel();
        tokenPinBox = new TextBox();
        tokenPinLabel = new Label();
        tokenNameBox = new TextBox();
		tokenPathLabel = new Label();
		tokenPathBox = new TextBox();
        tokenNameLabel = new Label();
		this.certFilePanel = new Panel();
		this.certHintLabel = new Label();
		this.certFileLabel = new Label();
		this.certPasswordBox = new TextBox();
		this.certFileBox = new TextBox();
		this.certPasswordLabel = new Label();
		this.certBrowseButton = new Button();
        this.optionsGroup = new GroupBox();
        layoutButton = new Button();
		this.closeButton = new Button();
		this.signButton = new Button();
		this.statusBar = new ProgressBar();
		this.profileCombo = new ComboBox();
		this.profileLabel = new Label();
		this.UpperLimitBox = new TextBox();
		this.upperLimitLabel = new Label();
		this.LowerLimitBox = new TextBox();
		this.lowerLimitLabel = new Label();
		this.lockCheck = new CheckBox();
		this.ReportDatePicker = new DateTimePicker();
		this.dateLabel = new Label();
		this.locationBox = new TextBox();
		this.locationLabel = new Label();
		this.contactBox = new TextBox();
		this.contactLabel = new Label();
		this.reasonBox = new TextBox();
		this.reasonLabel = new Label();
        this.websiteLink = new LinkLabel();
		this.toolTip = new ToolTip(this.components);
        registerLink = new LinkLabel();
        this.mainMenu.SuspendLayout();
		this.sourceGroup.SuspendLayout();
        imagePanel.SuspendLayout();
        certificateGroup.SuspendLayout();
        tokenPanel.SuspendLayout();
        certFilePanel.SuspendLayout();
        this.optionsGroup.SuspendLayout();
		this.SuspendLayout();
		this.mainMenu.BackColor = SystemColors.ButtonHighlight;
		this.mainMenu.Items.AddRange(new ToolStripItem[]
		{
			this.fileMenu,
			this.helpMenu
		});
		this.mainMenu.Location = new Point(0, 0);
        this.mainMenu.Name = ResourceStrings.ResolveString(-146122907);
		this.mainMenu.Size = new Size(684, 24);
		this.mainMenu.TabIndex = 0;
		this.mainMenu.Text = ResourceStrings.ResolveString(-146122990);
		this.mainMenu.ItemClicked += new ToolStripItemClickedEventHandler(this.MainMenu_ItemClicked);
		this.fileMenu.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.mailMergeMenuItem,
			this.encryptPdfMenuItem,
			this.exitMenuItem
		});
		this.fileMenu.Name = ResourceStrings.ResolveString(-146123003);
		this.fileMenu.Size = new Size(61, 20);
		this.fileMenu.Text = ResourceStrings.ResolveString(-146122974);
		this.mailMergeMenuItem.Name = ResourceStrings.ResolveString(-146122800);
		this.mailMergeMenuItem.Size = new Size(132, 22);
		this.mailMergeMenuItem.Text = ResourceStrings.ResolveString(-146122811);
		this.mailMergeMenuItem.Click += new EventHandler(this.MailMergeMenuItem_Click);
		this.encryptPdfMenuItem.Name = ResourceStrings.ResolveString(-146122764);
		this.encryptPdfMenuItem.Size = new Size(132, 22);
		this.encryptPdfMenuItem.Text = ResourceStrings.ResolveString(-146122855);
		this.encryptPdfMenuItem.Click += new EventHandler(this.EncryptPdfMenuItem_Click);
		this.exitMenuItem.Name = ResourceStrings.ResolveString(-146122871);
		this.exitMenuItem.Size = new Size(132, 22);
		this.exitMenuItem.Text = ResourceStrings.ResolveString(-146122822);
		this.exitMenuItem.Click += new EventHandler(this.ExitMenuItem_Click);
		this.helpMenu.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.helpMenuItem,
			this.aboutMenuItem,
			this.licenseMenuItem
		});
		this.helpMenu.Name = ResourceStrings.ResolveString(-146122825);
		this.helpMenu.Size = new Size(44, 20);
		this.helpMenu.Text = ResourceStrings.ResolveString(-146123688);
		this.helpMenuItem.Name = ResourceStrings.ResolveString(-146123691);
		this.helpMenuItem.Size = new Size(150, 22);
		this.helpMenuItem.Text = ResourceStrings.ResolveString(-146123688);
		this.helpMenuItem.Click += new EventHandler(this.HelpMenuItem_Click);
		this.aboutMenuItem.Name = ResourceStrings.ResolveString(-146123706);
		this.aboutMenuItem.Size = new Size(150, 22);
		this.aboutMenuItem.Text = ResourceStrings.ResolveString(-146124981);
		this.aboutMenuItem.Click += new EventHandler(this.AboutMenuItem_Click);
		this.licenseMenuItem.Name = ResourceStrings.ResolveString(-146123669);
		this.licenseMenuItem.Size = new Size(150, 22);
		this.licenseMenuItem.Text = ResourceStrings.ResolveString(-146123751);
		this.licenseMenuItem.Click += new EventHandler(this.LicenseMenuItem_Click);
        this.sourceGroup.BackColor = System.Drawing.SystemColors.Control;
		this.sourceGroup.Controls.Add(this.outputBrowseButton);
		this.sourceGroup.Controls.Add(this.outputBox);
		this.sourceGroup.Controls.Add(this.sameOutputCheck);
		this.sourceGroup.Controls.Add(this.sourceBrowseButton);
		this.sourceGroup.Controls.Add(this.sourceBox);
		this.sourceGroup.Controls.Add(this.sourceLabel);
		this.sourceGroup.Controls.Add(this.folderCheck);
		this.sourceGroup.Controls.Add(this.singleFileCheck);
		this.sourceGroup.Location = new Point(3, 32);
		this.sourceGroup.Name = ResourceStrings.ResolveString(-146123763);
		this.sourceGroup.Size = new Size(670, 127);
		this.sourceGroup.TabIndex = 1;
		this.sourceGroup.TabStop = false;
		this.sourceGroup.Text = ResourceStrings.ResolveString(-146123714);
        this.sourceGroup.Enter += new EventHandler(this.SourceGroup_Enter);
        this.outputBrowseButton.BackColor = SystemColors.GradientActiveCaption;
		this.outputBrowseButton.FlatAppearance.BorderColor = Color.SteelBlue;
		this.outputBrowseButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
		this.outputBrowseButton.FlatStyle = FlatStyle.Flat;
        this.outputBrowseButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
		this.outputBrowseButton.ForeColor = SystemColors.ActiveCaptionText;
		this.outputBrowseButton.Location = new Point(565, 95);
		this.outputBrowseButton.Name = ResourceStrings.ResolveString(-146123574);
		this.outputBrowseButton.Size = new Size(64, 22);
		this.outputBrowseButton.TabIndex = 7;
		this.outputBrowseButton.Text = ResourceStrings.ResolveString(-146123526);
		this.outputBrowseButton.UseVisualStyleBackColor = false;
        this.outputBrowseButton.Visible = false;
        this.outputBrowseButton.Click += new EventHandler(this.OutputBrowseButton_Click);
        this.outputBox.Location = new Point(235, 95);
        this.outputBox.Name = ResourceStrings.ResolveString(-146123543);
		this.outputBox.Size = new Size(317, 20);
		this.outputBox.TabIndex = 6;
		this.outputBox.WordWrap = false;
		this.sameOutputCheck.AutoSize = true;
		this.sameOutputCheck.Checked = true;
		this.sameOutputCheck.CheckState = CheckState.Checked;
		this.sameOutputCheck.Location = new Point(25, 99);
		this.sameOutputCheck.Name = ResourceStrings.ResolveString(-146123623);
		this.sameOutputCheck.Size = new Size(185, 17);
		this.sameOutputCheck.TabIndex = 5;
		this.sameOutputCheck.Text = ResourceStrings.ResolveString(-146123635);
        this.sameOutputCheck.UseVisualStyleBackColor = true;
        this.sameOutputCheck.CheckStateChanged += new EventHandler(this.SameOutputCheck_CheckStateChanged);
        this.sameOutputCheck.Click += new EventHandler(this.SameOutputCheck_Click);
        this.sameOutputCheck.CheckedChanged += new EventHandler(this.SameOutputCheck_CheckedChanged);
        this.sourceBrowseButton.BackColor = SystemColors.GradientActiveCaption;
		this.sourceBrowseButton.FlatAppearance.BorderColor = Color.SteelBlue;
		this.sourceBrowseButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
		this.sourceBrowseButton.FlatStyle = FlatStyle.Flat;
        this.sourceBrowseButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
		this.sourceBrowseButton.ForeColor = SystemColors.ActiveCaptionText;
		this.sourceBrowseButton.Location = new Point(565, 59);
		this.sourceBrowseButton.Name = ResourceStrings.ResolveString(-146123611);
		this.sourceBrowseButton.Size = new Size(64, 22);
		this.sourceBrowseButton.TabIndex = 4;
		this.sourceBrowseButton.Text = ResourceStrings.ResolveString(-146123526);
		this.sourceBrowseButton.UseVisualStyleBackColor = false;
        this.sourceBrowseButton.Click += new EventHandler(this.SourceBrowseButton_Click);
        this.sourceBox.Location = new Point(110, 60);
        this.sourceBox.Name = ResourceStrings.ResolveString(-146123435);
		this.sourceBox.Size = new Size(442, 20);
		this.sourceBox.TabIndex = 3;
		this.sourceLabel.AutoSize = true;
		this.sourceLabel.Location = new Point(22, 63);
        this.sourceLabel.Name = ResourceStrings.ResolveString(-146123451);
		this.sourceLabel.Size = new Size(62, 13);
		this.sourceLabel.TabIndex = 2;
		this.sourceLabel.Text = ResourceStrings.ResolveString(-146121191);
		this.folderCheck.AutoSize = true;
		this.folderCheck.Location = new Point(201, 33);
		this.folderCheck.Name = ResourceStrings.ResolveString(-146123403);
		this.folderCheck.Size = new Size(170, 17);
		this.folderCheck.TabIndex = 1;
		this.folderCheck.Text = ResourceStrings.ResolveString(-146123489);
		this.folderCheck.UseVisualStyleBackColor = true;
		this.folderCheck.CheckedChanged += new EventHandler(this.FolderCheck_CheckedChanged);
		this.singleFileCheck.AutoSize = true;
		this.singleFileCheck.Checked = true;
		this.singleFileCheck.CheckState = CheckState.Checked;
		this.singleFileCheck.Location = new Point(25, 33);
		this.singleFileCheck.Name = ResourceStrings.ResolveString(-146123467);
		this.singleFileCheck.Size = new Size(115, 17);
		this.singleFileCheck.TabIndex = 0;
		this.singleFileCheck.Text = ResourceStrings.ResolveString(-146123304);
        this.singleFileCheck.UseVisualStyleBackColor = true;
        this.singleFileCheck.CheckStateChanged += new EventHandler(this.SingleFileCheck_CheckStateChanged);
        this.singleFileCheck.Click += new EventHandler(this.SingleFileCheck_Click);
        imagePanel.Controls.Add(imageLabel);
        imagePanel.Controls.Add(imageBox);
        imagePanel.Controls.Add(imageBrowseButton);
        imagePanel.Location = new Point(20, 37);
        imagePanel.Name = ResourceStrings.ResolveString(-146123326);
        imagePanel.Size = new Size(646, 102);
        imagePanel.TabIndex = 10;
        imageLabel.AutoSize = true;
        imageLabel.Location = new Point(9, 40);
        imageLabel.Name = ResourceStrings.ResolveString(-146123273);
        imageLabel.Size = new Size(106, 13);
        imageLabel.TabIndex = 2;
        imageLabel.Text = ResourceStrings.ResolveString(-146123368);
        imageBox.Location = new Point(121, 36);
        imageBox.Name = ResourceStrings.ResolveString(-146123390);
        imageBox.Size = new Size(406, 20);
        imageBox.TabIndex = 3;
        imageBrowseButton.BackColor = SystemColors.GradientActiveCaption;
        imageBrowseButton.FlatAppearance.BorderColor = Color.SteelBlue;
        imageBrowseButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
        imageBrowseButton.FlatStyle = FlatStyle.Flat;
        imageBrowseButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        imageBrowseButton.ForeColor = SystemColors.ActiveCaptionText;
        imageBrowseButton.Location = new Point(537, 36);
        imageBrowseButton.Name = ResourceStrings.ResolveString(-146123341);
        imageBrowseButton.Size = new Size(64, 22);
        imageBrowseButton.TabIndex = 4;
        imageBrowseButton.Text = ResourceStrings.ResolveString(-146123526);
        imageBrowseButton.UseVisualStyleBackColor = false;
        imageBrowseButton.Click += new EventHandler(this.ImageBrowseButton_Click);
        certificateGroup.BackColor = System.Drawing.SystemColors.Control;
        certificateGroup.Controls.Add(imageSignCheck);
        certificateGroup.Controls.Add(tokenCheck);
		this.certificateGroup.Controls.Add(this.pfxCheck);
        certificateGroup.Controls.Add(imagePanel);
        certificateGroup.Controls.Add(tokenPanel);
		this.certificateGroup.Controls.Add(this.certFilePanel);
		this.certificateGroup.ForeColor = SystemColors.ControlText;
		this.certificateGroup.Location = new Point(14, 169);
		this.certificateGroup.Name = ResourceStrings.ResolveString(-146123360);
		this.certificateGroup.Size = new Size(670, 139);
		this.certificateGroup.TabIndex = 2;
		this.certificateGroup.TabStop = false;
		this.certificateGroup.Text = ResourceStrings.ResolveString(-146118059);
        this.certificateGroup.Enter += new EventHandler(this.CertificateGroup_Enter);
        imageSignCheck.AutoSize = true;
        imageSignCheck.Location = new Point(415, 17);
        imageSignCheck.Name = ResourceStrings.ResolveString(-146118041);
        imageSignCheck.Size = new Size(149, 17);
        imageSignCheck.TabIndex = 10;
        imageSignCheck.Text = ResourceStrings.ResolveString(-146118126);
        imageSignCheck.UseVisualStyleBackColor = true;
        imageSignCheck.CheckStateChanged += new EventHandler(this.ImageSignCheck_CheckStateChanged);
        imageSignCheck.CheckedChanged += new EventHandler(this.ImageSignCheck_CheckedChanged);
		this.tokenCheck.AutoSize = true;
		this.tokenCheck.Location = new Point(25, 17);
        this.tokenCheck.Name = ResourceStrings.ResolveString(-146118091);
		this.tokenCheck.Size = new Size(137, 17);
		this.tokenCheck.TabIndex = 1;
        this.tokenCheck.Text = ResourceStrings.ResolveString(-146118110);
        this.tokenCheck.UseVisualStyleBackColor = true;
        this.tokenCheck.CheckStateChanged += new EventHandler(this.TokenCheck_CheckStateChanged);
        this.tokenCheck.CheckedChanged += new EventHandler(this.TokenCheck_CheckedChanged);
        this.pfxCheck.AutoSize = true;
		this.pfxCheck.Checked = true;
		this.pfxCheck.CheckState = CheckState.Checked;
		this.pfxCheck.Location = new Point(213, 17);
        this.pfxCheck.Name = ResourceStrings.ResolveString(-146117938);
		this.pfxCheck.Size = new Size(117, 17);
		this.pfxCheck.TabIndex = 0;
		this.pfxCheck.Text = ResourceStrings.ResolveString(-146117891);
		this.pfxCheck.UseVisualStyleBackColor = true;
		this.pfxCheck.CheckStateChanged += new EventHandler(this.PfxCheck_CheckStateChanged);
		this.pfxCheck.CheckedChanged += new EventHandler(this.PfxCheck_CheckedChanged);
		tokenPanel.Controls.Add(tokenPinBox);
		tokenPanel.Controls.Add(tokenPinLabel);
		tokenPanel.Controls.Add(tokenNameBox);
		tokenPanel.Controls.Add(tokenPathLabel);
		tokenPanel.Controls.Add(tokenPathBox);
		tokenPanel.Controls.Add(tokenNameLabel);
		tokenPanel.Location = new Point(20, 39);
		tokenPanel.Name = ResourceStrings.ResolveString(-146117914);
		tokenPanel.Size = new Size(647, 102);
		tokenPanel.TabIndex = 9;
		tokenPinBox.Location = new Point(125, 70);
		tokenPinBox.Name = ResourceStrings.ResolveString(-146117994);
		tokenPinBox.PasswordChar = '*';
		tokenPinBox.Size = new Size(185, 20);
		tokenPinBox.TabIndex = 8;
		tokenPinLabel.AutoSize = true;
		tokenPinLabel.Location = new Point(7, 70);
		tokenPinLabel.Name = ResourceStrings.ResolveString(-146117954);
		tokenPinLabel.Size = new Size(90, 13);
		tokenPinLabel.TabIndex = 7;
		tokenPinLabel.Text = ResourceStrings.ResolveString(-146117978);
		tokenNameBox.Location = new Point(125, 40);
		tokenNameBox.Name = ResourceStrings.ResolveString(-146117812);
		tokenNameBox.Size = new Size(406, 20);
		tokenNameBox.TabIndex = 6;
		tokenPathLabel.AutoSize = true;
		tokenPathLabel.Location = new Point(7, 14);
		tokenPathLabel.Name = ResourceStrings.ResolveString(-146117774);
		tokenPathLabel.Size = new Size(82, 13);
		tokenPathLabel.TabIndex = 2;
		tokenPathLabel.Text = ResourceStrings.ResolveString(-146117864);
		tokenPathBox.Location = new Point(126, 7);
		tokenPathBox.Name = ResourceStrings.ResolveString(-146117873);
		tokenPathBox.Size = new Size(406, 20);
		tokenPathBox.TabIndex = 3;
		tokenNameLabel.AutoSize = true;
		tokenNameLabel.Location = new Point(7, 43);
		tokenNameLabel.Name = ResourceStrings.ResolveString(-146117835);
		tokenNameLabel.Size = new Size(73, 13);
		tokenNameLabel.TabIndex = 5;
		tokenNameLabel.Text = ResourceStrings.ResolveString(-146117669);
		this.certFilePanel.Controls.Add(this.certHintLabel);
		this.certFilePanel.Controls.Add(this.certFileLabel);
		this.certFilePanel.Controls.Add(this.certPasswordBox);
		this.certFilePanel.Controls.Add(this.certFileBox);
		this.certFilePanel.Controls.Add(this.certPasswordLabel);
		this.certFilePanel.Controls.Add(this.certBrowseButton);
		this.certFilePanel.Location = new Point(24, 44);
        this.certFilePanel.Name = ResourceStrings.ResolveString(-146117681);
		this.certFilePanel.Size = new Size(646, 67);
		this.certFilePanel.TabIndex = 8;
		this.certHintLabel.AutoSize = true;
		this.certHintLabel.ForeColor = SystemColors.ControlDark;
		this.certHintLabel.Location = new Point(318, 47);
        this.certHintLabel.Name = ResourceStrings.ResolveString(-146117646);
		this.certHintLabel.Size = new Size(52, 13);
		this.certHintLabel.TabIndex = 7;
		this.certHintLabel.Text = ResourceStrings.ResolveString(-146117662);
		this.certFileLabel.AutoSize = true;
		this.certFileLabel.Location = new Point(2, 10);
        this.certFileLabel.Name = ResourceStrings.ResolveString(-146117739);
		this.certFileLabel.Size = new Size(98, 13);
		this.certFileLabel.TabIndex = 2;
		this.certFileLabel.Text = ResourceStrings.ResolveString(-146117755);
		this.certPasswordBox.Location = new Point(124, 44);
        this.certPasswordBox.Name = ResourceStrings.ResolveString(-146117714);
		this.certPasswordBox.PasswordChar = '*';
		this.certPasswordBox.Size = new Size(185, 20);
		this.certPasswordBox.TabIndex = 6;
		this.certFileBox.Location = new Point(126, 7);
        this.certFileBox.Name = ResourceStrings.ResolveString(-146118576);
		this.certFileBox.Size = new Size(406, 20);
		this.certFileBox.TabIndex = 3;
		this.certPasswordLabel.AutoSize = true;
		this.certPasswordLabel.Location = new Point(2, 47);
        this.certPasswordLabel.Name = ResourceStrings.ResolveString(-146118585);
		this.certPasswordLabel.Size = new Size(103, 13);
		this.certPasswordLabel.TabIndex = 5;
        this.certPasswordLabel.Text = ResourceStrings.ResolveString(-146118537);
        this.certBrowseButton.BackColor = SystemColors.GradientActiveCaption;
		this.certBrowseButton.FlatAppearance.BorderColor = Color.SteelBlue;
		this.certBrowseButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
		this.certBrowseButton.FlatStyle = FlatStyle.Flat;
        this.certBrowseButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
		this.certBrowseButton.ForeColor = SystemColors.ActiveCaptionText;
		this.certBrowseButton.Location = new Point(545, 7);
        this.certBrowseButton.Name = ResourceStrings.ResolveString(-146118640);
		this.certBrowseButton.Size = new Size(64, 22);
		this.certBrowseButton.TabIndex = 4;
		this.certBrowseButton.Text = ResourceStrings.ResolveString(-146123526);
		this.certBrowseButton.UseVisualStyleBackColor = false;
        this.certBrowseButton.Click += new EventHandler(this.CertBrowseButton_Click);
        this.optionsGroup.BackColor = System.Drawing.SystemColors.Control;
        this.optionsGroup.Controls.Add(layoutButton);
		this.optionsGroup.Controls.Add(this.closeButton);
		this.optionsGroup.Controls.Add(this.signButton);
		this.optionsGroup.Controls.Add(this.statusBar);
		this.optionsGroup.Controls.Add(this.profileCombo);
		this.optionsGroup.Controls.Add(this.profileLabel);
		this.optionsGroup.Controls.Add(this.UpperLimitBox);
		this.optionsGroup.Controls.Add(this.upperLimitLabel);
		this.optionsGroup.Controls.Add(this.LowerLimitBox);
		this.optionsGroup.Controls.Add(this.lowerLimitLabel);
		this.optionsGroup.Controls.Add(this.lockCheck);
		this.optionsGroup.Controls.Add(this.ReportDatePicker);
		this.optionsGroup.Controls.Add(this.dateLabel);
		this.optionsGroup.Controls.Add(this.locationBox);
		this.optionsGroup.Controls.Add(this.locationLabel);
		this.optionsGroup.Controls.Add(this.contactBox);
		this.optionsGroup.Controls.Add(this.contactLabel);
		this.optionsGroup.Controls.Add(this.reasonBox);
		this.optionsGroup.Controls.Add(this.reasonLabel);
		this.optionsGroup.FlatStyle = FlatStyle.Flat;
		this.optionsGroup.Location = new Point(14, 311);
        this.optionsGroup.Name = ResourceStrings.ResolveString(-146118649);
		this.optionsGroup.Size = new Size(670, 217);
		this.optionsGroup.TabIndex = 3;
		this.optionsGroup.TabStop = false;
		this.optionsGroup.Text = ResourceStrings.ResolveString(-146118616);
        this.optionsGroup.Enter += new EventHandler(this.OptionsGroup_Enter);
        layoutButton.BackColor = SystemColors.GradientActiveCaption;
        layoutButton.FlatAppearance.BorderColor = Color.SteelBlue;
        layoutButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
        layoutButton.FlatStyle = FlatStyle.Flat;
        layoutButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        layoutButton.ForeColor = SystemColors.ActiveCaptionText;
        layoutButton.Location = new Point(449, 101);
        layoutButton.Name = ResourceStrings.ResolveString(-146118401);
        layoutButton.Size = new Size(132, 23);
        layoutButton.TabIndex = 24;
        layoutButton.Text = ResourceStrings.ResolveString(-146118430);
        layoutButton.UseVisualStyleBackColor = false;
        layoutButton.Click += new EventHandler(this.LayoutButton_Click);
		this.closeButton.BackColor = SystemColors.GradientActiveCaption;
		this.closeButton.FlatAppearance.BorderColor = Color.SteelBlue;
		this.closeButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
		this.closeButton.FlatStyle = FlatStyle.Flat;
        this.closeButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
		this.closeButton.ForeColor = SystemColors.ActiveCaptionText;
		this.closeButton.Location = new Point(583, 164);
        this.closeButton.Name = ResourceStrings.ResolveString(-146127144);
		this.closeButton.Size = new Size(75, 30);
		this.closeButton.TabIndex = 17;
		this.closeButton.Text = ResourceStrings.ResolveString(-146118518);
		this.closeButton.UseVisualStyleBackColor = false;
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);
        this.signButton.BackColor = SystemColors.GradientActiveCaption;
		this.signButton.FlatAppearance.BorderColor = Color.SteelBlue;
		this.signButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
		this.signButton.FlatStyle = FlatStyle.Flat;
        this.signButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
		this.signButton.ForeColor = SystemColors.ActiveCaptionText;
		this.signButton.Location = new Point(445, 164);
        this.signButton.Name = ResourceStrings.ResolveString(-146118471);
		this.signButton.Size = new Size(124, 30);
		this.signButton.TabIndex = 16;
		this.signButton.Text = ResourceStrings.ResolveString(-146118473);
		this.signButton.UseVisualStyleBackColor = false;
        this.signButton.Click += new EventHandler(this.SignButton_Click);
        this.statusBar.Location = new Point(31, 164);
        this.statusBar.Name = ResourceStrings.ResolveString(-146118307);
		this.statusBar.Size = new Size(401, 30);
		this.statusBar.TabIndex = 15;
		this.profileCombo.FormattingEnabled = true;
		this.profileCombo.Location = new Point(131, 130);
        this.profileCombo.Name = ResourceStrings.ResolveString(-146118325);
		this.profileCombo.Size = new Size(165, 21);
		this.profileCombo.TabIndex = 14;
		this.profileLabel.AutoSize = true;
		this.profileLabel.Location = new Point(22, 135);
        this.profileLabel.Name = ResourceStrings.ResolveString(-146118277);
		this.profileLabel.Size = new Size(72, 13);
		this.profileLabel.TabIndex = 13;
		this.profileLabel.Text = ResourceStrings.ResolveString(-146122357);
		this.UpperLimitBox.Location = new Point(353, 102);
        this.UpperLimitBox.Name = ResourceStrings.ResolveString(-146118289);
		this.UpperLimitBox.Size = new Size(67, 20);
		this.UpperLimitBox.TabIndex = 12;
		this.upperLimitLabel.AutoSize = true;
		this.upperLimitLabel.Location = new Point(272, 103);
        this.upperLimitLabel.Name = ResourceStrings.ResolveString(-146118370);
		this.upperLimitLabel.Size = new Size(66, 13);
		this.upperLimitLabel.TabIndex = 11;
		this.upperLimitLabel.Text = ResourceStrings.ResolveString(-146118386);
		this.LowerLimitBox.Location = new Point(131, 99);
        this.LowerLimitBox.Name = ResourceStrings.ResolveString(-146118349);
		this.LowerLimitBox.Size = new Size(67, 20);
		this.LowerLimitBox.TabIndex = 10;
		this.lowerLimitLabel.AutoSize = true;
		this.lowerLimitLabel.Location = new Point(22, 101);
        this.lowerLimitLabel.Name = ResourceStrings.ResolveString(-146118363);
		this.lowerLimitLabel.Size = new Size(65, 13);
		this.lowerLimitLabel.TabIndex = 9;
		this.lowerLimitLabel.Text = ResourceStrings.ResolveString(-146118187);
		this.lockCheck.AutoSize = true;
		this.lockCheck.Location = new Point(491, 70);
        this.lockCheck.Name = ResourceStrings.ResolveString(-146118151);
		this.lockCheck.Size = new Size(121, 17);
		this.lockCheck.TabIndex = 8;
		this.lockCheck.Text = ResourceStrings.ResolveString(-146118172);
		this.lockCheck.UseVisualStyleBackColor = true;
		this.ReportDatePicker.Cursor = Cursors.Default;
		this.ReportDatePicker.CustomFormat = ResourceStrings.ResolveString(-146118257);
		this.ReportDatePicker.Format = DateTimePickerFormat.Custom;
		this.ReportDatePicker.Location = new Point(308, 68);
		this.ReportDatePicker.MaxDate = new DateTime(2999, 3, 31, 0, 0, 0, 0);
		this.ReportDatePicker.MinDate = new DateTime(1900, 3, 1, 0, 0, 0, 0);
        this.ReportDatePicker.Name = ResourceStrings.ResolveString(-146118231);
		this.ReportDatePicker.Size = new Size(143, 20);
		this.ReportDatePicker.TabIndex = 7;
		this.ReportDatePicker.Value = new DateTime(2019, 6, 27, 22, 55, 38, 737);
		this.dateLabel.AutoSize = true;
		this.dateLabel.Location = new Point(276, 72);
        this.dateLabel.Name = ResourceStrings.ResolveString(-146118233);
		this.dateLabel.Size = new Size(30, 13);
		this.dateLabel.TabIndex = 6;
		this.dateLabel.Text = ResourceStrings.ResolveString(-146117034);
		this.locationBox.Location = new Point(131, 68);
        this.locationBox.Name = ResourceStrings.ResolveString(-146117053);
		this.locationBox.Size = new Size(133, 20);
		this.locationBox.TabIndex = 5;
		this.locationLabel.AutoSize = true;
		this.locationLabel.Location = new Point(22, 70);
        this.locationLabel.Name = ResourceStrings.ResolveString(-146117003);
		this.locationLabel.Size = new Size(48, 13);
		this.locationLabel.TabIndex = 4;
		this.locationLabel.Text = ResourceStrings.ResolveString(-146122412);
        this.contactBox.Location = new Point(581, 35);
        this.contactBox.Name = ResourceStrings.ResolveString(-146117019);
		this.contactBox.Size = new Size(56, 20);
		this.contactBox.TabIndex = 3;
        this.contactBox.Visible = false;
		this.contactLabel.AutoSize = true;
		this.contactLabel.Location = new Point(488, 38);
        this.contactLabel.Name = ResourceStrings.ResolveString(-146117100);
		this.contactLabel.Size = new Size(80, 13);
		this.contactLabel.TabIndex = 2;
		this.contactLabel.Text = ResourceStrings.ResolveString(-146128866);
		this.contactLabel.Visible = false;
		this.reasonBox.Location = new Point(131, 34);
        this.reasonBox.Name = ResourceStrings.ResolveString(-146117116);
		this.reasonBox.Size = new Size(335, 20);
		this.reasonBox.TabIndex = 1;
		this.reasonLabel.AutoSize = true;
		this.reasonLabel.Location = new Point(22, 38);
        this.reasonLabel.Name = ResourceStrings.ResolveString(-146117068);
		this.reasonLabel.Size = new Size(100, 13);
		this.reasonLabel.TabIndex = 0;
		this.reasonLabel.Text = ResourceStrings.ResolveString(-146117084);
		this.websiteLink.AutoSize = true;
		this.websiteLink.Location = new Point(542, 531);
		this.websiteLink.Name = ResourceStrings.ResolveString(-146125207);
		this.websiteLink.Size = new Size(142, 13);
		this.websiteLink.TabIndex = 4;
		this.websiteLink.TabStop = true;
		this.websiteLink.Text = ResourceStrings.ResolveString(-146116913);
		this.websiteLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WebsiteLink_LinkClicked);
        this.registerLink.AutoSize = true;
        this.registerLink.Location = new Point(14, 531);
        this.registerLink.Name = ResourceStrings.ResolveString(-146125250);
        this.registerLink.Size = new Size(122, 13);
        this.registerLink.TabIndex = 5;
        this.registerLink.TabStop = true;
        this.registerLink.Text = ResourceStrings.ResolveString(-146116882);
        this.registerLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.RegisterLink_LinkClicked);
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
		this.BackColor = SystemColors.ButtonFace;
		base.ClientSize = new Size(684, 555);
		base.Controls.Add(this.optionsGroup);
		base.Controls.Add(this.certificateGroup);
		base.Controls.Add(this.sourceGroup);
        base.Controls.Add(this.registerLink);
        base.Controls.Add(this.websiteLink);
		base.Controls.Add(this.mainMenu);
		base.FormBorderStyle = FormBorderStyle.Fixed3D;
		base.Icon = (Icon)resources.GetObject(ResourceStrings.ResolveString(-146125141));
		base.MainMenuStrip = this.mainMenu;
        base.Name = ResourceStrings.ResolveString(-146116980);
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.ResolveString(-146116932);
		base.Load += new EventHandler(this.MainForm_Load);
		this.mainMenu.ResumeLayout(false);
		this.mainMenu.PerformLayout();
		this.sourceGroup.ResumeLayout(false);
		this.sourceGroup.PerformLayout();
        imagePanel.ResumeLayout(false);
        imagePanel.PerformLayout();
        this.certificateGroup.ResumeLayout(false);
		this.certificateGroup.PerformLayout();
        tokenPanel.ResumeLayout(false);
        tokenPanel.PerformLayout();
        this.certFilePanel.ResumeLayout(false);
		this.certFilePanel.PerformLayout();
        this.optionsGroup.ResumeLayout(false);
		this.optionsGroup.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

    private void SameOutputCheck_Click(object sender, EventArgs args)
    {
    }

    private void SingleFileCheck_Click(object sender, EventArgs args)
    {
    }
}
