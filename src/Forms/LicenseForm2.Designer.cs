public sealed partial class LicenseForm2
{
    private void InitializeComponent()
    {
        this.lblImportedTitle = new System.Windows.Forms.Label();
        this.txtSerialNumber = new System.Windows.Forms.TextBox();
        this.rdoValid = new System.Windows.Forms.RadioButton();
        this.rdoInValid = new System.Windows.Forms.RadioButton();
        this.SuspendLayout();
        this.lblImportedTitle.AutoSize = true;
        this.lblImportedTitle.Location = new System.Drawing.Point(12, 12);
        this.lblImportedTitle.Name = "lblImportedTitle";
        this.lblImportedTitle.TabIndex = 0;
        this.txtSerialNumber.Location = new System.Drawing.Point(12, 36);
        this.txtSerialNumber.Name = "txtSerialNumber";
        this.txtSerialNumber.Size = new System.Drawing.Size(360, 20);
        this.txtSerialNumber.TabIndex = 1;
        this.rdoValid.AutoSize = true;
        this.rdoValid.Location = new System.Drawing.Point(12, 66);
        this.rdoValid.Name = "rdoValid";
        this.rdoValid.TabIndex = 2;
        this.rdoValid.Text = "Valid";
        this.rdoInValid.AutoSize = true;
        this.rdoInValid.Location = new System.Drawing.Point(120, 66);
        this.rdoInValid.Name = "rdoInValid";
        this.rdoInValid.TabIndex = 3;
        this.rdoInValid.Text = "Invalid";
        this.ClientSize = new System.Drawing.Size(384, 100);
        this.Controls.Add(this.lblImportedTitle);
        this.Controls.Add(this.txtSerialNumber);
        this.Controls.Add(this.rdoValid);
        this.Controls.Add(this.rdoInValid);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Name = "LicenseForm2";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Imported Certificate";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
