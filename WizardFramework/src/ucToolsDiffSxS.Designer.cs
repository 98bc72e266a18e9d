namespace WizardFramework
{
    partial class ucToolsDiffSxS
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucToolsDiffSxS));
            this.lblEmailMsg = new System.Windows.Forms.Label();
            this.butEmail = new System.Windows.Forms.PictureBox();
            this.butLoadFile2 = new MetroFramework.Controls.MetroButton();
            this.butLoadFile1 = new MetroFramework.Controls.MetroButton();
            this.panTop = new System.Windows.Forms.Panel();
            this.butDelete = new System.Windows.Forms.PictureBox();
            this.butOpenRpt = new System.Windows.Forms.PictureBox();
            this.lblPreviousCompares = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbFile2 = new MetroFramework.Controls.MetroTextBox();
            this.lblSelectDoc = new System.Windows.Forms.Label();
            this.txtbFile1 = new MetroFramework.Controls.MetroTextBox();
            this.txtbDocName = new System.Windows.Forms.TextBox();
            this.lblDocName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panFooter = new System.Windows.Forms.Panel();
            this.butRun = new System.Windows.Forms.PictureBox();
            this.txtbMessage = new System.Windows.Forms.TextBox();
            this.panHeader = new System.Windows.Forms.Panel();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.metroToolTip1 = new MetroFramework.Components.MetroToolTip();
            this.lstbDiffRuns = new System.Windows.Forms.ListBox();
            this.butOpenDiffSxS = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.butEmail)).BeginInit();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butOpenRpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butRun)).BeginInit();
            this.panHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butOpenDiffSxS)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEmailMsg
            // 
            this.lblEmailMsg.AutoSize = true;
            this.lblEmailMsg.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailMsg.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblEmailMsg.Location = new System.Drawing.Point(355, 228);
            this.lblEmailMsg.Name = "lblEmailMsg";
            this.lblEmailMsg.Size = new System.Drawing.Size(257, 15);
            this.lblEmailMsg.TabIndex = 87;
            this.lblEmailMsg.Text = "You must Send or Close email before resuming.";
            this.lblEmailMsg.Visible = false;
            // 
            // butEmail
            // 
            this.butEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butEmail.Image = ((System.Drawing.Image)(resources.GetObject("butEmail.Image")));
            this.butEmail.Location = new System.Drawing.Point(321, 220);
            this.butEmail.Name = "butEmail";
            this.butEmail.Size = new System.Drawing.Size(28, 28);
            this.butEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butEmail.TabIndex = 86;
            this.butEmail.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butEmail, "Email selected Comparison Report");
            this.butEmail.Visible = false;
            this.butEmail.Click += new System.EventHandler(this.butEmail_Click);
            // 
            // butLoadFile2
            // 
            this.butLoadFile2.Location = new System.Drawing.Point(677, 121);
            this.butLoadFile2.Name = "butLoadFile2";
            this.butLoadFile2.Size = new System.Drawing.Size(75, 23);
            this.butLoadFile2.TabIndex = 85;
            this.butLoadFile2.Text = "Select File";
            this.butLoadFile2.UseSelectable = true;
            this.butLoadFile2.Click += new System.EventHandler(this.butLoadFile2_Click);
            // 
            // butLoadFile1
            // 
            this.butLoadFile1.Location = new System.Drawing.Point(678, 66);
            this.butLoadFile1.Name = "butLoadFile1";
            this.butLoadFile1.Size = new System.Drawing.Size(75, 23);
            this.butLoadFile1.TabIndex = 84;
            this.butLoadFile1.Text = "Select File";
            this.butLoadFile1.UseSelectable = true;
            this.butLoadFile1.Click += new System.EventHandler(this.butLoadFile1_Click);
            // 
            // panTop
            // 
            this.panTop.BackColor = System.Drawing.Color.Black;
            this.panTop.Controls.Add(this.butOpenDiffSxS);
            this.panTop.Controls.Add(this.lblEmailMsg);
            this.panTop.Controls.Add(this.butEmail);
            this.panTop.Controls.Add(this.butLoadFile2);
            this.panTop.Controls.Add(this.butLoadFile1);
            this.panTop.Controls.Add(this.butDelete);
            this.panTop.Controls.Add(this.butOpenRpt);
            this.panTop.Controls.Add(this.lblPreviousCompares);
            this.panTop.Controls.Add(this.label2);
            this.panTop.Controls.Add(this.txtbFile2);
            this.panTop.Controls.Add(this.lblSelectDoc);
            this.panTop.Controls.Add(this.txtbFile1);
            this.panTop.Controls.Add(this.txtbDocName);
            this.panTop.Controls.Add(this.lblDocName);
            this.panTop.Controls.Add(this.label1);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 50);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(768, 252);
            this.panTop.TabIndex = 10;
            // 
            // butDelete
            // 
            this.butDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDelete.Image = ((System.Drawing.Image)(resources.GetObject("butDelete.Image")));
            this.butDelete.Location = new System.Drawing.Point(276, 220);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(28, 28);
            this.butDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butDelete.TabIndex = 83;
            this.butDelete.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butDelete, "Delete the selected Comparison");
            this.butDelete.Visible = false;
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butOpenRpt
            // 
            this.butOpenRpt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butOpenRpt.Image = ((System.Drawing.Image)(resources.GetObject("butOpenRpt.Image")));
            this.butOpenRpt.Location = new System.Drawing.Point(230, 220);
            this.butOpenRpt.Name = "butOpenRpt";
            this.butOpenRpt.Size = new System.Drawing.Size(28, 28);
            this.butOpenRpt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butOpenRpt.TabIndex = 82;
            this.butOpenRpt.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butOpenRpt, "Open selected Comparison Report");
            this.butOpenRpt.Visible = false;
            this.butOpenRpt.Click += new System.EventHandler(this.butOpenRpt_Click);
            // 
            // lblPreviousCompares
            // 
            this.lblPreviousCompares.AutoSize = true;
            this.lblPreviousCompares.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreviousCompares.ForeColor = System.Drawing.Color.White;
            this.lblPreviousCompares.Location = new System.Drawing.Point(-4, 220);
            this.lblPreviousCompares.Name = "lblPreviousCompares";
            this.lblPreviousCompares.Size = new System.Drawing.Size(174, 25);
            this.lblPreviousCompares.TabIndex = 80;
            this.lblPreviousCompares.Text = "Previous Compares";
            this.lblPreviousCompares.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 21);
            this.label2.TabIndex = 79;
            this.label2.Text = "File 2 (New):";
            // 
            // txtbFile2
            // 
            this.txtbFile2.Enabled = false;
            this.txtbFile2.Location = new System.Drawing.Point(17, 121);
            this.txtbFile2.MaxLength = 32767;
            this.txtbFile2.Name = "txtbFile2";
            this.txtbFile2.PasswordChar = '\0';
            this.txtbFile2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtbFile2.SelectedText = "";
            this.txtbFile2.Size = new System.Drawing.Size(654, 23);
            this.txtbFile2.TabIndex = 77;
            this.txtbFile2.UseSelectable = true;
            // 
            // lblSelectDoc
            // 
            this.lblSelectDoc.AutoSize = true;
            this.lblSelectDoc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectDoc.ForeColor = System.Drawing.Color.White;
            this.lblSelectDoc.Location = new System.Drawing.Point(17, 43);
            this.lblSelectDoc.Name = "lblSelectDoc";
            this.lblSelectDoc.Size = new System.Drawing.Size(89, 21);
            this.lblSelectDoc.TabIndex = 76;
            this.lblSelectDoc.Text = "File 1 (Old):";
            // 
            // txtbFile1
            // 
            this.txtbFile1.Enabled = false;
            this.txtbFile1.Location = new System.Drawing.Point(18, 66);
            this.txtbFile1.MaxLength = 32767;
            this.txtbFile1.Name = "txtbFile1";
            this.txtbFile1.PasswordChar = '\0';
            this.txtbFile1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtbFile1.SelectedText = "";
            this.txtbFile1.Size = new System.Drawing.Size(654, 23);
            this.txtbFile1.TabIndex = 71;
            this.txtbFile1.UseSelectable = true;
            // 
            // txtbDocName
            // 
            this.txtbDocName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbDocName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbDocName.Location = new System.Drawing.Point(18, 180);
            this.txtbDocName.Name = "txtbDocName";
            this.txtbDocName.Size = new System.Drawing.Size(274, 23);
            this.txtbDocName.TabIndex = 73;
            // 
            // lblDocName
            // 
            this.lblDocName.AutoSize = true;
            this.lblDocName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocName.ForeColor = System.Drawing.Color.White;
            this.lblDocName.Location = new System.Drawing.Point(15, 156);
            this.lblDocName.Name = "lblDocName";
            this.lblDocName.Size = new System.Drawing.Size(132, 21);
            this.lblDocName.TabIndex = 75;
            this.lblDocName.Text = "Compared Name:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 25);
            this.label1.TabIndex = 74;
            this.label1.Text = "Select Documents";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panFooter
            // 
            this.panFooter.BackColor = System.Drawing.Color.Black;
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(0, 433);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(768, 42);
            this.panFooter.TabIndex = 11;
            // 
            // butRun
            // 
            this.butRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butRun.Image = ((System.Drawing.Image)(resources.GetObject("butRun.Image")));
            this.butRun.Location = new System.Drawing.Point(158, 11);
            this.butRun.Name = "butRun";
            this.butRun.Size = new System.Drawing.Size(30, 30);
            this.butRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butRun.TabIndex = 24;
            this.butRun.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butRun, "Run Comparison");
            this.butRun.Visible = false;
            this.butRun.Click += new System.EventHandler(this.butRun_Click);
            // 
            // txtbMessage
            // 
            this.txtbMessage.BackColor = System.Drawing.Color.Black;
            this.txtbMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtbMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbMessage.ForeColor = System.Drawing.Color.White;
            this.txtbMessage.Location = new System.Drawing.Point(228, 11);
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.Size = new System.Drawing.Size(525, 33);
            this.txtbMessage.TabIndex = 82;
            this.txtbMessage.TextChanged += new System.EventHandler(this.txtbMessage_TextChanged);
            // 
            // panHeader
            // 
            this.panHeader.BackColor = System.Drawing.Color.Black;
            this.panHeader.Controls.Add(this.picHeader);
            this.panHeader.Controls.Add(this.txtbMessage);
            this.panHeader.Controls.Add(this.butRun);
            this.panHeader.Controls.Add(this.lblMessage);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeader.Location = new System.Drawing.Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(768, 50);
            this.panHeader.TabIndex = 9;
            // 
            // picHeader
            // 
            this.picHeader.Image = ((System.Drawing.Image)(resources.GetObject("picHeader.Image")));
            this.picHeader.Location = new System.Drawing.Point(12, 6);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(38, 38);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHeader.TabIndex = 83;
            this.picHeader.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(320, 11);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 13);
            this.lblMessage.TabIndex = 16;
            this.lblMessage.Visible = false;
            this.lblMessage.TextChanged += new System.EventHandler(this.lblMessage_TextChanged);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(56, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(85, 30);
            this.lblHeader.TabIndex = 15;
            this.lblHeader.Text = "Diff SxS";
            // 
            // metroToolTip1
            // 
            this.metroToolTip1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // lstbDiffRuns
            // 
            this.lstbDiffRuns.BackColor = System.Drawing.Color.Black;
            this.lstbDiffRuns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstbDiffRuns.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstbDiffRuns.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstbDiffRuns.ForeColor = System.Drawing.Color.White;
            this.lstbDiffRuns.FormattingEnabled = true;
            this.lstbDiffRuns.ItemHeight = 21;
            this.lstbDiffRuns.Location = new System.Drawing.Point(0, 302);
            this.lstbDiffRuns.Name = "lstbDiffRuns";
            this.lstbDiffRuns.Size = new System.Drawing.Size(672, 131);
            this.lstbDiffRuns.TabIndex = 12;
            this.lstbDiffRuns.SelectedIndexChanged += new System.EventHandler(this.lstbDiffRuns_SelectedIndexChanged);
            // 
            // butOpenDiffSxS
            // 
            this.butOpenDiffSxS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butOpenDiffSxS.Image = ((System.Drawing.Image)(resources.GetObject("butOpenDiffSxS.Image")));
            this.butOpenDiffSxS.Location = new System.Drawing.Point(186, 220);
            this.butOpenDiffSxS.Name = "butOpenDiffSxS";
            this.butOpenDiffSxS.Size = new System.Drawing.Size(28, 28);
            this.butOpenDiffSxS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butOpenDiffSxS.TabIndex = 88;
            this.butOpenDiffSxS.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butOpenDiffSxS, "Open the selected Comparison");
            this.butOpenDiffSxS.Visible = false;
            this.butOpenDiffSxS.Click += new System.EventHandler(this.butOpenDiffSxS_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucToolsDiffSxS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.lstbDiffRuns);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.panHeader);
            this.Name = "ucToolsDiffSxS";
            this.Size = new System.Drawing.Size(768, 475);
            this.VisibleChanged += new System.EventHandler(this.ucToolsDiffSxS_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.butEmail)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butOpenRpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butRun)).EndInit();
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butOpenDiffSxS)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblEmailMsg;
        private System.Windows.Forms.PictureBox butEmail;
        private MetroFramework.Components.MetroToolTip metroToolTip1;
        private MetroFramework.Controls.MetroButton butLoadFile2;
        private MetroFramework.Controls.MetroButton butLoadFile1;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.PictureBox butDelete;
        private System.Windows.Forms.PictureBox butOpenRpt;
        private System.Windows.Forms.Label lblPreviousCompares;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroTextBox txtbFile2;
        private System.Windows.Forms.Label lblSelectDoc;
        private MetroFramework.Controls.MetroTextBox txtbFile1;
        private System.Windows.Forms.TextBox txtbDocName;
        private System.Windows.Forms.Label lblDocName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panFooter;
        private System.Windows.Forms.PictureBox butRun;
        private System.Windows.Forms.TextBox txtbMessage;
        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.PictureBox picHeader;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.PictureBox butOpenDiffSxS;
        private System.Windows.Forms.ListBox lstbDiffRuns;
        private System.Windows.Forms.Timer timer1;
    }
}
