using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class LicenseForm : Form
{
    private IContainer components;

    private Panel buttonPanel;

    private Label infoLabel;

    private Button openPrimaryButton;

    private Button openSecondaryButton;
    private Button closeButton;
    private TextBox messageTextBox;
    public LicenseForm()
    {
        InitializeComponent();
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));

        buttonPanel = new System.Windows.Forms.Panel();
        closeButton = new System.Windows.Forms.Button();
        openSecondaryButton = new System.Windows.Forms.Button();
        openPrimaryButton = new System.Windows.Forms.Button();
        infoLabel = new System.Windows.Forms.Label();
        messageTextBox = new System.Windows.Forms.TextBox();
        buttonPanel.SuspendLayout();
        SuspendLayout();
        buttonPanel.Controls.Add(closeButton);
        buttonPanel.Controls.Add(openSecondaryButton);
        buttonPanel.Controls.Add(openPrimaryButton);
        buttonPanel.Controls.Add(infoLabel);
        buttonPanel.Location = new System.Drawing.Point(-3, 241);
        buttonPanel.Name = ResourceStrings.ResolveString(-146113178);
        buttonPanel.Size = new System.Drawing.Size(446, 35);
        buttonPanel.TabIndex = 0;
        closeButton.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        closeButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
        closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        closeButton.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125115), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        closeButton.Location = new System.Drawing.Point(317, 5);
        closeButton.Name = ResourceStrings.ResolveString(-146117397);
        closeButton.Size = new System.Drawing.Size(86, 24);
        closeButton.TabIndex = 3;
        closeButton.Text = ResourceStrings.ResolveString(-146118518);
        closeButton.UseVisualStyleBackColor = false;
        closeButton.Click += new System.EventHandler(closeButton_Click);
        openSecondaryButton.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        openSecondaryButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        openSecondaryButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
        openSecondaryButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        openSecondaryButton.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125115), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        openSecondaryButton.Location = new System.Drawing.Point(174, 4);
        openSecondaryButton.Name = ResourceStrings.ResolveString(-146113258);
        openSecondaryButton.Size = new System.Drawing.Size(130, 24);
        openSecondaryButton.TabIndex = 2;
        openSecondaryButton.Text = ResourceStrings.ResolveString(-146113273);
        openSecondaryButton.UseVisualStyleBackColor = false;
        openSecondaryButton.Click += new System.EventHandler(openSecondaryButton_Click);
        openPrimaryButton.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        openPrimaryButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        openPrimaryButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
        openPrimaryButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        openPrimaryButton.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125115), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        openPrimaryButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        openPrimaryButton.Location = new System.Drawing.Point(9, 4);
        openPrimaryButton.Name = ResourceStrings.ResolveString(-146113245);
        openPrimaryButton.Size = new System.Drawing.Size(135, 24);
        openPrimaryButton.TabIndex = 1;
        openPrimaryButton.Text = ResourceStrings.ResolveString(-146113058);
        openPrimaryButton.UseVisualStyleBackColor = false;
        openPrimaryButton.Click += new System.EventHandler(openPrimaryButton_Click);
        infoLabel.AutoSize = true;
        infoLabel.Location = new System.Drawing.Point(150, 9);
        infoLabel.Name = ResourceStrings.ResolveString(-146128406);
        infoLabel.Size = new System.Drawing.Size(23, 13);
        infoLabel.TabIndex = 0;
        infoLabel.Text = ResourceStrings.ResolveString(-146113027);
        infoLabel.Click += new System.EventHandler(infoLabel_Click);
        messageTextBox.Location = new System.Drawing.Point(4, 1);
        messageTextBox.Multiline = true;
        messageTextBox.Name = ResourceStrings.ResolveString(-146113036);
        messageTextBox.Size = new System.Drawing.Size(431, 242);
        messageTextBox.TabIndex = 1;
        messageTextBox.Text = ResourceStrings.ResolveString(-146123751);
        messageTextBox.TextChanged += new System.EventHandler(messageTextBox_TextChanged);
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(438, 279);
        Controls.Add(messageTextBox);
        Controls.Add(buttonPanel);
        Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-146125141))));
        Name = ResourceStrings.ResolveString(-146113054);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = ResourceStrings.ResolveString(-146113144);
        Load += new System.EventHandler(LicenseForm_Load);
        buttonPanel.ResumeLayout(false);
        buttonPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    private void infoLabel_Click(object sender, EventArgs e)
    {

    }

    private void messageTextBox_TextChanged(object sender, EventArgs e)
    {

    }

    private void openPrimaryButton_Click(object sender, EventArgs e)
    {
        try
        {
            System.Diagnostics.Process.Start(Application.StartupPath + ResourceStrings.ResolveString(-146113091));
            Close();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146126964), MessageBoxButtons.OK, MessageBoxIcon.Hand);

        }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void openSecondaryButton_Click(object sender, EventArgs e)
    {
        try
        {
            System.Diagnostics.Process.Start(Application.StartupPath + ResourceStrings.ResolveString(-146113118));
            Close();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, AppDefaults.GetProductName() + ResourceStrings.ResolveString(-146126964), MessageBoxButtons.OK, MessageBoxIcon.Hand);

        }
    }

    private void LicenseForm_Load(object sender, EventArgs e)
    {
        this.messageTextBox.Text = ResourceStrings.ResolveString(-146116010);
    }
}
