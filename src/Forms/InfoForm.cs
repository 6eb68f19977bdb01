/*
 * Shows a fixed-size tool window with a bold title, a build-information label and a
 * registered-user label. InitializeComponent creates the four labels with placeholder text. The
 * Load handler then replaces the build and user text with strings joined from ResourceStrings
 * entries, so what appears on screen comes from that lookup rather than from the designer values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class InfoForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label lblBuildInfo;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Label lblRegisteredTo;
    private System.Windows.Forms.Label lUserName;

    public InfoForm()
    {
        InitializeComponent();
    }

    private void InfoForm_Load(object sender, EventArgs e)
    {

        // Starts empty and appends nine resolved pieces in order; the label shows them joined with
        // no separator added here.
        string buildinfo = string.Empty;
        buildinfo += ResourceStrings.ResolveString(-146119709);
        buildinfo += ResourceStrings.ResolveString(-146120616);
        buildinfo += ResourceStrings.ResolveString(-146120651);
        buildinfo += ResourceStrings.ResolveString(-146120542);
        buildinfo += ResourceStrings.ResolveString(-146120435);
        buildinfo += ResourceStrings.ResolveString(-146120213);
        buildinfo += ResourceStrings.ResolveString(-146119046);
        buildinfo += ResourceStrings.ResolveString(-146118965);
        buildinfo += ResourceStrings.ResolveString(-146119007);
        
        this.lblBuildInfo.Text = buildinfo;

        this.lUserName.Text = ResourceStrings.ResolveString(-146118808);
        this.lUserName.Text += ResourceStrings.ResolveString(-146118694);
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
        this.lblBuildInfo = new System.Windows.Forms.Label();
        this.lblTitle = new System.Windows.Forms.Label();
        this.lblRegisteredTo = new System.Windows.Forms.Label();
        this.lUserName = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // lblBuildInfo
        // 
        this.lblBuildInfo.AutoSize = true;
        this.lblBuildInfo.Location = new System.Drawing.Point(22, 32);
        this.lblBuildInfo.Name = ResourceStrings.ResolveString(-146128406);
        this.lblBuildInfo.Size = new System.Drawing.Size(35, 13);
        this.lblBuildInfo.TabIndex = 0;
        this.lblBuildInfo.Text = ResourceStrings.ResolveString(-146128406);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125461), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitle.Location = new System.Drawing.Point(7, 9);
        this.lblTitle.Name = ResourceStrings.ResolveString(-146127292);
        this.lblTitle.Size = new System.Drawing.Size(160, 13);
        this.lblTitle.TabIndex = 1;
        this.lblTitle.Text = ResourceStrings.ResolveString(-146118756);
        // 
        // lblRegisteredTo
        // 
        this.lblRegisteredTo.AutoSize = true;
        this.lblRegisteredTo.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125461), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblRegisteredTo.Location = new System.Drawing.Point(7, 176);
        this.lblRegisteredTo.Name = ResourceStrings.ResolveString(-146125337);
        this.lblRegisteredTo.Size = new System.Drawing.Size(58, 13);
        this.lblRegisteredTo.TabIndex = 2;
        this.lblRegisteredTo.Text = ResourceStrings.ResolveString(-146118723);
        // 
        // lUserName
        // 
        this.lUserName.AutoSize = true;
        this.lUserName.Location = new System.Drawing.Point(22, 192);
        this.lUserName.Name = ResourceStrings.ResolveString(-146118742);
        this.lUserName.Size = new System.Drawing.Size(35, 13);
        this.lUserName.TabIndex = 3;
        this.lUserName.Text = ResourceStrings.ResolveString(-146126348);
        // 
        // InfoForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
        this.ClientSize = new System.Drawing.Size(650, 235);
        this.Controls.Add(this.lUserName);
        this.Controls.Add(this.lblRegisteredTo);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.lblBuildInfo);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = ResourceStrings.ResolveString(-146119926);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.ResolveString(-146118746);
        this.Load += new System.EventHandler(this.InfoForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
