namespace WizardFramework
{
    partial class frmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panFooter = new System.Windows.Forms.Panel();
            this.lblEpics = new System.Windows.Forms.Label();
            this.butEpics = new System.Windows.Forms.PictureBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.butHelp = new System.Windows.Forms.PictureBox();
            this.lblPurchase = new System.Windows.Forms.Label();
            this.butPurchase = new System.Windows.Forms.PictureBox();
            this.butTools = new System.Windows.Forms.PictureBox();
            this.lblTools = new System.Windows.Forms.Label();
            this.lblClickHere2Start = new System.Windows.Forms.Label();
            this.lblAnalyze = new System.Windows.Forms.Label();
            this.lblDelete = new System.Windows.Forms.Label();
            this.lblEdit = new System.Windows.Forms.Label();
            this.lblNew = new System.Windows.Forms.Label();
            this.butClose = new System.Windows.Forms.PictureBox();
            this.butDictionary = new System.Windows.Forms.PictureBox();
            this.lblSettings = new System.Windows.Forms.Label();
            this.butBack = new System.Windows.Forms.PictureBox();
            this.lblClose = new System.Windows.Forms.Label();
            this.lblPrevious = new System.Windows.Forms.Label();
            this.butNext = new System.Windows.Forms.PictureBox();
            this.lblNext = new System.Windows.Forms.Label();
            this.butAnalyze = new System.Windows.Forms.PictureBox();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.picEdit = new System.Windows.Forms.PictureBox();
            this.picNew = new System.Windows.Forms.PictureBox();
            this.panHeaderLine = new System.Windows.Forms.Panel();
            this.panCenter = new System.Windows.Forms.Panel();
            this.ucTools1 = new WizardFramework.ucTools();
            this.ucDeepAnalyticsResults1 = new WizardFramework.ucDeepAnalyticsResults();
            this.ucDeepAnalyticsRun1 = new WizardFramework.ucDeepAnalyticsRun();
            this.ucAnalysisResults1 = new WizardFramework.ucAnalysisResults();
            this.ucAnalyzeDoc1 = new WizardFramework.ucAnalyzeDoc();
            this.ucDocument1 = new WizardFramework.ucDocument();
            this.ucStart1 = new WizardFramework.ucStart();
            this.ucProjects1 = new WizardFramework.ucProjects();
            this.ucKeywords1 = new WizardFramework.ucKeywords();
            this.metroToolTip1 = new MetroFramework.Components.MetroToolTip();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.butShout = new System.Windows.Forms.PictureBox();
            this.lblPrimary = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.panHeader = new System.Windows.Forms.Panel();
            this.ucPhaseStatus1 = new WizardFramework.ucPhaseStatus();
            this.lblNoteClickButton = new System.Windows.Forms.Label();
            this.panFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butEpics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butDictionary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butAnalyze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNew)).BeginInit();
            this.panCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butShout)).BeginInit();
            this.panHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFooter
            // 
            this.panFooter.BackColor = System.Drawing.Color.Black;
            this.panFooter.Controls.Add(this.lblNoteClickButton);
            this.panFooter.Controls.Add(this.lblEpics);
            this.panFooter.Controls.Add(this.butEpics);
            this.panFooter.Controls.Add(this.lblHelp);
            this.panFooter.Controls.Add(this.butHelp);
            this.panFooter.Controls.Add(this.lblPurchase);
            this.panFooter.Controls.Add(this.butPurchase);
            this.panFooter.Controls.Add(this.butTools);
            this.panFooter.Controls.Add(this.lblTools);
            this.panFooter.Controls.Add(this.lblClickHere2Start);
            this.panFooter.Controls.Add(this.lblAnalyze);
            this.panFooter.Controls.Add(this.lblDelete);
            this.panFooter.Controls.Add(this.lblEdit);
            this.panFooter.Controls.Add(this.lblNew);
            this.panFooter.Controls.Add(this.butClose);
            this.panFooter.Controls.Add(this.butDictionary);
            this.panFooter.Controls.Add(this.lblSettings);
            this.panFooter.Controls.Add(this.butBack);
            this.panFooter.Controls.Add(this.lblClose);
            this.panFooter.Controls.Add(this.lblPrevious);
            this.panFooter.Controls.Add(this.butNext);
            this.panFooter.Controls.Add(this.lblNext);
            this.panFooter.Controls.Add(this.butAnalyze);
            this.panFooter.Controls.Add(this.picDelete);
            this.panFooter.Controls.Add(this.picEdit);
            this.panFooter.Controls.Add(this.picNew);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(0, 599);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(1170, 75);
            this.panFooter.TabIndex = 1;
            // 
            // lblEpics
            // 
            this.lblEpics.AutoSize = true;
            this.lblEpics.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEpics.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEpics.ForeColor = System.Drawing.Color.White;
            this.lblEpics.Location = new System.Drawing.Point(761, 53);
            this.lblEpics.Name = "lblEpics";
            this.lblEpics.Size = new System.Drawing.Size(59, 17);
            this.lblEpics.TabIndex = 63;
            this.lblEpics.Text = "Train Me";
            // 
            // butEpics
            // 
            this.butEpics.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butEpics.Image = ((System.Drawing.Image)(resources.GetObject("butEpics.Image")));
            this.butEpics.Location = new System.Drawing.Point(766, 5);
            this.butEpics.Name = "butEpics";
            this.butEpics.Size = new System.Drawing.Size(48, 48);
            this.butEpics.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butEpics.TabIndex = 62;
            this.butEpics.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butEpics, "Orally explains panel. Adjust speakers appropriately");
            this.butEpics.Click += new System.EventHandler(this.butEpics_Click);
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblHelp.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.ForeColor = System.Drawing.Color.White;
            this.lblHelp.Location = new System.Drawing.Point(704, 53);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(35, 17);
            this.lblHelp.TabIndex = 61;
            this.lblHelp.Text = "Help";
            // 
            // butHelp
            // 
            this.butHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butHelp.Image = ((System.Drawing.Image)(resources.GetObject("butHelp.Image")));
            this.butHelp.Location = new System.Drawing.Point(696, 5);
            this.butHelp.Name = "butHelp";
            this.butHelp.Size = new System.Drawing.Size(48, 48);
            this.butHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butHelp.TabIndex = 60;
            this.butHelp.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butHelp, "Opens the documentation");
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // lblPurchase
            // 
            this.lblPurchase.AutoSize = true;
            this.lblPurchase.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPurchase.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchase.ForeColor = System.Drawing.Color.White;
            this.lblPurchase.Location = new System.Drawing.Point(830, 53);
            this.lblPurchase.Name = "lblPurchase";
            this.lblPurchase.Size = new System.Drawing.Size(60, 17);
            this.lblPurchase.TabIndex = 36;
            this.lblPurchase.Text = "Purchase";
            this.lblPurchase.Visible = false;
            // 
            // butPurchase
            // 
            this.butPurchase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butPurchase.BackgroundImage")));
            this.butPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.butPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butPurchase.Location = new System.Drawing.Point(836, 5);
            this.butPurchase.Name = "butPurchase";
            this.butPurchase.Size = new System.Drawing.Size(48, 48);
            this.butPurchase.TabIndex = 35;
            this.butPurchase.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butPurchase, "Purchase License Key");
            this.butPurchase.Visible = false;
            this.butPurchase.Click += new System.EventHandler(this.butPurchase_Click);
            // 
            // butTools
            // 
            this.butTools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butTools.Image = ((System.Drawing.Image)(resources.GetObject("butTools.Image")));
            this.butTools.Location = new System.Drawing.Point(174, 5);
            this.butTools.Name = "butTools";
            this.butTools.Size = new System.Drawing.Size(48, 48);
            this.butTools.TabIndex = 33;
            this.butTools.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butTools, "Callaro Tools");
            this.butTools.Click += new System.EventHandler(this.butTools_Click);
            // 
            // lblTools
            // 
            this.lblTools.AutoSize = true;
            this.lblTools.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTools.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTools.ForeColor = System.Drawing.Color.White;
            this.lblTools.Location = new System.Drawing.Point(178, 53);
            this.lblTools.Name = "lblTools";
            this.lblTools.Size = new System.Drawing.Size(39, 17);
            this.lblTools.TabIndex = 34;
            this.lblTools.Text = "Tools";
            this.metroToolTip1.SetToolTip(this.lblTools, "Tools");
            // 
            // lblClickHere2Start
            // 
            this.lblClickHere2Start.AutoSize = true;
            this.lblClickHere2Start.BackColor = System.Drawing.Color.Transparent;
            this.lblClickHere2Start.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickHere2Start.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblClickHere2Start.Location = new System.Drawing.Point(362, 19);
            this.lblClickHere2Start.Name = "lblClickHere2Start";
            this.lblClickHere2Start.Size = new System.Drawing.Size(234, 21);
            this.lblClickHere2Start.TabIndex = 32;
            this.lblClickHere2Start.Text = "Click on the Next button to start ";
            // 
            // lblAnalyze
            // 
            this.lblAnalyze.AutoSize = true;
            this.lblAnalyze.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAnalyze.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalyze.ForeColor = System.Drawing.Color.White;
            this.lblAnalyze.Location = new System.Drawing.Point(417, 54);
            this.lblAnalyze.Name = "lblAnalyze";
            this.lblAnalyze.Size = new System.Drawing.Size(52, 17);
            this.lblAnalyze.TabIndex = 31;
            this.lblAnalyze.Text = "Analyze";
            this.lblAnalyze.Visible = false;
            // 
            // lblDelete
            // 
            this.lblDelete.AutoSize = true;
            this.lblDelete.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDelete.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelete.ForeColor = System.Drawing.Color.White;
            this.lblDelete.Location = new System.Drawing.Point(602, 54);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(45, 17);
            this.lblDelete.TabIndex = 30;
            this.lblDelete.Text = "Delete";
            this.lblDelete.Visible = false;
            // 
            // lblEdit
            // 
            this.lblEdit.AutoSize = true;
            this.lblEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEdit.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEdit.ForeColor = System.Drawing.Color.White;
            this.lblEdit.Location = new System.Drawing.Point(547, 54);
            this.lblEdit.Name = "lblEdit";
            this.lblEdit.Size = new System.Drawing.Size(30, 17);
            this.lblEdit.TabIndex = 29;
            this.lblEdit.Text = "Edit";
            this.lblEdit.Visible = false;
            // 
            // lblNew
            // 
            this.lblNew.AutoSize = true;
            this.lblNew.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNew.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNew.ForeColor = System.Drawing.Color.White;
            this.lblNew.Location = new System.Drawing.Point(486, 54);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(34, 17);
            this.lblNew.TabIndex = 28;
            this.lblNew.Text = "New";
            this.lblNew.Visible = false;
            // 
            // butClose
            // 
            this.butClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClose.Image = ((System.Drawing.Image)(resources.GetObject("butClose.Image")));
            this.butClose.Location = new System.Drawing.Point(13, 6);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(48, 48);
            this.butClose.TabIndex = 5;
            this.butClose.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butClose, "Close this application");
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // butDictionary
            // 
            this.butDictionary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDictionary.Image = ((System.Drawing.Image)(resources.GetObject("butDictionary.Image")));
            this.butDictionary.Location = new System.Drawing.Point(101, 6);
            this.butDictionary.Name = "butDictionary";
            this.butDictionary.Size = new System.Drawing.Size(48, 48);
            this.butDictionary.TabIndex = 17;
            this.butDictionary.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butDictionary, "Maintain Keywords");
            this.butDictionary.Click += new System.EventHandler(this.butDictionary_Click);
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = true;
            this.lblSettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettings.ForeColor = System.Drawing.Color.White;
            this.lblSettings.Location = new System.Drawing.Point(93, 54);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(65, 17);
            this.lblSettings.TabIndex = 27;
            this.lblSettings.Text = "Keywords";
            // 
            // butBack
            // 
            this.butBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butBack.Image = ((System.Drawing.Image)(resources.GetObject("butBack.Image")));
            this.butBack.Location = new System.Drawing.Point(257, 6);
            this.butBack.Name = "butBack";
            this.butBack.Size = new System.Drawing.Size(48, 48);
            this.butBack.TabIndex = 15;
            this.butBack.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butBack, "Back");
            this.butBack.Visible = false;
            this.butBack.Click += new System.EventHandler(this.butBack_Click);
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = true;
            this.lblClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClose.ForeColor = System.Drawing.Color.White;
            this.lblClose.Location = new System.Drawing.Point(17, 54);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(40, 17);
            this.lblClose.TabIndex = 26;
            this.lblClose.Text = "Close";
            // 
            // lblPrevious
            // 
            this.lblPrevious.AutoSize = true;
            this.lblPrevious.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPrevious.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrevious.ForeColor = System.Drawing.Color.White;
            this.lblPrevious.Location = new System.Drawing.Point(252, 54);
            this.lblPrevious.Name = "lblPrevious";
            this.lblPrevious.Size = new System.Drawing.Size(57, 17);
            this.lblPrevious.TabIndex = 25;
            this.lblPrevious.Text = "Previous";
            this.lblPrevious.Visible = false;
            // 
            // butNext
            // 
            this.butNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butNext.Image = ((System.Drawing.Image)(resources.GetObject("butNext.Image")));
            this.butNext.Location = new System.Drawing.Point(311, 6);
            this.butNext.Name = "butNext";
            this.butNext.Size = new System.Drawing.Size(48, 48);
            this.butNext.TabIndex = 16;
            this.butNext.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butNext, "Next");
            this.butNext.Click += new System.EventHandler(this.butNext_Click);
            // 
            // lblNext
            // 
            this.lblNext.AutoSize = true;
            this.lblNext.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNext.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNext.ForeColor = System.Drawing.Color.White;
            this.lblNext.Location = new System.Drawing.Point(318, 54);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(35, 17);
            this.lblNext.TabIndex = 24;
            this.lblNext.Text = "Next";
            this.lblNext.Visible = false;
            // 
            // butAnalyze
            // 
            this.butAnalyze.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butAnalyze.Image = ((System.Drawing.Image)(resources.GetObject("butAnalyze.Image")));
            this.butAnalyze.Location = new System.Drawing.Point(419, 6);
            this.butAnalyze.Name = "butAnalyze";
            this.butAnalyze.Size = new System.Drawing.Size(48, 48);
            this.butAnalyze.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butAnalyze.TabIndex = 23;
            this.butAnalyze.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butAnalyze, "Analyze the current document");
            this.butAnalyze.Visible = false;
            this.butAnalyze.Click += new System.EventHandler(this.butAnalyze_Click);
            // 
            // picDelete
            // 
            this.picDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDelete.BackgroundImage")));
            this.picDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete.Location = new System.Drawing.Point(601, 6);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(48, 48);
            this.picDelete.TabIndex = 4;
            this.picDelete.TabStop = false;
            this.metroToolTip1.SetToolTip(this.picDelete, "Remove");
            this.picDelete.Click += new System.EventHandler(this.picDelete_Click);
            // 
            // picEdit
            // 
            this.picEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEdit.BackgroundImage")));
            this.picEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEdit.Location = new System.Drawing.Point(540, 6);
            this.picEdit.Name = "picEdit";
            this.picEdit.Size = new System.Drawing.Size(48, 48);
            this.picEdit.TabIndex = 3;
            this.picEdit.TabStop = false;
            this.metroToolTip1.SetToolTip(this.picEdit, "Edit");
            this.picEdit.Click += new System.EventHandler(this.picEdit_Click);
            // 
            // picNew
            // 
            this.picNew.BackColor = System.Drawing.Color.Black;
            this.picNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picNew.BackgroundImage")));
            this.picNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNew.Location = new System.Drawing.Point(478, 6);
            this.picNew.Name = "picNew";
            this.picNew.Size = new System.Drawing.Size(48, 48);
            this.picNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNew.TabIndex = 1;
            this.picNew.TabStop = false;
            this.metroToolTip1.SetToolTip(this.picNew, "Add New");
            this.picNew.Click += new System.EventHandler(this.picNew_Click);
            // 
            // panHeaderLine
            // 
            this.panHeaderLine.BackColor = System.Drawing.Color.DodgerBlue;
            this.panHeaderLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeaderLine.Location = new System.Drawing.Point(0, 96);
            this.panHeaderLine.Name = "panHeaderLine";
            this.panHeaderLine.Size = new System.Drawing.Size(1170, 5);
            this.panHeaderLine.TabIndex = 2;
            // 
            // panCenter
            // 
            this.panCenter.AutoScroll = true;
            this.panCenter.BackColor = System.Drawing.Color.Black;
            this.panCenter.Controls.Add(this.ucTools1);
            this.panCenter.Controls.Add(this.ucDeepAnalyticsResults1);
            this.panCenter.Controls.Add(this.ucDeepAnalyticsRun1);
            this.panCenter.Controls.Add(this.ucAnalysisResults1);
            this.panCenter.Controls.Add(this.ucAnalyzeDoc1);
            this.panCenter.Controls.Add(this.ucDocument1);
            this.panCenter.Controls.Add(this.ucStart1);
            this.panCenter.Controls.Add(this.ucProjects1);
            this.panCenter.Controls.Add(this.ucKeywords1);
            this.panCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCenter.Location = new System.Drawing.Point(0, 101);
            this.panCenter.Name = "panCenter";
            this.panCenter.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panCenter.Size = new System.Drawing.Size(1170, 498);
            this.panCenter.TabIndex = 3;
            // 
            // ucTools1
            // 
            this.ucTools1.Location = new System.Drawing.Point(275, 189);
            this.ucTools1.Name = "ucTools1";
            this.ucTools1.Size = new System.Drawing.Size(791, 397);
            this.ucTools1.TabIndex = 11;
            this.ucTools1.Visible = false;
            // 
            // ucDeepAnalyticsResults1
            // 
            this.ucDeepAnalyticsResults1.Location = new System.Drawing.Point(481, 23);
            this.ucDeepAnalyticsResults1.Name = "ucDeepAnalyticsResults1";
            this.ucDeepAnalyticsResults1.Size = new System.Drawing.Size(1270, 511);
            this.ucDeepAnalyticsResults1.TabIndex = 10;
            this.ucDeepAnalyticsResults1.Visible = false;
            // 
            // ucDeepAnalyticsRun1
            // 
            this.ucDeepAnalyticsRun1.Location = new System.Drawing.Point(349, 56);
            this.ucDeepAnalyticsRun1.Name = "ucDeepAnalyticsRun1";
            this.ucDeepAnalyticsRun1.Size = new System.Drawing.Size(1143, 445);
            this.ucDeepAnalyticsRun1.TabIndex = 9;
            this.ucDeepAnalyticsRun1.Visible = false;
            this.ucDeepAnalyticsRun1.AnalysisCompleted += new WizardFramework.ucDeepAnalyticsRun.ProcessHandler(this.ucDeepAnalyticsRun1_AnalysisCompleted);
            // 
            // ucAnalysisResults1
            // 
            this.ucAnalysisResults1.Location = new System.Drawing.Point(398, 85);
            this.ucAnalysisResults1.Name = "ucAnalysisResults1";
            this.ucAnalysisResults1.SegmentsChanged = false;
            this.ucAnalysisResults1.Size = new System.Drawing.Size(1188, 482);
            this.ucAnalysisResults1.TabIndex = 8;
            this.ucAnalysisResults1.Visible = false;
            this.ucAnalysisResults1.AnalysisResultsNotFound += new WizardFramework.ucAnalysisResults.ProcessHandler(this.ucAnalysisResults1_AnalysisResultsNotFound);
            // 
            // ucAnalyzeDoc1
            // 
            this.ucAnalyzeDoc1.Location = new System.Drawing.Point(304, 20);
            this.ucAnalyzeDoc1.Name = "ucAnalyzeDoc1";
            this.ucAnalyzeDoc1.Size = new System.Drawing.Size(1222, 637);
            this.ucAnalyzeDoc1.TabIndex = 7;
            this.ucAnalyzeDoc1.Visible = false;
            this.ucAnalyzeDoc1.AnalysisCompleted += new WizardFramework.ucAnalyzeDoc.ProcessHandler(this.ucAnalyzeDoc1_AnalysisCompleted);
            // 
            // ucDocument1
            // 
            this.ucDocument1.DocumentName = "";
            this.ucDocument1.Location = new System.Drawing.Point(401, 49);
            this.ucDocument1.Name = "ucDocument1";
            this.ucDocument1.Size = new System.Drawing.Size(865, 448);
            this.ucDocument1.TabIndex = 6;
            this.ucDocument1.Visible = false;
            this.ucDocument1.DocumentSelected += new WizardFramework.ucDocument.ProcessHandler(this.ucDocument1_DocumentSelected);
            // 
            // ucStart1
            // 
            this.ucStart1.Location = new System.Drawing.Point(275, 87);
            this.ucStart1.Name = "ucStart1";
            this.ucStart1.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ucStart1.Size = new System.Drawing.Size(823, 396);
            this.ucStart1.TabIndex = 5;
            this.ucStart1.Visible = false;
            // 
            // ucProjects1
            // 
            this.ucProjects1.Location = new System.Drawing.Point(349, 100);
            this.ucProjects1.Name = "ucProjects1";
            this.ucProjects1.Size = new System.Drawing.Size(652, 387);
            this.ucProjects1.TabIndex = 4;
            this.ucProjects1.Visible = false;
            this.ucProjects1.ProjectSelected += new WizardFramework.ucProjects.ProcessHandler(this.ucProjects1_ProjectSelected);
            // 
            // ucKeywords1
            // 
            this.ucKeywords1.Location = new System.Drawing.Point(503, 138);
            this.ucKeywords1.Name = "ucKeywords1";
            this.ucKeywords1.Size = new System.Drawing.Size(786, 348);
            this.ucKeywords1.TabIndex = 3;
            this.ucKeywords1.Visible = false;
            // 
            // metroToolTip1
            // 
            this.metroToolTip1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(12, 9);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(184, 38);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 8;
            this.pbLogo.TabStop = false;
            this.metroToolTip1.SetToolTip(this.pbLogo, "Solutions is our name");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(511, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.metroToolTip1.SetToolTip(this.pictureBox1, "Update your registration");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // butShout
            // 
            this.butShout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butShout.Image = ((System.Drawing.Image)(resources.GetObject("butShout.Image")));
            this.butShout.Location = new System.Drawing.Point(556, 12);
            this.butShout.Name = "butShout";
            this.butShout.Size = new System.Drawing.Size(32, 32);
            this.butShout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.butShout.TabIndex = 14;
            this.butShout.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butShout, "Send Callaro LLC a message");
            this.butShout.Visible = false;
            this.butShout.Click += new System.EventHandler(this.butShout_Click);
            // 
            // lblPrimary
            // 
            this.lblPrimary.AutoSize = true;
            this.lblPrimary.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimary.ForeColor = System.Drawing.Color.White;
            this.lblPrimary.Location = new System.Drawing.Point(557, 21);
            this.lblPrimary.Name = "lblPrimary";
            this.lblPrimary.Size = new System.Drawing.Size(350, 17);
            this.lblPrimary.TabIndex = 15;
            this.lblPrimary.Text = "Document Analyzer, Copyright © 2017 -- Release 1.7.18.04";
            this.metroToolTip1.SetToolTip(this.lblPrimary, "Legal Parse Engine: 3.6, DiffSxS 2.0.0.2");
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(202, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(297, 45);
            this.lblHeader.TabIndex = 11;
            this.lblHeader.Text = "Document Analyzer";
            // 
            // panHeader
            // 
            this.panHeader.BackColor = System.Drawing.Color.Black;
            this.panHeader.Controls.Add(this.ucPhaseStatus1);
            this.panHeader.Controls.Add(this.lblPrimary);
            this.panHeader.Controls.Add(this.butShout);
            this.panHeader.Controls.Add(this.pictureBox1);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Controls.Add(this.pbLogo);
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeader.Location = new System.Drawing.Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(1170, 96);
            this.panHeader.TabIndex = 0;
            // 
            // ucPhaseStatus1
            // 
            this.ucPhaseStatus1.AutoSize = true;
            this.ucPhaseStatus1.BackColor = System.Drawing.Color.Black;
            this.ucPhaseStatus1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ucPhaseStatus1.Location = new System.Drawing.Point(7, 48);
            this.ucPhaseStatus1.Name = "ucPhaseStatus1";
            this.ucPhaseStatus1.Size = new System.Drawing.Size(1200, 49);
            this.ucPhaseStatus1.TabIndex = 21;
            this.ucPhaseStatus1.Click += new System.EventHandler(this.ucPhaseStatus1_Click);
            // 
            // lblNoteClickButton
            // 
            this.lblNoteClickButton.AutoSize = true;
            this.lblNoteClickButton.BackColor = System.Drawing.Color.Transparent;
            this.lblNoteClickButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteClickButton.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblNoteClickButton.Location = new System.Drawing.Point(902, 22);
            this.lblNoteClickButton.Name = "lblNoteClickButton";
            this.lblNoteClickButton.Size = new System.Drawing.Size(338, 21);
            this.lblNoteClickButton.TabIndex = 64;
            this.lblNoteClickButton.Text = "Click on the New button to create a new Project";
            this.lblNoteClickButton.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1170, 674);
            this.Controls.Add(this.panCenter);
            this.Controls.Add(this.panHeaderLine);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.panHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Callaro Document Analyzer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butEpics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butDictionary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butAnalyze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNew)).EndInit();
            this.panCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butShout)).EndInit();
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panFooter;
        private System.Windows.Forms.Panel panHeaderLine;
        private System.Windows.Forms.PictureBox picDelete;
        private System.Windows.Forms.PictureBox picEdit;
        private System.Windows.Forms.PictureBox picNew;
        private System.Windows.Forms.Panel panCenter;
        private ucProjects ucProjects1;
        private ucKeywords ucKeywords1;
        private ucStart ucStart1;
        private ucDocument ucDocument1;
        private ucAnalyzeDoc ucAnalyzeDoc1;
        private ucAnalysisResults ucAnalysisResults1;
        private MetroFramework.Components.MetroToolTip metroToolTip1;
        private System.Windows.Forms.PictureBox butClose;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox butShout;
        private System.Windows.Forms.Label lblPrimary;
        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.PictureBox butDictionary;
        private System.Windows.Forms.PictureBox butNext;
        private System.Windows.Forms.PictureBox butBack;
        private ucPhaseStatus ucPhaseStatus1;
        private System.Windows.Forms.PictureBox butAnalyze;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblPrevious;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label lblSettings;
        private System.Windows.Forms.Label lblDelete;
        private System.Windows.Forms.Label lblEdit;
        private System.Windows.Forms.Label lblNew;
        private System.Windows.Forms.Label lblAnalyze;
        private System.Windows.Forms.Label lblClickHere2Start;
        private ucDeepAnalyticsResults ucDeepAnalyticsResults1;
        private ucDeepAnalyticsRun ucDeepAnalyticsRun1;
        private System.Windows.Forms.PictureBox butTools;
        private System.Windows.Forms.Label lblTools;
        private ucTools ucTools1;
        private System.Windows.Forms.Label lblPurchase;
        private System.Windows.Forms.PictureBox butPurchase;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.PictureBox butHelp;
        private System.Windows.Forms.Label lblEpics;
        private System.Windows.Forms.PictureBox butEpics;
        private System.Windows.Forms.Label lblNoteClickButton;
    }
}
