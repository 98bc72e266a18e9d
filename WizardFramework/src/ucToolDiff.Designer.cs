namespace WizardFramework
{
    partial class ucToolDiff
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucToolDiff));
            this.panHeader = new System.Windows.Forms.Panel();
            this.txtbMessage = new System.Windows.Forms.TextBox();
            this.butRun = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.panTop = new System.Windows.Forms.Panel();
            this.butLoadFile2 = new MetroFramework.Controls.MetroButton();
            this.butLoadFile1 = new MetroFramework.Controls.MetroButton();
            this.butDelete = new System.Windows.Forms.PictureBox();
            this.butOpen = new System.Windows.Forms.PictureBox();
            this.lblPreviousCompares = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbFile2 = new MetroFramework.Controls.MetroTextBox();
            this.lblSelectDoc = new System.Windows.Forms.Label();
            this.txtbFile1 = new MetroFramework.Controls.MetroTextBox();
            this.txtbDocName = new System.Windows.Forms.TextBox();
            this.lblDocName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panFooter = new System.Windows.Forms.Panel();
            this.panBottom = new System.Windows.Forms.Panel();
            this.lstbDiffRuns = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.metroToolTip1 = new MetroFramework.Components.MetroToolTip();
            this.panHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butOpen)).BeginInit();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panHeader
            // 
            this.panHeader.BackColor = System.Drawing.Color.Black;
            this.panHeader.Controls.Add(this.txtbMessage);
            this.panHeader.Controls.Add(this.butRun);
            this.panHeader.Controls.Add(this.lblMessage);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Controls.Add(this.picHeader);
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeader.Location = new System.Drawing.Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(768, 50);
            this.panHeader.TabIndex = 5;
            // 
            // txtbMessage
            // 
            this.txtbMessage.BackColor = System.Drawing.Color.Black;
            this.txtbMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtbMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbMessage.ForeColor = System.Drawing.Color.White;
            this.txtbMessage.Location = new System.Drawing.Point(194, 11);
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.Size = new System.Drawing.Size(559, 33);
            this.txtbMessage.TabIndex = 82;
            this.txtbMessage.TextChanged += new System.EventHandler(this.txtbMessage_TextChanged);
            // 
            // butRun
            // 
            this.butRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butRun.Image = ((System.Drawing.Image)(resources.GetObject("butRun.Image")));
            this.butRun.Location = new System.Drawing.Point(141, 11);
            this.butRun.Name = "butRun";
            this.butRun.Size = new System.Drawing.Size(28, 28);
            this.butRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butRun.TabIndex = 24;
            this.butRun.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butRun, "Run Comparison");
            this.butRun.Visible = false;
            this.butRun.Click += new System.EventHandler(this.butRun_Click);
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
            this.lblHeader.Size = new System.Drawing.Size(47, 30);
            this.lblHeader.TabIndex = 15;
            this.lblHeader.Text = "Diff";
            // 
            // picHeader
            // 
            this.picHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHeader.Image = ((System.Drawing.Image)(resources.GetObject("picHeader.Image")));
            this.picHeader.Location = new System.Drawing.Point(9, 6);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(38, 38);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHeader.TabIndex = 14;
            this.picHeader.TabStop = false;
            this.picHeader.Click += new System.EventHandler(this.picHeader_Click);
            // 
            // panTop
            // 
            this.panTop.BackColor = System.Drawing.Color.Black;
            this.panTop.Controls.Add(this.butLoadFile2);
            this.panTop.Controls.Add(this.butLoadFile1);
            this.panTop.Controls.Add(this.butDelete);
            this.panTop.Controls.Add(this.butOpen);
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
            this.panTop.TabIndex = 6;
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
            // butDelete
            // 
            this.butDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDelete.Image = ((System.Drawing.Image)(resources.GetObject("butDelete.Image")));
            this.butDelete.Location = new System.Drawing.Point(228, 220);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(28, 28);
            this.butDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butDelete.TabIndex = 83;
            this.butDelete.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butDelete, "Delete the selected Comparison");
            this.butDelete.Visible = false;
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butOpen
            // 
            this.butOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butOpen.Image = ((System.Drawing.Image)(resources.GetObject("butOpen.Image")));
            this.butOpen.Location = new System.Drawing.Point(183, 220);
            this.butOpen.Name = "butOpen";
            this.butOpen.Size = new System.Drawing.Size(28, 28);
            this.butOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butOpen.TabIndex = 82;
            this.butOpen.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butOpen, "Open the selected Comparison");
            this.butOpen.Visible = false;
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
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
            this.lblPreviousCompares.Click += new System.EventHandler(this.lblPreviousCompares_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 21);
            this.label2.TabIndex = 79;
            this.label2.Text = "File 2:";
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
            this.lblSelectDoc.Size = new System.Drawing.Size(50, 21);
            this.lblSelectDoc.TabIndex = 76;
            this.lblSelectDoc.Text = "File 1:";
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
            this.txtbDocName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbDocName.Location = new System.Drawing.Point(18, 184);
            this.txtbDocName.Name = "txtbDocName";
            this.txtbDocName.Size = new System.Drawing.Size(274, 22);
            this.txtbDocName.TabIndex = 73;
            // 
            // lblDocName
            // 
            this.lblDocName.AutoSize = true;
            this.lblDocName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocName.ForeColor = System.Drawing.Color.White;
            this.lblDocName.Location = new System.Drawing.Point(15, 160);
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
            // panFooter
            // 
            this.panFooter.BackColor = System.Drawing.Color.Black;
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(0, 433);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(768, 42);
            this.panFooter.TabIndex = 7;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.Color.Black;
            this.panBottom.Controls.Add(this.lstbDiffRuns);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBottom.Location = new System.Drawing.Point(0, 302);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(768, 131);
            this.panBottom.TabIndex = 8;
            // 
            // lstbDiffRuns
            // 
            this.lstbDiffRuns.BackColor = System.Drawing.Color.Black;
            this.lstbDiffRuns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstbDiffRuns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstbDiffRuns.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstbDiffRuns.ForeColor = System.Drawing.Color.White;
            this.lstbDiffRuns.FormattingEnabled = true;
            this.lstbDiffRuns.ItemHeight = 21;
            this.lstbDiffRuns.Location = new System.Drawing.Point(0, 0);
            this.lstbDiffRuns.Margin = new System.Windows.Forms.Padding(30);
            this.lstbDiffRuns.Name = "lstbDiffRuns";
            this.lstbDiffRuns.Size = new System.Drawing.Size(768, 131);
            this.lstbDiffRuns.TabIndex = 3;
            this.lstbDiffRuns.DoubleClick += new System.EventHandler(this.lstbDiffRuns_DoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // metroToolTip1
            // 
            this.metroToolTip1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // ucToolDiff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panHeader);
            this.Name = "ucToolDiff";
            this.Size = new System.Drawing.Size(768, 475);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butOpen)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.PictureBox butRun;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.PictureBox picHeader;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroTextBox txtbFile2;
        private System.Windows.Forms.Label lblSelectDoc;
        private MetroFramework.Controls.MetroTextBox txtbFile1;
        private System.Windows.Forms.TextBox txtbDocName;
        private System.Windows.Forms.Label lblDocName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panFooter;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Label lblPreviousCompares;
        private System.Windows.Forms.ListBox lstbDiffRuns;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PictureBox butDelete;
        private System.Windows.Forms.PictureBox butOpen;
        private MetroFramework.Components.MetroToolTip metroToolTip1;
        private System.Windows.Forms.TextBox txtbMessage;
        private MetroFramework.Controls.MetroButton butLoadFile2;
        private MetroFramework.Controls.MetroButton butLoadFile1;
    }
}
