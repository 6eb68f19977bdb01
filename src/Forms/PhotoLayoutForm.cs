/*
 * Edits page-layout settings in a dialog. Load reads every value from SettingsStore and Save
 * writes them back. pagePanel is a scaled page preview and markerPictureBox sits inside it, so the
 * marker's Location is measured in preview pixels. ApplyPaperSize sizes the preview for the two
 * fixed paper choices, and ResizePagePanel sizes it from typed width and height for the third.
 * saveButton_Click turns the marker's pixel position into page units and copies the results into
 * two text boxes on the owning MainForm. An optional background image is copied next to the
 * executable and read back from there on the next Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed class PhotoLayoutForm : Form
{

    /// <summary>
    /// Created in InitializeComponent and handed to the ToolTip, and disposed in Dispose.
    /// </summary>
    private IContainer components;
    private CheckBox useBackgroundCheckBox;
    private Label paperSizeLabel;
    /// <summary>
    /// Index 2 is the third item, the one that ApplyPaperSize treats as custom. Only for that index
    /// are the width and height boxes enabled and checked against the zero and 36 limits.
    /// </summary>
    private ComboBox paperSizeComboBox;
    private Label widthLabel;
    private TextBox widthTextBox;
    private Label heightLabel;
    private TextBox heightTextBox;
    private Label widthUnitLabel;
    private Label heightUnitLabel;
    private Panel customSizePanel;
    private Button applySizeButton;
    private GroupBox mainGroupBox;
    private CheckBox modeACheckBox;
    private CheckBox modeBCheckBox;
    private CheckBox modeCCheckBox;
    private CheckBox manualModeCheckBox;
    private CheckBox alternateModeCheckBox;
    private TextBox alternateModeTextBox;
    private CheckBox allowOfflineCheckBox;
    private Panel pageShadowPanel;
    /// <summary>
    /// Preview of the page. Its size is set either by ApplyPaperSize (202x286 or 208x269) or by
    /// ResizePagePanel, which keeps it within 202 wide and 286 high.
    /// </summary>
    private Panel pagePanel;
    /// <summary>
    /// Child of pagePanel, so its Location is relative to the preview's top-left corner. Save
    /// divides that Location by the preview size to get page offsets.
    /// </summary>
    private PictureBox markerPictureBox;
    private RadioButton topLeftRadioButton;
    private RadioButton topRightRadioButton;
    private RadioButton bottomLeftRadioButton;
    private RadioButton bottomRightRadioButton;
    private Button saveButton;
    private Button closeButton;
    private TextBox manualValueTextBox;
    private ToolTip toolTip;
    private Button browseButton;
    private Label manualValueLabel;
    private TextBox imagePathTextBox;
    private CheckBox hideReasonCheckBox;
    private CheckBox hideLocationCheckBox;
    private CheckBox hideDateCheckBox;
    private CheckBox hideSignerNameCheckBox;
    /// <summary>
    /// Its Visible state is set twice in Load, and the later assignment from
    /// SettingsStore.GetAutoSave wins.
    /// </summary>
    private TextBox windowWidthTextBox;
    private Label windowWidthLabel;

    public PhotoLayoutForm()
    {
        this.InitializeComponent();
        // Must run after InitializeComponent, because markerPictureBox is only created there.
        DragHelper.EnableDrag(markerPictureBox);
    }

    /// <summary>
    /// Order matters in this method. Setting SelectedIndex raises SelectedIndexChanged, which
    /// already calls ApplyPaperSize. ResizePagePanel and ApplyPaperSize both reset the marker to
    /// (0,0), so the saved marker position has to be restored after them.
    /// </summary>
    private void PhotoLayoutForm_Load(object sender, EventArgs e)
    {
        this.LoadSavedImage();
        // The visibility set here and on the next lines is later replaced by the flag-driven
        // assignments near the end of this method.
        alternateModeCheckBox.Visible = SettingsStore.GetShowMarkerOption();
        alternateModeCheckBox.Checked = SettingsStore.GetSignAtMarker();
        alternateModeTextBox.Visible = alternateModeCheckBox.Checked && SettingsStore.GetShowMarkerOption();
        alternateModeTextBox.Text = SettingsStore.GetMarkerText();
        windowWidthTextBox.Text = SettingsStore.GetWindowWidth().ToString();
        windowWidthTextBox.Visible = SettingConverter.ToBool(SettingsStore.GetWindowHeight());
        windowWidthLabel.Visible = SettingConverter.ToBool(SettingsStore.GetWindowHeight());
        useBackgroundCheckBox.Checked = SettingsStore.GetUseProxy();
        allowOfflineCheckBox.Checked = SettingsStore.GetAllowOffline();
        // The stored paper size is the index as a string, as written by saveButton_Click.
        paperSizeComboBox.SelectedIndex = SettingConverter.ToInt(SettingsStore.GetPaperSize());
        // The custom dimensions are shown only for the custom entry. Otherwise the boxes keep
        // whatever text they already hold.
        if(paperSizeComboBox.SelectedIndex == 2)
        {
            widthTextBox.Text = SettingsStore.GetCustomPageWidth().ToString();
            heightTextBox.Text = SettingsStore.GetCustomPageHeight().ToString();
        }
        hideDateCheckBox.Checked = SettingsStore.GetHideDate();
        hideLocationCheckBox.Checked = SettingsStore.GetHideLocation();
        hideSignerNameCheckBox.Checked = SettingsStore.GetHideSignerName();
        hideReasonCheckBox.Checked = SettingsStore.GetHideReason();
        // For the two fixed paper choices, ApplyPaperSize on the next line replaces whatever size
        // ResizePagePanel computes here.
        this.ResizePagePanel();
        this.ApplyPaperSize();
        markerPictureBox.Location = new Point(SettingsStore.GetMarkerX(), SettingsStore.GetMarkerY());

        if (useBackgroundCheckBox.Checked && File.Exists(AppDomain.CurrentDomain.BaseDirectory + ResourceStrings.ResolveString(-146141861)))
        {
            // Reading the bytes into a MemoryStream means the image is not tied to the file.
            // saveButton_Click can therefore overwrite that file with File.Copy later.
            byte[] bytes = File.ReadAllBytes(AppDomain.CurrentDomain.BaseDirectory + ResourceStrings.ResolveString(-146141861));
            MemoryStream ms = new MemoryStream(bytes);
            if (this.markerPictureBox.BackgroundImage != null)
            {
                this.markerPictureBox.BackgroundImage.Dispose();
            }
            this.markerPictureBox.BackgroundImage = Image.FromStream(ms);
            this.markerPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            this.markerPictureBox.BorderStyle = BorderStyle.FixedSingle;
        }
        // Restores which mode check box is ticked from the stored proxy-host string, using the
        // same strings the click handlers store. Any unrecognised or empty value falls back to
        // modeBCheckBox.
        if (!alternateModeCheckBox.Visible || !alternateModeCheckBox.Checked)
        {
            if (SettingsStore.GetProxyHost() == ResourceStrings.ResolveString(-146127822))
            {
                modeBCheckBox.Checked = true;
            }
            else if (SettingsStore.GetProxyHost() == ResourceStrings.ResolveString(-146114104))
            {
                modeACheckBox.Checked = true;
            }
            else if (SettingsStore.GetProxyHost() == ResourceStrings.ResolveString(-146114263))
            {
                modeCCheckBox.Checked = true;
            }
            else if (SettingsStore.GetProxyHost() == ResourceStrings.ResolveString(-146114087))
            {
                manualModeCheckBox.Checked = true;
                manualValueLabel.Visible = true;
                manualValueTextBox.Visible = true;
                manualValueTextBox.Text = SettingsStore.GetProxyUser();
            }
            else
            {
                modeBCheckBox.Checked = true;
            }
        }
        alternateModeCheckBox.Visible = SettingsStore.GetSnapToGrid();
        alternateModeTextBox.Visible = SettingsStore.GetSnapToGrid();
        hideSignerNameCheckBox.Visible = SettingsStore.GetNotifyOnError();
        hideDateCheckBox.Visible = SettingsStore.GetNotifyOnComplete();
        hideLocationCheckBox.Visible = SettingsStore.GetHighContrast();
        hideReasonCheckBox.Visible = SettingsStore.GetShowGrid();
        windowWidthLabel.Visible = SettingsStore.GetAutoSave();
        windowWidthTextBox.Visible = SettingsStore.GetAutoSave();
        // Restricted mode forces the background option off and hides the optional controls. The
        // handler is called directly so that the path box and browse button are hidden even when
        // Checked was already false and no CheckedChanged event fires.
        if (AppDefaults.IsRestricted)
        {
            useBackgroundCheckBox.Checked = false;
            useBackgroundCheckBox_CheckedChanged(null, null);
            useBackgroundCheckBox.Visible = false;
            manualModeCheckBox.Visible = false;
            manualValueLabel.Visible = false;
            manualValueTextBox.Visible = false;
            alternateModeCheckBox.Visible = false;
            alternateModeTextBox.Visible = false;
            hideSignerNameCheckBox.Visible = false;
            hideDateCheckBox.Visible = false;
            hideLocationCheckBox.Visible = false;
            hideReasonCheckBox.Visible = false;
            windowWidthLabel.Visible = false;
            windowWidthTextBox.Visible = false;
        }
    }

    private void allowOfflineCheckBox_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void allowOfflineCheckBox_TextChanged(object sender, EventArgs e)
    {
    }

    private void allowOfflineCheckBox_CheckStateChanged(object sender, EventArgs e)
    {
    }

    private void paperSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ApplyPaperSize();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The four mode check boxes plus alternateModeCheckBox behave as one exclusive group. Each
    /// click handler clears the others and stores that mode's string through SetProxyHost. This one
    /// stores the manual string even when the click has just unchecked the box. Only the visibility
    /// of the value label and box follows Checked.
    /// </summary>
    private void manualModeCheckBox_Click(object sender, EventArgs e)
    {
        modeCCheckBox.Checked = false;
        modeACheckBox.Checked = false;
        modeBCheckBox.Checked = false;
        if (alternateModeCheckBox.Visible)
        {
            alternateModeCheckBox.Checked = false;
            alternateModeTextBox.Visible = false;
        }
        SettingsStore.SetProxyHost(ResourceStrings.ResolveString(-146114087));
        manualValueLabel.Visible = manualModeCheckBox.Checked;
        manualValueTextBox.Visible = manualModeCheckBox.Checked;
    }

    private void modeCCheckBox_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same pattern as manualModeCheckBox_Click, but it always hides the manual value controls.
    /// </summary>
    private void modeCCheckBox_Click(object sender, EventArgs e)
    {
        modeACheckBox.Checked = false;
        modeBCheckBox.Checked = false;
        manualModeCheckBox.Checked = false;
        if (alternateModeCheckBox.Visible)
        {
            alternateModeCheckBox.Checked = false;
            alternateModeTextBox.Visible = false;
        }
        SettingsStore.SetProxyHost(ResourceStrings.ResolveString(-146114263));
        manualValueLabel.Visible = false;
        manualValueTextBox.Visible = false;
    }

    private void modeACheckBox_Click(object sender, EventArgs e)
    {
        modeCCheckBox.Checked = false;
        modeBCheckBox.Checked = false;
        manualModeCheckBox.Checked = false;
        if (alternateModeCheckBox.Visible)
        {
            alternateModeCheckBox.Checked = false;
            alternateModeTextBox.Visible = false;
        }
        SettingsStore.SetProxyHost(ResourceStrings.ResolveString(-146114104));
        manualValueLabel.Visible = false;
        manualValueTextBox.Visible = false;
    }

    private void modeBCheckBox_Click(object sender, EventArgs e)
    {
        modeCCheckBox.Checked = false;
        modeACheckBox.Checked = false;
        manualModeCheckBox.Checked = false;
        if (alternateModeCheckBox.Visible)
        {
            alternateModeCheckBox.Checked = false;
            alternateModeTextBox.Visible = false;
        }
        SettingsStore.SetProxyHost(ResourceStrings.ResolveString(-146127822));
        manualValueLabel.Visible = false;
        manualValueTextBox.Visible = false;
    }

    /// <summary>
    /// Resizes the preview from the typed width and height. Validation failures show a message and
    /// leave the panel unchanged.
    /// </summary>
    private void applySizeButton_Click(object sender, EventArgs e)
    {
        this.ResizePagePanel();
    }

    /// <summary>
    /// CheckedChanged fires on both check and uncheck, and this handler does not test Checked.
    /// Example: a 202-wide panel and a 26-wide marker put the marker at X 176, Y 0.
    /// </summary>
    private void topRightRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        markerPictureBox.Location = new Point(pagePanel.Width-markerPictureBox.Width, 0);
    }

    private void topLeftRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        markerPictureBox.Location = new Point(0, 0);
    }

    private void useBackgroundCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        imagePathTextBox.Visible = useBackgroundCheckBox.Checked;
        browseButton.Visible = useBackgroundCheckBox.Checked;
    }

    private void alternateModeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Places the marker flush with the bottom-right corner. Example: a 202x286 panel and a 26x37
    /// marker give (176, 249).
    /// </summary>
    private void bottomRightRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        markerPictureBox.Location = new Point(pagePanel.Width - markerPictureBox.Width, pagePanel.Height-markerPictureBox.Height);
    }

    private void bottomLeftRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        markerPictureBox.Location = new Point(0, pagePanel.Height - markerPictureBox.Height);
    }

    /// <summary>
    /// Validates first using the same rules as ResizePagePanel. Zero or any dimension of 36 or more
    /// is rejected only for the custom paper entry. It then persists all fields, converts the
    /// marker position to page units, saves, and updates the owner. The background image is handled
    /// last.
    /// </summary>
    private void saveButton_Click(object sender, EventArgs e)
    {
        double width = SettingConverter.ToDouble(widthTextBox.Text);
        double height = SettingConverter.ToDouble(heightTextBox.Text);
        // A zero typed dimension makes the custom entry invalid here. For the fixed choices the
        // typed values are saved as they are.
        if (width == 0.0 || height == 0.0)
        {
            if (paperSizeComboBox.SelectedIndex == 2)
            {
                MessageBox.Show(ResourceStrings.ResolveString(-146141873), ResourceStrings.ResolveString(-146117172), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        if (width >= 36.0 || height >= 36.0)
        {
            if (paperSizeComboBox.SelectedIndex == 2)
            {
                MessageBox.Show(ResourceStrings.ResolveString(-146141925), ResourceStrings.ResolveString(-146117172), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        SettingsStore.SetPaperSize(paperSizeComboBox.SelectedIndex.ToString());
        SettingsStore.SetCustomPageWidth(SettingConverter.ToDouble(widthTextBox.Text));
        SettingsStore.SetCustomPageHeight(SettingConverter.ToDouble(heightTextBox.Text));
        SettingsStore.SetMarkerX(markerPictureBox.Location.X);
        SettingsStore.SetMarkerY(markerPictureBox.Location.Y);
        SettingsStore.SetProxyUser(manualValueTextBox.Text);
        SettingsStore.SetUseProxy(useBackgroundCheckBox.Checked);
        SettingsStore.SetAllowOffline(allowOfflineCheckBox.Checked);
        SettingsStore.SetSignAtMarker(alternateModeCheckBox.Checked);
        SettingsStore.SetMarkerText(alternateModeTextBox.Text);
        SettingsStore.SetWindowWidth(SettingConverter.ToFloat(windowWidthTextBox.Text));
        // Offsets stay 0 when the selected item matches none of the three entries.
        double offsetX = 0.0;
        double offsetY = 0.0;
        if (paperSizeComboBox.SelectedItem.ToString() == ResourceStrings.ResolveString(-146141920))
        {
            // Scales pixels by the page dimension over the fixed panel size set in ApplyPaperSize.
            // Example: X 101 gives 101*8.27/202 = 4.135, and the rounding below makes that 4.1.
            offsetX = (double)markerPictureBox.Location.X * 8.27 / 202.0;
            offsetY = (double)markerPictureBox.Location.Y * 11.69 / 286.0;
        }
        else if (paperSizeComboBox.SelectedItem.ToString() == ResourceStrings.ResolveString(-146141733))
        {
            offsetX = (double)markerPictureBox.Location.X * 8.5 / 208.0;
            offsetY = (double)markerPictureBox.Location.Y * 11.0 / 269.0;
        }
        else if (paperSizeComboBox.SelectedItem.ToString() == ResourceStrings.ResolveString(-146141738))
        {
            // The custom entry divides by the actual panel size from ResizePagePanel. Example:
            // width 10 with a 202-wide panel and X 101 gives 5.0.
            offsetX = (double)markerPictureBox.Location.X * SettingConverter.ToDouble(widthTextBox.Text) / (double)pagePanel.Width;
            offsetY = (double)markerPictureBox.Location.Y * SettingConverter.ToDouble(heightTextBox.Text) / (double)pagePanel.Height;
        }
        // Rounds to one decimal, with halves going away from zero. The Y offset is stored through
        // SetZoomLevel and the X offset through SetZoomLevelMax.
        SettingsStore.SetZoomLevel(SettingConverter.ToFloat(Math.Round(offsetY, 1, MidpointRounding.AwayFromZero)));
        SettingsStore.SetZoomLevelMax(SettingConverter.ToFloat(Math.Round(offsetX, 1, MidpointRounding.AwayFromZero)));
        SettingsStore.SetHideSignerName(hideSignerNameCheckBox.Checked);
        SettingsStore.SetHideLocation(hideLocationCheckBox.Checked);
        SettingsStore.SetHideDate(hideDateCheckBox.Checked);
        SettingsStore.SetHideReason(hideReasonCheckBox.Checked);
        SettingsStore.SaveSettings();
        // Throws an InvalidCastException unless the form was shown with a MainForm as Owner. The X
        // offset goes to LowerLimitBox and the Y offset to UpperLimitBox.
        MainForm mainForm = (MainForm)Owner;
        mainForm.LowerLimitBox.Text = SettingsStore.GetZoomLevelMax().ToString();
        mainForm.UpperLimitBox.Text = SettingsStore.GetZoomLevel().ToString();
        try
        {
            // All settings are already saved by this point. A missing source file shows an error
            // and returns without closing, but it does not undo the save.
            if (useBackgroundCheckBox.Checked && imagePathTextBox.Text != string.Empty)
            {
                if (!File.Exists(imagePathTextBox.Text))
                {
                    MessageBox.Show(ResourceStrings.ResolveString(-146141755), ResourceStrings.ResolveString(-146127010), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (markerPictureBox.BackgroundImage != null)
                {
                    markerPictureBox.BackgroundImage.Dispose();
                }
                // The preview's image is released and cleared before the file beside the
                // executable is overwritten.
                markerPictureBox.BackgroundImage = null;
                File.Copy(imagePathTextBox.Text, AppDomain.CurrentDomain.BaseDirectory + ResourceStrings.ResolveString(-146141861), true);
            }
            Close();
        }
        catch
        {
            MessageBox.Show(ResourceStrings.ResolveString(-146141808));
        }
    }

    /// <summary>
    /// Shows the image from the stored log-path setting, but only when both the logging and debug
    /// flags are true. Image.FromFile keeps that file open while the image is in use.
    /// </summary>
    public void LoadSavedImage()
    {
        if (SettingsStore.GetEnableLogging() && SettingsStore.GetDebugMode())
        {
            imagePathTextBox.Text = SettingsStore.GetLogPath();
            if (imagePathTextBox.Text != string.Empty && File.Exists(imagePathTextBox.Text))
            {
                Image backgroundImage = Image.FromFile(imagePathTextBox.Text);
                markerPictureBox.BackgroundImage = backgroundImage;
                markerPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                markerPictureBox.BorderStyle = BorderStyle.FixedSingle;
            }
        }
    }

    /// <summary>
    /// Puts the chosen path in imagePathTextBox for Save to copy later, and previews the image
    /// straight away. The old background image is disposed before it is replaced. A cancelled
    /// dialog changes nothing.
    /// </summary>
    private void browseButton_Click(object sender, EventArgs e)
    {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.Filter = ResourceStrings.ResolveString(-146123106);
        openFileDialog.Multiselect = false;
        openFileDialog.Title = AppDefaults.GetProductTitle() + ResourceStrings.ResolveString(-146120907);
        if (openFileDialog.ShowDialog() != DialogResult.OK)
        {
            return;
        }
        imagePathTextBox.Text = openFileDialog.FileName;
        if (markerPictureBox.BackgroundImage != null)
        {
            markerPictureBox.BackgroundImage.Dispose();
        }
        Image backgroundImage = Image.FromFile(imagePathTextBox.Text);
        markerPictureBox.BackgroundImage = backgroundImage;
        markerPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
        markerPictureBox.BorderStyle = BorderStyle.FixedSingle;
    }


    /// <summary>
    /// The two fixed choices disable the custom inputs, set a fixed preview size and marker size,
    /// and move the marker to the origin. The custom choice only enables the inputs. Its size is
    /// applied by ResizePagePanel when applySizeButton is clicked.
    /// </summary>
    private void ApplyPaperSize()
    {
        if (paperSizeComboBox.SelectedItem.ToString() == ResourceStrings.ResolveString(-146141920))
        {
            widthTextBox.Enabled = false;
            heightTextBox.Enabled = false;
            applySizeButton.Enabled = false;
            markerPictureBox.Location = new Point(0, 0);
            pagePanel.Width = 202;
            pagePanel.Height = 286;
            markerPictureBox.Width=26;
            markerPictureBox.Height = 37;
            return;
        }
        if (paperSizeComboBox.SelectedItem.ToString() == ResourceStrings.ResolveString(-146141733))
        {
            widthTextBox.Enabled = false;
            heightTextBox.Enabled = false;
            applySizeButton.Enabled = false;
            markerPictureBox.Location = new Point(0, 0);
            pagePanel.Width = 208;
            pagePanel.Height = 269;
            markerPictureBox.Width = 26;
            markerPictureBox.Height = 37;
            return;
        }
        if (paperSizeComboBox.SelectedItem.ToString() == ResourceStrings.ResolveString(-146141738))
        {
            widthTextBox.Enabled = true;
            heightTextBox.Enabled = true;
            applySizeButton.Enabled = true;
        }
    }

    /// <summary>
    /// Fits the typed proportions into at most 202x286 pixels. Example: width 10 and height 5 give
    /// 202x101. Width 10 and height 20 give 143x286. Equal sides give 202x202.
    /// </summary>
    private void ResizePagePanel()
    {
        double previewWidth = 0.0;
        double previewHeight = 0.0;
        double width = SettingConverter.ToDouble(widthTextBox.Text);
        double height =SettingConverter.ToDouble(heightTextBox.Text);
        if (width == 0.0 || height == 0.0)
        {
            if (paperSizeComboBox.SelectedIndex == 2)
            {
                MessageBox.Show(ResourceStrings.ResolveString(-146141873), ResourceStrings.ResolveString(-146117172), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        if (width >= 36.0 || height >= 36.0)
        {
            if (paperSizeComboBox.SelectedIndex == 2)
            {
                MessageBox.Show(ResourceStrings.ResolveString(-146141925), ResourceStrings.ResolveString(-146117172), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        if (width > height)
        {
            previewWidth = 202.0;
            previewHeight = height * 202.0 / width;
        }
        else if (height > width)
        {
            previewHeight = 286.0;
            previewWidth = width * 286.0 / height;
        }
        else if (width == height)
        {
            previewWidth = 202.0;
            previewHeight = 202.0;
        }
        // Only the taller-than-wide branch can exceed 202. Example: width 9 and height 10 first
        // give 257.4x286, which is clamped to 202x224.4 and rounds to 202x224.
        if (previewWidth > 202.0)
        {
            previewWidth = 202.0;
            previewHeight = height * 202.0 / width;
        }
        if (previewHeight > 286.0)
        {
            previewHeight = 286.0;
            previewWidth = width * 286.0 / height;
        }
        // Convert.ToInt32 rounds to the nearest integer, with halves going to the even number.
        pagePanel.Width = Convert.ToInt32(previewWidth);
        pagePanel.Height = Convert.ToInt32(previewHeight);
        // Any marker position from before is dropped, because it may lie outside the resized
        // panel.
        markerPictureBox.Location = new Point(0, 0);
    }

    private void manualModeCheckBox_CheckStateChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Checking this box clears all four mode boxes and hides the manual value controls. Unchecking
    /// it leaves the other boxes as they are. Its text box shows only while it is checked.
    /// </summary>
    private void alternateModeCheckBox_Click(object sender, EventArgs e)
    {
        if (alternateModeCheckBox.Checked)
        {
            modeCCheckBox.Checked = false;
            modeBCheckBox.Checked = false;
            manualModeCheckBox.Checked = false;
            modeACheckBox.Checked = false;
            manualValueLabel.Visible = false;
            manualValueTextBox.Visible = false;
        }
        if (alternateModeCheckBox.Visible && alternateModeCheckBox.Checked)
        {
            modeBCheckBox.Checked = false;
        }
        alternateModeTextBox.Visible = alternateModeCheckBox.Checked;
    }

    private void manualModeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Disposes the designer container, which holds the ToolTip, and then the form and its child
    /// controls through the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree. The preview starts at 202x286 with the marker inside it.
    /// pageShadowPanel is added after pagePanel, so it sits behind the preview. The mode check
    /// boxes are plain check boxes, so any exclusion between them comes only from the click
    /// handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.useBackgroundCheckBox = new CheckBox();
        this.paperSizeLabel = new Label();
        this.paperSizeComboBox = new ComboBox();
        this.widthLabel = new Label();
        this.widthTextBox = new TextBox();
        this.heightLabel = new Label();
        this.heightTextBox = new TextBox();
        this.widthUnitLabel = new Label();
        this.heightUnitLabel = new Label();
        this.customSizePanel = new Panel();
        this.applySizeButton = new Button();
        this.mainGroupBox = new GroupBox();
        this.windowWidthTextBox = new TextBox();
        this.windowWidthLabel = new Label();
        this.hideReasonCheckBox = new CheckBox();
        this.hideLocationCheckBox = new CheckBox();
        this.hideDateCheckBox = new CheckBox();
        this.hideSignerNameCheckBox = new CheckBox();
        this.imagePathTextBox = new TextBox();
        this.manualValueLabel = new Label();
        this.browseButton = new Button();
        this.manualValueTextBox = new TextBox();
        this.closeButton = new Button();
        this.saveButton = new Button();
        this.bottomRightRadioButton = new RadioButton();
        this.bottomLeftRadioButton = new RadioButton();
        this.topRightRadioButton = new RadioButton();
        this.topLeftRadioButton = new RadioButton();
        this.pagePanel = new Panel();
        this.markerPictureBox = new PictureBox();
        this.pageShadowPanel = new Panel();
        this.allowOfflineCheckBox = new CheckBox();
        this.alternateModeTextBox = new TextBox();
        this.alternateModeCheckBox = new CheckBox();
        this.manualModeCheckBox = new CheckBox();
        this.modeCCheckBox = new CheckBox();
        this.modeBCheckBox = new CheckBox();
        this.modeACheckBox = new CheckBox();
        this.toolTip = new ToolTip(this.components);
        this.customSizePanel.SuspendLayout();
        this.mainGroupBox.SuspendLayout();
        this.pagePanel.SuspendLayout();
        ((ISupportInitialize)this.markerPictureBox).BeginInit();
        this.SuspendLayout();
        this.useBackgroundCheckBox.AutoSize = true;
        this.useBackgroundCheckBox.Location = new Point(16, 13);
        this.useBackgroundCheckBox.Name = ResourceStrings.ResolveString(-146141776);
        this.useBackgroundCheckBox.Size = new Size(125, 17);
        this.useBackgroundCheckBox.TabIndex = 0;
        this.useBackgroundCheckBox.Text = ResourceStrings.ResolveString(-146123368);
        this.useBackgroundCheckBox.UseVisualStyleBackColor = true;
        this.useBackgroundCheckBox.CheckedChanged += new EventHandler(this.useBackgroundCheckBox_CheckedChanged);
        this.paperSizeLabel.Location = new Point(8, 41);
        this.paperSizeLabel.Name = ResourceStrings.ResolveString(-146117739);
        this.paperSizeLabel.Size = new Size(80, 20);
        this.paperSizeLabel.TabIndex = 1;
        this.paperSizeLabel.Text = ResourceStrings.ResolveString(-146141791);
        this.paperSizeComboBox.FormattingEnabled = true;
        this.paperSizeComboBox.Items.AddRange(new object[]
        {
            ResourceStrings.ResolveString(-146141920),
            ResourceStrings.ResolveString(-146141733),
            ResourceStrings.ResolveString(-146141738)
        });
        this.paperSizeComboBox.Location = new Point(73, 39);
        this.paperSizeComboBox.Name = ResourceStrings.ResolveString(-146144685);
        this.paperSizeComboBox.Size = new Size(81, 21);
        this.paperSizeComboBox.TabIndex = 2;
        this.paperSizeComboBox.Text = ResourceStrings.ResolveString(-146141738);
        this.paperSizeComboBox.SelectedIndexChanged += new EventHandler(this.paperSizeComboBox_SelectedIndexChanged);
        this.widthLabel.Location = new Point(4, 6);
        this.widthLabel.Name = ResourceStrings.ResolveString(-146144703);
        this.widthLabel.Size = new Size(35, 16);
        this.widthLabel.TabIndex = 3;
        this.widthLabel.Text = ResourceStrings.ResolveString(-146144642);
        this.widthTextBox.Location = new Point(40, 3);
        this.widthTextBox.Name = ResourceStrings.ResolveString(-146144662);
        this.widthTextBox.Size = new Size(38, 20);
        this.widthTextBox.TabIndex = 4;
        this.heightLabel.Location = new Point(124, 7);
        this.heightLabel.Name = ResourceStrings.ResolveString(-146144739);
        this.heightLabel.Size = new Size(39, 16);
        this.heightLabel.TabIndex = 5;
        this.heightLabel.Text = ResourceStrings.ResolveString(-146144755);
        this.heightTextBox.Location = new Point(165, 4);
        this.heightTextBox.Name = ResourceStrings.ResolveString(-146144712);
        this.heightTextBox.Size = new Size(38, 20);
        this.heightTextBox.TabIndex = 6;
        this.widthUnitLabel.Location = new Point(78, 7);
        this.widthUnitLabel.Name = ResourceStrings.ResolveString(-146118363);
        this.widthUnitLabel.Size = new Size(44, 16);
        this.widthUnitLabel.TabIndex = 7;
        this.widthUnitLabel.Text = ResourceStrings.ResolveString(-146144726);
        this.heightUnitLabel.Location = new Point(204, 7);
        this.heightUnitLabel.Name = ResourceStrings.ResolveString(-146117646);
        this.heightUnitLabel.Size = new Size(47, 16);
        this.heightUnitLabel.TabIndex = 8;
        this.heightUnitLabel.Text = ResourceStrings.ResolveString(-146144726);
        this.customSizePanel.Controls.Add(this.applySizeButton);
        this.customSizePanel.Controls.Add(this.widthTextBox);
        this.customSizePanel.Controls.Add(this.heightUnitLabel);
        this.customSizePanel.Controls.Add(this.widthLabel);
        this.customSizePanel.Controls.Add(this.widthUnitLabel);
        this.customSizePanel.Controls.Add(this.heightLabel);
        this.customSizePanel.Controls.Add(this.heightTextBox);
        this.customSizePanel.Location = new Point(161, 35);
        this.customSizePanel.Name = ResourceStrings.ResolveString(-146126514);
        this.customSizePanel.Size = new Size(314, 27);
        this.customSizePanel.TabIndex = 9;
        this.applySizeButton.BackColor = SystemColors.GradientActiveCaption;
        this.applySizeButton.FlatAppearance.BorderColor = Color.SteelBlue;
        this.applySizeButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
        this.applySizeButton.FlatStyle = FlatStyle.Flat;
        this.applySizeButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 10f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.applySizeButton.Location = new Point(251, 2);
        this.applySizeButton.Name = ResourceStrings.ResolveString(-146144549);
        this.applySizeButton.Size = new Size(60, 22);
        this.applySizeButton.TabIndex = 9;
        this.applySizeButton.Text = ResourceStrings.ResolveString(-146144566);
        this.applySizeButton.UseVisualStyleBackColor = false;
        this.applySizeButton.Click += new EventHandler(this.applySizeButton_Click);
        this.mainGroupBox.Controls.Add(this.windowWidthTextBox);
        this.mainGroupBox.Controls.Add(this.windowWidthLabel);
        this.mainGroupBox.Controls.Add(this.hideReasonCheckBox);
        this.mainGroupBox.Controls.Add(this.hideLocationCheckBox);
        this.mainGroupBox.Controls.Add(this.hideDateCheckBox);
        this.mainGroupBox.Controls.Add(this.hideSignerNameCheckBox);
        this.mainGroupBox.Controls.Add(this.imagePathTextBox);
        this.mainGroupBox.Controls.Add(this.manualValueLabel);
        this.mainGroupBox.Controls.Add(this.browseButton);
        this.mainGroupBox.Controls.Add(this.manualValueTextBox);
        this.mainGroupBox.Controls.Add(this.closeButton);
        this.mainGroupBox.Controls.Add(this.saveButton);
        this.mainGroupBox.Controls.Add(this.bottomRightRadioButton);
        this.mainGroupBox.Controls.Add(this.bottomLeftRadioButton);
        this.mainGroupBox.Controls.Add(this.topRightRadioButton);
        this.mainGroupBox.Controls.Add(this.topLeftRadioButton);
        this.mainGroupBox.Controls.Add(this.pagePanel);
        this.mainGroupBox.Controls.Add(this.pageShadowPanel);
        this.mainGroupBox.Controls.Add(this.allowOfflineCheckBox);
        this.mainGroupBox.Controls.Add(this.alternateModeTextBox);
        this.mainGroupBox.Controls.Add(this.alternateModeCheckBox);
        this.mainGroupBox.Controls.Add(this.manualModeCheckBox);
        this.mainGroupBox.Controls.Add(this.modeCCheckBox);
        this.mainGroupBox.Controls.Add(this.modeBCheckBox);
        this.mainGroupBox.Controls.Add(this.modeACheckBox);
        this.mainGroupBox.Controls.Add(this.paperSizeComboBox);
        this.mainGroupBox.Controls.Add(this.useBackgroundCheckBox);
        this.mainGroupBox.Controls.Add(this.customSizePanel);
        this.mainGroupBox.Controls.Add(this.paperSizeLabel);
        this.mainGroupBox.Location = new Point(3, 2);
        this.mainGroupBox.Name = ResourceStrings.ResolveString(-146144517);
        this.mainGroupBox.Size = new Size(490, 462);
        this.mainGroupBox.TabIndex = 10;
        this.mainGroupBox.TabStop = false;
        this.windowWidthTextBox.Location = new Point(165, 368);
        this.windowWidthTextBox.Name = ResourceStrings.ResolveString(-146144533);
        this.windowWidthTextBox.Size = new Size(49, 20);
        this.windowWidthTextBox.TabIndex = 10;
        this.windowWidthLabel.AutoSize = true;
        this.windowWidthLabel.Location = new Point(16, 368);
        this.windowWidthLabel.Name = ResourceStrings.ResolveString(-146144624);
        this.windowWidthLabel.Size = new Size(147, 13);
        this.windowWidthLabel.TabIndex = 32;
        this.windowWidthLabel.Text = ResourceStrings.ResolveString(-146144636);
        this.hideReasonCheckBox.AutoSize = true;
        this.hideReasonCheckBox.Location = new Point(19, 344);
        this.hideReasonCheckBox.Name = ResourceStrings.ResolveString(-146144424);
        this.hideReasonCheckBox.Size = new Size(138, 17);
        this.hideReasonCheckBox.TabIndex = 31;
        this.hideReasonCheckBox.Text = ResourceStrings.ResolveString(-146144436);
        this.hideReasonCheckBox.UseVisualStyleBackColor = true;
        this.hideLocationCheckBox.AutoSize = true;
        this.hideLocationCheckBox.Location = new Point(19, 318);
        this.hideLocationCheckBox.Name = ResourceStrings.ResolveString(-146144408);
        this.hideLocationCheckBox.Size = new Size(142, 17);
        this.hideLocationCheckBox.TabIndex = 30;
        this.hideLocationCheckBox.Text = ResourceStrings.ResolveString(-146144482);
        this.hideLocationCheckBox.UseVisualStyleBackColor = true;
        this.hideDateCheckBox.AutoSize = true;
        this.hideDateCheckBox.Location = new Point(19, 295);
        this.hideDateCheckBox.Name = ResourceStrings.ResolveString(-146144452);
        this.hideDateCheckBox.Size = new Size(124, 17);
        this.hideDateCheckBox.TabIndex = 29;
        this.hideDateCheckBox.Text = ResourceStrings.ResolveString(-146144466);
        this.hideDateCheckBox.UseVisualStyleBackColor = true;
        this.hideSignerNameCheckBox.AutoSize = true;
        this.hideSignerNameCheckBox.Location = new Point(19, 272);
        this.hideSignerNameCheckBox.Name = ResourceStrings.ResolveString(-146144312);
        this.hideSignerNameCheckBox.Size = new Size(176, 17);
        this.hideSignerNameCheckBox.TabIndex = 28;
        this.hideSignerNameCheckBox.Text = ResourceStrings.ResolveString(-146144270);
        this.hideSignerNameCheckBox.UseVisualStyleBackColor = true;
        this.imagePathTextBox.Location = new Point(194, 13);
        this.imagePathTextBox.Name = ResourceStrings.ResolveString(-146144362);
        this.imagePathTextBox.Size = new Size(204, 20);
        this.imagePathTextBox.TabIndex = 27;
        this.imagePathTextBox.Visible = false;
        this.manualValueLabel.Location = new Point(28, 164);
        this.manualValueLabel.Name = ResourceStrings.ResolveString(-146144323);
        this.manualValueLabel.Size = new Size(83, 16);
        this.manualValueLabel.TabIndex = 26;
        this.manualValueLabel.Text = ResourceStrings.ResolveString(-146144339);
        this.toolTip.SetToolTip(this.manualValueLabel, ResourceStrings.ResolveString(-146145200));
        this.manualValueLabel.Visible = false;
        this.browseButton.BackColor = SystemColors.GradientActiveCaption;
        this.browseButton.FlatAppearance.BorderColor = Color.SteelBlue;
        this.browseButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
        this.browseButton.FlatStyle = FlatStyle.Flat;
        this.browseButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.browseButton.Location = new Point(412, 13);
        this.browseButton.Name = ResourceStrings.ResolveString(-146145179);
        this.browseButton.Size = new Size(55, 21);
        this.browseButton.TabIndex = 25;
        this.browseButton.Text = ResourceStrings.ResolveString(-146123526);
        this.browseButton.UseVisualStyleBackColor = false;
        this.browseButton.Visible = false;
        this.browseButton.Click += new EventHandler(this.browseButton_Click);
        this.manualValueTextBox.Location = new Point(115, 161);
        this.manualValueTextBox.Name = ResourceStrings.ResolveString(-146145259);
        this.manualValueTextBox.Size = new Size(99, 20);
        this.manualValueTextBox.TabIndex = 24;
        this.toolTip.SetToolTip(this.manualValueTextBox, ResourceStrings.ResolveString(-146145200));
        this.manualValueTextBox.Visible = false;
        this.closeButton.BackColor = SystemColors.GradientActiveCaption;
        this.closeButton.FlatAppearance.BorderColor = Color.SteelBlue;
        this.closeButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
        this.closeButton.FlatStyle = FlatStyle.Flat;
        this.closeButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.closeButton.Location = new Point(359, 431);
        this.closeButton.Name = ResourceStrings.ResolveString(-146125167);
        this.closeButton.Size = new Size(120, 23);
        this.closeButton.TabIndex = 23;
        this.closeButton.Text = ResourceStrings.ResolveString(-146127108);
        this.closeButton.UseVisualStyleBackColor = false;
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        this.saveButton.BackColor = SystemColors.GradientActiveCaption;
        this.saveButton.FlatAppearance.BorderColor = Color.SteelBlue;
        this.saveButton.FlatAppearance.MouseOverBackColor = Color.NavajoWhite;
        this.saveButton.FlatStyle = FlatStyle.Flat;
        this.saveButton.Font = new Font(ResourceStrings.ResolveString(-146125115), 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.saveButton.Location = new Point(226, 431);
        this.saveButton.Name = ResourceStrings.ResolveString(-146145275);
        this.saveButton.Size = new Size(122, 23);
        this.saveButton.TabIndex = 22;
        this.saveButton.Text = ResourceStrings.ResolveString(-146145240);
        this.saveButton.UseVisualStyleBackColor = false;
        this.saveButton.Click += new EventHandler(this.saveButton_Click);
        this.bottomRightRadioButton.AutoSize = true;
        this.bottomRightRadioButton.CheckAlign = ContentAlignment.MiddleRight;
        this.bottomRightRadioButton.Location = new Point(376, 401);
        this.bottomRightRadioButton.Name = ResourceStrings.ResolveString(-146145060);
        this.bottomRightRadioButton.Size = new Size(86, 17);
        this.bottomRightRadioButton.TabIndex = 21;
        this.bottomRightRadioButton.TabStop = true;
        this.bottomRightRadioButton.Text = ResourceStrings.ResolveString(-146145085);
        this.bottomRightRadioButton.UseVisualStyleBackColor = true;
        this.bottomRightRadioButton.CheckedChanged += new EventHandler(this.bottomRightRadioButton_CheckedChanged);
        this.bottomLeftRadioButton.AutoSize = true;
        this.bottomLeftRadioButton.Location = new Point(223, 401);
        this.bottomLeftRadioButton.Name = ResourceStrings.ResolveString(-146145036);
        this.bottomLeftRadioButton.Size = new Size(79, 17);
        this.bottomLeftRadioButton.TabIndex = 20;
        this.bottomLeftRadioButton.TabStop = true;
        this.bottomLeftRadioButton.Text = ResourceStrings.ResolveString(-146145128);
        this.bottomLeftRadioButton.UseVisualStyleBackColor = true;
        this.bottomLeftRadioButton.CheckedChanged += new EventHandler(this.bottomLeftRadioButton_CheckedChanged);
        this.topRightRadioButton.AutoSize = true;
        this.topRightRadioButton.CheckAlign = ContentAlignment.MiddleRight;
        this.topRightRadioButton.Location = new Point(390, 80);
        this.topRightRadioButton.Name = ResourceStrings.ResolveString(-146145142);
        this.topRightRadioButton.Size = new Size(72, 17);
        this.topRightRadioButton.TabIndex = 19;
        this.topRightRadioButton.TabStop = true;
        this.topRightRadioButton.Text = ResourceStrings.ResolveString(-146145092);
        this.topRightRadioButton.UseVisualStyleBackColor = true;
        this.topRightRadioButton.CheckedChanged += new EventHandler(this.topRightRadioButton_CheckedChanged);
        this.topLeftRadioButton.AutoSize = true;
        this.topLeftRadioButton.Location = new Point(224, 80);
        this.topLeftRadioButton.Name = ResourceStrings.ResolveString(-146145108);
        this.topLeftRadioButton.Size = new Size(65, 17);
        this.topLeftRadioButton.TabIndex = 18;
        this.topLeftRadioButton.TabStop = true;
        this.topLeftRadioButton.Text = ResourceStrings.ResolveString(-146144929);
        this.topLeftRadioButton.UseVisualStyleBackColor = true;
        this.topLeftRadioButton.CheckedChanged += new EventHandler(this.topLeftRadioButton_CheckedChanged);
        this.pagePanel.Controls.Add(this.markerPictureBox);
        this.pagePanel.Location = new Point(242, 106);
        this.pagePanel.Name = ResourceStrings.ResolveString(-146144948);
        this.pagePanel.Size = new Size(202, 286);
        this.pagePanel.TabIndex = 0;
        this.markerPictureBox.BackColor = SystemColors.ControlDarkDark;
        this.markerPictureBox.Location = new Point(14, 238);
        this.markerPictureBox.Name = ResourceStrings.ResolveString(-146126491);
        this.markerPictureBox.Size = new Size(26, 37);
        this.markerPictureBox.TabIndex = 0;
        this.markerPictureBox.TabStop = false;
        this.pageShadowPanel.BackColor = Color.Silver;
        this.pageShadowPanel.Location = new Point(224, 100);
        this.pageShadowPanel.Name = ResourceStrings.ResolveString(-146144900);
        this.pageShadowPanel.Size = new Size(237, 298);
        this.pageShadowPanel.TabIndex = 17;
        this.allowOfflineCheckBox.AutoSize = true;
        this.allowOfflineCheckBox.Location = new Point(19, 232);
        this.allowOfflineCheckBox.Name = ResourceStrings.ResolveString(-146144916);
        this.allowOfflineCheckBox.Size = new Size(103, 17);
        this.allowOfflineCheckBox.TabIndex = 16;
        this.allowOfflineCheckBox.Text = ResourceStrings.ResolveString(-146145004);
        this.allowOfflineCheckBox.UseVisualStyleBackColor = true;
        this.allowOfflineCheckBox.TextChanged += new EventHandler(this.allowOfflineCheckBox_TextChanged);
        this.allowOfflineCheckBox.CheckStateChanged += new EventHandler(this.allowOfflineCheckBox_CheckStateChanged);
        this.allowOfflineCheckBox.CheckedChanged += new EventHandler(this.allowOfflineCheckBox_CheckedChanged);
        this.alternateModeTextBox.Location = new Point(53, 204);
        this.alternateModeTextBox.Name = ResourceStrings.ResolveString(-146144961);
        this.alternateModeTextBox.Size = new Size(150, 20);
        this.alternateModeTextBox.TabIndex = 15;
        this.alternateModeTextBox.Visible = false;
        this.alternateModeCheckBox.AutoSize = true;
        this.alternateModeCheckBox.Location = new Point(19, 183);
        this.alternateModeCheckBox.Name = ResourceStrings.ResolveString(-146144986);
        this.alternateModeCheckBox.Size = new Size(179, 17);
        this.alternateModeCheckBox.TabIndex = 14;
        this.alternateModeCheckBox.Text = ResourceStrings.ResolveString(-146144831);
        this.alternateModeCheckBox.UseVisualStyleBackColor = true;
        this.alternateModeCheckBox.Click += new EventHandler(this.alternateModeCheckBox_Click);
        this.alternateModeCheckBox.CheckedChanged += new EventHandler(this.alternateModeCheckBox_CheckedChanged);
        this.manualModeCheckBox.AutoSize = true;
        this.manualModeCheckBox.Location = new Point(19, 142);
        this.manualModeCheckBox.Name = ResourceStrings.ResolveString(-146144795);
        this.manualModeCheckBox.Size = new Size(130, 17);
        this.manualModeCheckBox.TabIndex = 13;
        this.manualModeCheckBox.Text = ResourceStrings.ResolveString(-146144895);
        this.manualModeCheckBox.UseVisualStyleBackColor = true;
        this.manualModeCheckBox.CheckStateChanged += new EventHandler(this.manualModeCheckBox_CheckStateChanged);
        this.manualModeCheckBox.Click += new EventHandler(this.manualModeCheckBox_Click);
        this.manualModeCheckBox.CheckedChanged += new EventHandler(this.manualModeCheckBox_CheckedChanged);
        this.modeCCheckBox.AutoSize = true;
        this.modeCCheckBox.Location = new Point(19, 118);
        this.modeCCheckBox.Name = ResourceStrings.ResolveString(-146144853);
        this.modeCCheckBox.Size = new Size(122, 17);
        this.modeCCheckBox.TabIndex = 12;
        this.modeCCheckBox.Text = ResourceStrings.ResolveString(-146143660);
        this.modeCCheckBox.UseVisualStyleBackColor = true;
        this.modeCCheckBox.Click += new EventHandler(this.modeCCheckBox_Click);
        this.modeCCheckBox.CheckedChanged += new EventHandler(this.modeCCheckBox_CheckedChanged);
        this.modeBCheckBox.AutoSize = true;
        this.modeBCheckBox.Location = new Point(19, 94);
        this.modeBCheckBox.Name = ResourceStrings.ResolveString(-146119816);
        this.modeBCheckBox.Size = new Size(115, 17);
        this.modeBCheckBox.TabIndex = 11;
        this.modeBCheckBox.Text = ResourceStrings.ResolveString(-146143617);
        this.modeBCheckBox.UseVisualStyleBackColor = true;
        this.modeBCheckBox.Click += new EventHandler(this.modeBCheckBox_Click);
        this.modeACheckBox.AutoSize = true;
        this.modeACheckBox.Location = new Point(19, 70);
        this.modeACheckBox.Name = ResourceStrings.ResolveString(-146143641);
        this.modeACheckBox.Size = new Size(114, 17);
        this.modeACheckBox.TabIndex = 10;
        this.modeACheckBox.Text = ResourceStrings.ResolveString(-146143744);
        this.modeACheckBox.UseVisualStyleBackColor = true;
        this.modeACheckBox.Click += new EventHandler(this.modeACheckBox_Click);
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(492, 467);
        this.Controls.Add(this.mainGroupBox);
        this.Name = ResourceStrings.ResolveString(-146143701);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = ResourceStrings.ResolveString(-146118430);
        this.Load += new EventHandler(this.PhotoLayoutForm_Load);
        this.customSizePanel.ResumeLayout(false);
        this.customSizePanel.PerformLayout();
        this.mainGroupBox.ResumeLayout(false);
        this.mainGroupBox.PerformLayout();
        this.pagePanel.ResumeLayout(false);
        ((ISupportInitialize)this.markerPictureBox).EndInit();
        this.ResumeLayout(false);
    }
}
