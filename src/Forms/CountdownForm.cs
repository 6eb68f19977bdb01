using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;
using System.Data;
using Telerik.WinControls.Enumerations;
using Microsoft.Win32;

public sealed partial class CountdownForm : RadForm
{
    public int Factor;
    private int iICnt;

    private System.ComponentModel.IContainer components;
    private Timer timer1;
    private RadButton btnEmail;
    private RadGroupBox radGroupBox1;
    private MasterGridViewTemplate masterTemplate;
    private RadLabel radLabel1;
    private RootRadElement rootRadElement1;
    private RadGridView dgList;
    public DataTable Records = new DataTable();

    public CountdownForm()
    {
        InitializeComponent();
    }

    private void CountdownForm_Load(object sender, EventArgs e)
    {
        this.Text = "Email : " + SettingsStore.GetReportEmail() + " 작성중";
        BindGrid();
        iICnt = Factor * 5;
        radLabel1.Text = string.Empty;
    }

    public void BindGrid()
    {
        dgList.DataSource = Records;
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
        if (iICnt <= 0)
        {
            timer1.Stop();
            ((MainForm)Owner).SuppressPreview = true;
            Close();
        }
        else
        {
            radLabel1.Text = "메일 발송중 입니다. 기다려 주세오 (" + iICnt + "초)";
        }

        Application.DoEvents();
        iICnt--;
    }

    private void CountdownForm_Shown(object sender, EventArgs e)
    {
        btnEmail.Enabled = false;
        timer1.Start();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
