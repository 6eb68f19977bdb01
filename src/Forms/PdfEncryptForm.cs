/*
 * Merges each PDF in a chosen folder with its matching cover pages and writes one result per
 * source file to an output folder, optionally re-saving each result with a random user password.
 * The three folder buttons fill the text boxes through folder dialogs, and btnMergePDF_Click reads
 * those boxes, so the boxes are the only state passed between steps. RunWithOptions sets the same
 * boxes directly and calls that handler. For each source file the handler lists the file followed
 * by its cover pages, imports every page into a new iTextSharp document, and then encrypts it if
 * the checkbox is set. The generated passwords are collected into one string that is shown at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;

public sealed class PdfEncryptForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label lblStats;
    private System.Windows.Forms.TextBox txtOutputFolder;
    private System.Windows.Forms.TextBox txtCoverPgsFolder;
    private System.Windows.Forms.TextBox txtPDFFolder;
    private System.Windows.Forms.Button btnOutputFolder;
    private System.Windows.Forms.Button btnCoverPgsFolder;
    private System.Windows.Forms.Button btnPDFFolder;
    private System.Windows.Forms.CheckBox chkCreatePasswordProtectedPDF;
    private System.Windows.Forms.Button btnMergePDF;
    private System.Windows.Forms.Button btnClose;

    public PdfEncryptForm()
    {
        InitializeComponent();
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfEncryptForm));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.btnOutputFolder = new System.Windows.Forms.Button();
        this.btnCoverPgsFolder = new System.Windows.Forms.Button();
        this.btnPDFFolder = new System.Windows.Forms.Button();
        this.txtOutputFolder = new System.Windows.Forms.TextBox();
        this.txtCoverPgsFolder = new System.Windows.Forms.TextBox();
        this.txtPDFFolder = new System.Windows.Forms.TextBox();
        this.lblStats = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.chkCreatePasswordProtectedPDF = new System.Windows.Forms.CheckBox();
        this.btnMergePDF = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.btnOutputFolder);
        this.groupBox1.Controls.Add(this.btnCoverPgsFolder);
        this.groupBox1.Controls.Add(this.btnPDFFolder);
        this.groupBox1.Controls.Add(this.txtOutputFolder);
        this.groupBox1.Controls.Add(this.txtCoverPgsFolder);
        this.groupBox1.Controls.Add(this.txtPDFFolder);
        this.groupBox1.Controls.Add(this.lblStats);
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Location = new System.Drawing.Point(13, 34);
        this.groupBox1.Name = ResourceStrings.ResolveString(-146119232);
        this.groupBox1.Size = new System.Drawing.Size(530, 122);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = ResourceStrings.ResolveString(-146119179);
        // 
        // btnOutputFolder
        // 
        this.btnOutputFolder.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.btnOutputFolder.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        this.btnOutputFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
        this.btnOutputFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnOutputFolder.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125115), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.btnOutputFolder.Location = new System.Drawing.Point(459, 84);
        this.btnOutputFolder.Name = ResourceStrings.ResolveString(-146119275);
        this.btnOutputFolder.Size = new System.Drawing.Size(64, 21);
        this.btnOutputFolder.TabIndex = 8;
        this.btnOutputFolder.Text = ResourceStrings.ResolveString(-146123526);
        this.btnOutputFolder.UseVisualStyleBackColor = false;
        this.btnOutputFolder.Click += new System.EventHandler(this.btnOutputFolder_Click);
        // 
        // btnCoverPgsFolder
        // 
        this.btnCoverPgsFolder.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.btnCoverPgsFolder.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        this.btnCoverPgsFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
        this.btnCoverPgsFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCoverPgsFolder.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125115), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.btnCoverPgsFolder.Location = new System.Drawing.Point(458, 52);
        this.btnCoverPgsFolder.Name = ResourceStrings.ResolveString(-146119237);
        this.btnCoverPgsFolder.Size = new System.Drawing.Size(64, 21);
        this.btnCoverPgsFolder.TabIndex = 7;
        this.btnCoverPgsFolder.Text = ResourceStrings.ResolveString(-146123526);
        this.btnCoverPgsFolder.UseVisualStyleBackColor = false;
        this.btnCoverPgsFolder.Click += new System.EventHandler(this.btnCoverPgsFolder_Click);
        // 
        // btnPDFFolder
        // 
        this.btnPDFFolder.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.btnPDFFolder.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        this.btnPDFFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
        this.btnPDFFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnPDFFolder.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125115), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.btnPDFFolder.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.btnPDFFolder.Location = new System.Drawing.Point(458, 19);
        this.btnPDFFolder.Name = ResourceStrings.ResolveString(-146119256);
        this.btnPDFFolder.Size = new System.Drawing.Size(64, 21);
        this.btnPDFFolder.TabIndex = 6;
        this.btnPDFFolder.Text = ResourceStrings.ResolveString(-146123526);
        this.btnPDFFolder.UseVisualStyleBackColor = false;
        this.btnPDFFolder.Click += new System.EventHandler(this.btnPDFFolder_Click);
        // 
        // txtOutputFolder
        // 
        this.txtOutputFolder.Location = new System.Drawing.Point(146, 83);
        this.txtOutputFolder.Name = ResourceStrings.ResolveString(-146113959);
        this.txtOutputFolder.Size = new System.Drawing.Size(301, 20);
        this.txtOutputFolder.TabIndex = 5;
        // 
        // txtCoverPgsFolder
        // 
        this.txtCoverPgsFolder.Location = new System.Drawing.Point(145, 52);
        this.txtCoverPgsFolder.Name = ResourceStrings.ResolveString(-146113972);
        this.txtCoverPgsFolder.Size = new System.Drawing.Size(301, 20);
        this.txtCoverPgsFolder.TabIndex = 4;
        // 
        // txtPDFFolder
        // 
        this.txtPDFFolder.Location = new System.Drawing.Point(145, 20);
        this.txtPDFFolder.Name = ResourceStrings.ResolveString(-146113923);
        this.txtPDFFolder.Size = new System.Drawing.Size(301, 20);
        this.txtPDFFolder.TabIndex = 3;
        // 
        // lblStats
        // 
        this.lblStats.AutoSize = true;
        this.lblStats.Location = new System.Drawing.Point(17, 87);
        this.lblStats.Name = ResourceStrings.ResolveString(-146113942);
        this.lblStats.Size = new System.Drawing.Size(125, 13);
        this.lblStats.TabIndex = 2;
        this.lblStats.Text = ResourceStrings.ResolveString(-146114031);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(17, 55);
        this.label2.Name = ResourceStrings.ResolveString(-146117739);
        this.label2.Size = new System.Drawing.Size(98, 13);
        this.label2.TabIndex = 1;
        this.label2.Text = ResourceStrings.ResolveString(-146113999);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(17, 22);
        this.label1.Name = ResourceStrings.ResolveString(-146123451);
        this.label1.Size = new System.Drawing.Size(98, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = ResourceStrings.ResolveString(-146113829);
        // 
        // chkCreatePasswordProtectedPDF
        // 
        this.chkCreatePasswordProtectedPDF.AutoSize = true;
        this.chkCreatePasswordProtectedPDF.Location = new System.Drawing.Point(32, 163);
        this.chkCreatePasswordProtectedPDF.Name = ResourceStrings.ResolveString(-146113851);
        this.chkCreatePasswordProtectedPDF.Size = new System.Drawing.Size(121, 17);
        this.chkCreatePasswordProtectedPDF.TabIndex = 1;
        this.chkCreatePasswordProtectedPDF.Text = ResourceStrings.ResolveString(-146118172);
        this.chkCreatePasswordProtectedPDF.UseVisualStyleBackColor = true;
        // 
        // btnMergePDF
        // 
        this.btnMergePDF.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.btnMergePDF.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        this.btnMergePDF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
        this.btnMergePDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnMergePDF.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125115), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.btnMergePDF.Location = new System.Drawing.Point(384, 163);
        this.btnMergePDF.Name = ResourceStrings.ResolveString(-146113809);
        this.btnMergePDF.Size = new System.Drawing.Size(75, 23);
        this.btnMergePDF.TabIndex = 2;
        this.btnMergePDF.Text = ResourceStrings.ResolveString(-146113892);
        this.btnMergePDF.UseVisualStyleBackColor = false;
        this.btnMergePDF.Click += new System.EventHandler(this.btnMergePDF_Click);
        // 
        // btnClose
        // 
        this.btnClose.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
        this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnClose.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-146125115), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.btnClose.Location = new System.Drawing.Point(468, 163);
        this.btnClose.Name = ResourceStrings.ResolveString(-146117397);
        this.btnClose.Size = new System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 3;
        this.btnClose.Text = ResourceStrings.ResolveString(-146113912);
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // PdfEncryptForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(559, 201);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnMergePDF);
        this.Controls.Add(this.chkCreatePasswordProtectedPDF);
        this.Controls.Add(this.groupBox1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-146125141))));
        this.Name = ResourceStrings.ResolveString(-146113916);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.ResolveString(-146122855);
        this.Load += new System.EventHandler(this.PdfEncryptForm_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private void PdfEncryptForm_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// An exception anywhere in the loop stops the remaining files. The catch shows its message
    /// plus the passwords generated so far, so files encrypted before the failure still have their
    /// passwords reported.
    /// </summary>
    private void btnMergePDF_Click(object sender, EventArgs e)
    {
        int fileCount = 0;
        string passwords = string.Empty;
        try
        {
            // Only empty text is rejected here; other unusable paths reach Directory.GetFiles and
            // are reported by the catch block.
            if ((this.txtPDFFolder.Text == string.Empty) || (this.txtCoverPgsFolder.Text == string.Empty) || (this.txtOutputFolder.Text == string.Empty))
            {
                MessageBox.Show(ResourceStrings.ResolveString(-146113867), AppDefaults.GetAppTitle() + ResourceStrings.ResolveString(-146113708), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            System.Collections.IList finalpages = new System.Collections.ArrayList();
            string[] pdfFiles = Directory.GetFiles(this.txtPDFFolder.Text);
            string[] allCoverPages = Directory.GetFiles(this.txtCoverPgsFolder.Text);

            for (int i1 = 0; i1 < pdfFiles.Length; i1++)
            {
                // The match key is the source name without extension, cut to at most 10
                // characters; for example, "INV2023-0042-A.pdf" gives "INV2023-00" and "AB.pdf"
                // gives "AB".
                string key = System.IO.Path.GetFileNameWithoutExtension(pdfFiles[i1]);
                key = key.Substring(0, System.Math.Min(10, key.Length));
                // Counts source files started so far, which is what the status label shows after
                // each merge.
                fileCount = fileCount + 1;
                string outname = System.IO.Path.GetFileNameWithoutExtension(pdfFiles[i1]);
                this.lblStats.Text = ResourceStrings.ResolveString(-146113726) + key;
                // Cover pages are files in the top level of the cover folder whose names match the
                // key plus a resolved search pattern. Every match is appended, not just the first.
                string[] coverPages = Directory.GetFiles(this.txtCoverPgsFolder.Text, key + ResourceStrings.ResolveString(-146113688), System.IO.SearchOption.TopDirectoryOnly);
                if (coverPages.Length > 0)
                {
                    // The output name takes the first cover file's name after its first
                    // key.Length+1 characters, which keeps the cover's extension; for example, key
                    // "AB" and cover "AB_cover.pdf" append "cover.pdf" after the resolved
                    // separator.
                    outname = outname + ResourceStrings.ResolveString(-146113692) + System.IO.Path.GetFileName(coverPages[0]).Substring(key.Length + 1);
                }
                else
                {
                    // Without a cover page, the output keeps the source name and its extension.
                    outname = outname + System.IO.Path.GetExtension(pdfFiles[i1]);
                }
                // The source file always comes first, followed by the cover pages in the order
                // GetFiles returned them.
                var alllist = new string[1 + coverPages.Length];
                alllist[0] = pdfFiles[i1];
                coverPages.CopyTo(alllist, 1);
                finalpages = alllist;

                iTextSharp.text.Document document = new iTextSharp.text.Document();
                // The output path is the folder text plus a resolved separator plus outname;
                // FileMode.Create overwrites any existing file of that name.
                FileStream outputStream = new FileStream(this.txtOutputFolder.Text + ResourceStrings.ResolveString(-146126125) + outname, FileMode.Create);
                PdfWriter writer = PdfWriter.GetInstance(document, outputStream);
                document.Open();
                PdfContentByte cb = writer.DirectContent;
                PdfImportedPage page;
                int pageCount = 0;
                int rotation = 0;

                foreach (string file in finalpages)
                {
                    iTextSharp.text.pdf.PdfReader reader = new PdfReader(file);
                    pageCount = reader.NumberOfPages;
                    int i = 0;

                    while (i < pageCount)
                    {
                        i = i + 1;
                        // The size is set before NewPage because iTextSharp applies it to the page
                        // that NewPage starts. Each output page takes the rotated size of its
                        // source page.
                        document.SetPageSize(reader.GetPageSizeWithRotation(i));
                        document.NewPage();

                        // Only the first page of each input gets a chunk whose local destination
                        // is named by that input's full path, giving one named destination per
                        // merged file.
                        if (i == 1)
                        {
                            iTextSharp.text.Chunk headerp = new iTextSharp.text.Chunk(ResourceStrings.ResolveString(-146121645));
                            headerp.SetLocalDestination(file);
                            document.Add(headerp);
                        }

                        page = writer.GetImportedPage(reader, i);
                        rotation = reader.GetPageRotation(i);
                        // Pages rotated 90 or 270 are drawn with the matrix (0,-1,1,0) shifted up
                        // by the rotated height, which maps x to y and y to height minus x so the
                        // content fills the swapped page. Other rotations, including 180, are
                        // drawn unchanged.
                        if ((rotation == 90) || (rotation == 270))
                        {
                            cb.AddTemplate(page, 0f, -1f, 1f, 0f, 0f, reader.GetPageSizeWithRotation(i).Height);
                        }
                        else
                        {
                            cb.AddTemplate(page, 1f, 0f, 0f, 1f, 0f, 0f);
                        }
                    }
                    // FreeReader has the writer write out what it imported from this reader before
                    // the reader is closed.
                    writer.FreeReader(reader);
                    reader.Close();
                }

                this.lblStats.Text = ResourceStrings.ResolveString(-146113771) + System.Convert.ToString(fileCount);
                // The document is closed before the stream so the PDF is complete on disk before
                // it is reopened for encryption below.
                document.Close();
                outputStream.Close();


                // Encryption runs only when the text form of Checked equals the resolved string.
                if (this.chkCreatePasswordProtectedPDF.Checked.ToString() == ResourceStrings.ResolveString(-146113743))
                {
                    // Eight random bytes encode to 12 Base64 characters with one trailing '=' at
                    // position 11. The first 10 become the password, so the padding is never
                    // included, but '+' and '/' can be.
                    byte[] passwordBytes = new byte[8];
                    System.Security.Cryptography.RandomNumberGenerator.Create().GetBytes(passwordBytes);
                    string password = System.Convert.ToBase64String(passwordBytes).Substring(0, 10);
                    passwords = passwords + System.Environment.NewLine + outname + ": " + password;
                    // The merged file is read back and encrypted to a second path built with a
                    // different resolved string; the original is then deleted and the encrypted
                    // copy moved into its place.
                    var reader = new iTextSharp.text.pdf.PdfReader(this.txtOutputFolder.Text + ResourceStrings.ResolveString(-146126125) + outname);
                    var fileStream = new FileStream(this.txtOutputFolder.Text + ResourceStrings.ResolveString(-146113750) + outname, FileMode.Create, FileAccess.Write, FileShare.None);
                    // The password is the user password and the owner password is null; true
                    // selects 128-bit encryption, and only screen-reader access is permitted.
                    PdfEncryptor.Encrypt(reader, fileStream, true, password, null, PdfWriter.ALLOW_SCREENREADERS);
                    fileStream.Close();
                    reader.Dispose();
                    File.Delete(this.txtOutputFolder.Text + ResourceStrings.ResolveString(-146126125) + outname);
                    System.IO.File.Move(this.txtOutputFolder.Text + ResourceStrings.ResolveString(-146113750) + outname, this.txtOutputFolder.Text + ResourceStrings.ResolveString(-146126125) + outname);
                    FileHelper.IsFileReadable(this.txtOutputFolder.Text);
                }

            } // for each PDF

            // Shown once after all files are done; passwords holds one "name: password" line per
            // encrypted file, or nothing if the checkbox was off.
            MessageBox.Show(ResourceStrings.ResolveString(-146113575) + passwords, AppDefaults.GetAppTitle() + ResourceStrings.ResolveString(-146126915), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message + passwords, AppDefaults.GetAppTitle() + ResourceStrings.ResolveString(-146126915), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Each of the three folder buttons opens a dialog without a new-folder button and writes the
    /// chosen path to its box only on OK; cancelling keeps the previous text.
    /// </summary>
    private void btnPDFFolder_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();

        fbd.ShowNewFolderButton = false;

        if (fbd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
            return;
        }
        this.txtPDFFolder.Text = fbd.SelectedPath;
    }

    private void btnCoverPgsFolder_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
        fbd.ShowNewFolderButton = false;
        if (fbd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
            return;
        }
        this.txtCoverPgsFolder.Text = fbd.SelectedPath;
    }

    private void btnOutputFolder_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
        fbd.ShowNewFolderButton = false;
        if (fbd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
            return;
        }
        this.txtOutputFolder.Text = fbd.SelectedPath;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>Fills the PDF, cover pages and output folders and the password box, then runs the merge.</summary>
    public void RunWithOptions(bool protect, string pdfFolder, string coverPagesFolder, string outputFolder)
    {
        // Results and errors are reported only through the handler's message boxes, just as for a
        // button click; nothing is returned to the caller.
        this.chkCreatePasswordProtectedPDF.Checked = protect;
        this.txtPDFFolder.Text = pdfFolder;
        this.txtCoverPgsFolder.Text = coverPagesFolder;
        this.txtOutputFolder.Text = outputFolder;
        this.btnMergePDF_Click(this, EventArgs.Empty);
    }




}
