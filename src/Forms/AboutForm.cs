using System.Windows.Forms;

public sealed partial class AboutForm : System.Windows.Forms.Form
{
    private System.Windows.Forms.WebBrowser webBrowser1;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.LinkLabel linkLabel2;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;

    public AboutForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// components is null when the designer added nothing that needs disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only managed components are released, and only when disposing is true; base.Dispose runs
        // on both paths.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
