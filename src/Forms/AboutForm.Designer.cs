public sealed partial class AboutForm
{
    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.button1 = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
        this.label1.Location = new System.Drawing.Point(20, 20);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(300, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = AppDefaults.GetProductName();
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(20, 45);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(300, 13);
        this.label2.TabIndex = 1;
        this.label2.Text = "Version " + System.Windows.Forms.Application.ProductVersion;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(20, 70);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(300, 13);
        this.label3.TabIndex = 2;
        this.label3.Text = "Copyright (C) 2020 Evnolix. All rights reserved.";
        // 
        // button1
        // 
        this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.button1.Location = new System.Drawing.Point(252, 105);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(75, 23);
        this.button1.TabIndex = 3;
        this.button1.Text = "Close";
        this.button1.UseVisualStyleBackColor = true;
        // 
        // AboutForm
        // 
        this.AcceptButton = this.button1;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button1;
        this.ClientSize = new System.Drawing.Size(344, 141);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.button1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AboutForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "About " + AppDefaults.GetProductName();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
