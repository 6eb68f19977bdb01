public sealed partial class CountdownForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.btnEmail = new Telerik.WinControls.UI.RadButton();
        this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
        this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
        this.dgList = new Telerik.WinControls.UI.RadGridView();
        this.radGroupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
        this.SuspendLayout();
        // 
        // timer1
        // 
        this.timer1.Interval = 1000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // btnEmail
        // 
        this.btnEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnEmail.Location = new System.Drawing.Point(497, 12);
        this.btnEmail.Name = "btnEmail";
        this.btnEmail.Size = new System.Drawing.Size(91, 24);
        this.btnEmail.TabIndex = 0;
        this.btnEmail.Text = "Send";
        // 
        // radLabel1
        // 
        this.radLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.radLabel1.Location = new System.Drawing.Point(12, 16);
        this.radLabel1.Name = "radLabel1";
        this.radLabel1.Size = new System.Drawing.Size(475, 18);
        this.radLabel1.TabIndex = 1;
        // 
        // radGroupBox1
        // 
        this.radGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.radGroupBox1.Controls.Add(this.dgList);
        this.radGroupBox1.Location = new System.Drawing.Point(12, 46);
        this.radGroupBox1.Name = "radGroupBox1";
        this.radGroupBox1.Size = new System.Drawing.Size(576, 342);
        this.radGroupBox1.TabIndex = 2;
        this.radGroupBox1.TabStop = false;
        this.radGroupBox1.Text = "Rows";
        // 
        // dgList
        // 
        this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgList.Location = new System.Drawing.Point(3, 16);
        this.dgList.Name = "dgList";
        this.dgList.Size = new System.Drawing.Size(570, 323);
        this.dgList.TabIndex = 0;
        // 
        // CountdownForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(600, 400);
        this.Controls.Add(this.radGroupBox1);
        this.Controls.Add(this.radLabel1);
        this.Controls.Add(this.btnEmail);
        this.Name = "CountdownForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "CountdownForm";
        this.Load += new System.EventHandler(this.CountdownForm_Load);
        this.Shown += new System.EventHandler(this.CountdownForm_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
        this.radGroupBox1.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
