using System;
using System.Windows.Forms;

/// <summary>
/// The trial dialog shown at start-up while the copy is not registered.
/// </summary>
public sealed class ActivationDialog : Form
{
    public bool Registered;
    private Label infoLabel;
    private Button registerButton;
    private Button continueButton;
    private Button exitButton;

    public ActivationDialog()
    {
        AppDefaults.AllowAccess = false;
        this.infoLabel = new Label();
        this.registerButton = new Button();
        this.continueButton = new Button();
        this.exitButton = new Button();
        this.SuspendLayout();
        this.infoLabel.Location = new System.Drawing.Point(12, 12);
        this.infoLabel.Size = new System.Drawing.Size(336, 60);
        this.infoLabel.Text = "This is a trial copy of " + AppDefaults.GetProductName() + "." + Environment.NewLine
            + "Signings used: " + Activation.GetSignedCount() + " of " + AppDefaults.TimeoutMs + ".";
        this.registerButton.Location = new System.Drawing.Point(12, 80);
        this.registerButton.Text = "Register";
        this.registerButton.Click += new EventHandler(this.RegisterButton_Click);
        this.continueButton.Location = new System.Drawing.Point(140, 80);
        this.continueButton.Text = "Continue";
        this.continueButton.Enabled = !AppDefaults.IsTrialOver();
        this.continueButton.Click += new EventHandler(this.ContinueButton_Click);
        this.exitButton.Location = new System.Drawing.Point(268, 80);
        this.exitButton.Text = "Exit";
        this.exitButton.Click += new EventHandler(this.ExitButton_Click);
        this.ClientSize = new System.Drawing.Size(360, 115);
        this.Controls.AddRange(new Control[] { this.infoLabel, this.registerButton, this.continueButton, this.exitButton });
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = AppDefaults.GetProductName();
        this.ResumeLayout(false);
    }

    private void RegisterButton_Click(object sender, EventArgs e)
    {
        RegistrationForm form = new RegistrationForm(Environment.UserName);
        form.ShowDialog(this);
    }

    private void ContinueButton_Click(object sender, EventArgs e)
    {
        AppDefaults.AllowAccess = true;
        this.Close();
    }

    private void ExitButton_Click(object sender, EventArgs e)
    {
        AppDefaults.AllowAccess = false;
        this.Close();
    }
}
