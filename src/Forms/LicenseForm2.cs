using System;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using System.Security.Claims;

public sealed partial class LicenseForm2 : System.Windows.Forms.Form
{
    private System.Windows.Forms.WebBrowser webBrowser1;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblImportedTitle;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox textBox2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox textBox3;
    private System.Windows.Forms.TextBox textBox4;
    private System.Windows.Forms.TextBox textBox5;
    private System.Windows.Forms.TextBox textBox6;
    private System.Windows.Forms.TextBox textBox7;
    private System.Windows.Forms.TextBox textBox8;
    private System.Windows.Forms.TextBox textBox9;
    private System.Windows.Forms.TextBox textBox10;
    private System.Windows.Forms.TextBox textBox11;
    private System.Windows.Forms.TextBox textBox12;
    private System.Windows.Forms.TextBox textBox13;
    private System.Windows.Forms.TextBox textBox14;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.TextBox textBox15;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.TextBox textBox16;
    private System.Windows.Forms.TextBox txtSerialNumber;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private chkform.FormCheck formCheck1;
    private System.Windows.Forms.RadioButton rdoInValid;
    private System.Windows.Forms.RadioButton rdoValid;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.Button button3;
    private chkform.FormCheck formCheck2;
    /// <summary>
    /// Holds cn after replaceSpecialCharater; it stays empty until the constructor runs.
    /// </summary>
    private string m_strImportedCertificateSerialNumber = string.Empty;

    /// <summary>
    /// cn must not be null, because ToUpper would throw a NullReferenceException before any field
    /// is set.
    /// </summary>
    public LicenseForm2(string cn, bool importStatus)
    {
        InitializeComponent();
        lblImportedTitle.Text = cn.ToUpper();
        // The title and the serial field show the uppercased cn. The stored serial number comes
        // from the original cn, not from this uppercased text.
        txtSerialNumber.Text = cn.ToUpper();
        // The serial number is display-only here, so the user cannot edit the value that was
        // passed in.
        txtSerialNumber.ReadOnly = true;
        m_strImportedCertificateSerialNumber = Activation.replaceSpecialCharater(cn);
        // importStatus decides which radio button is checked. The other button keeps the state the
        // designer gave it.
        if (importStatus)
        {
            rdoValid.Checked = true;
        }
        else
        {
            rdoInValid.Checked = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components is null when no designer component needs disposal; base.Dispose still runs
        // either way.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
