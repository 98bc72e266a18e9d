/*
 * Lets the user choose between default and custom definition files for two sentence categories,
 * edit the custom copies and reset them to the defaults. LoadData reads the stored choice and
 * checks the matching radio button. Clicking a radio button writes "yes" or "no" back through
 * CurrentSettings.SetAppInIFile. The edit buttons open the custom copy in Notepad, first creating
 * it from the default when it is missing. The reset buttons replace the custom copy with the
 * default after a Yes/No prompt. The four path fields are fixed when the control is constructed
 * and are shared by all four button handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.IO;

namespace WizardFramework
{
    /// <summary>
    /// Settings panel that picks default or custom instruction and question definitions, edits the
    /// custom files and resets them to the defaults.
    /// </summary>
    public class ucToolsSettings : UserControl
    {
        private IContainer components;
        private Panel panHeader;
        private PictureBox picHeader;
        private TextBox txtbMessage;
        private Label lblMessage;
        private Label lblHeader;
        private Panel panSplit1;
        private Panel panInstructQuest;
        private Label label4;
        private Label label3;
        private RadioButton rdoInstuctQuestCustom;
        private RadioButton rdoInstuctQuestDefault;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private ShapeContainer shapeContainer1;
        private LineShape lineShape1;
        private MetroButton butInstructQuestSentEmbedded;
        private MetroButton butInstructQuestSentStarting;
        private Label label5;
        private MetroButton butDefaultInstructQuestSentEmbedded;
        private MetroButton butDefaultInstructQuestSentStarting;
        private LineShape lineShape2;

        /// <summary>
        /// Custom copies live in the app data folder and defaults beside the executable; each pair
        /// shares one file name.
        /// </summary>
        private string _customPathFile = Path.Combine(AppFolders.AppDataPath, "QueryStart.txt");
        private string _defaultPathFile = Path.Combine(Application.StartupPath, "QueryStart.txt");

        private string _customEnbeddedPathFile = Path.Combine(AppFolders.AppDataPath, "QueryEmbedded.txt");
        private string _defaultEnbeddedPathFile = Path.Combine(Application.StartupPath, "QueryEmbedded.txt");

        /// <summary>
        /// Used only by LoadData to read the setting; the radio handlers save through
        /// CurrentSettings rather than through this instance.
        /// </summary>
        private IniFile _inifile = new IniFile();

        public ucToolsSettings()
        {
            // Builds the controls and wires the Click handlers, so every control field is null
            // until this returns.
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

        /// <summary>
        /// The fill panel is added before the two top-docked panels. Docking handles the last-added
        /// controls first, so the header sits on top, the 3-pixel blue strip goes under it, and the
        /// fill panel takes the rest. Both radio buttons share panInstructQuest as parent, so they
        /// act as one exclusive group. Default starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucToolsSettings));
            this.panHeader = new Panel();
            this.picHeader = new PictureBox();
            this.txtbMessage = new TextBox();
            this.lblMessage = new Label();
            this.lblHeader = new Label();
            this.panSplit1 = new Panel();
            this.panInstructQuest = new Panel();
            this.label5 = new Label();
            this.butDefaultInstructQuestSentEmbedded = new MetroButton();
            this.butDefaultInstructQuestSentStarting = new MetroButton();
            this.butInstructQuestSentEmbedded = new MetroButton();
            this.butInstructQuestSentStarting = new MetroButton();
            this.label4 = new Label();
            this.label3 = new Label();
            this.rdoInstuctQuestCustom = new RadioButton();
            this.rdoInstuctQuestDefault = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.shapeContainer1 = new ShapeContainer();
            this.lineShape2 = new LineShape();
            this.lineShape1 = new LineShape();
            this.panHeader.SuspendLayout();
            ((ISupportInitialize)(this.picHeader)).BeginInit();
            this.panInstructQuest.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panHeader
            // 
            this.panHeader.BackColor = Color.Black;
            this.panHeader.Controls.Add(this.picHeader);
            this.panHeader.Controls.Add(this.txtbMessage);
            this.panHeader.Controls.Add(this.lblMessage);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = DockStyle.Top;
            this.panHeader.Location = new Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new Size(768, 50);
            this.panHeader.TabIndex = 10;
            // 
            // picHeader
            // 
            this.picHeader.Image = ((Image)(resources.GetObject("picHeader.Image")));
            this.picHeader.Location = new Point(12, 6);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new Size(38, 38);
            this.picHeader.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picHeader.TabIndex = 83;
            this.picHeader.TabStop = false;
            // 
            // txtbMessage
            // 
            this.txtbMessage.BackColor = Color.Black;
            this.txtbMessage.BorderStyle = BorderStyle.None;
            this.txtbMessage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtbMessage.ForeColor = Color.White;
            this.txtbMessage.Location = new Point(228, 11);
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.Size = new Size(525, 33);
            this.txtbMessage.TabIndex = 82;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new Point(320, 11);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0, 13);
            this.lblMessage.TabIndex = 16;
            this.lblMessage.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(56, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(87, 30);
            this.lblHeader.TabIndex = 15;
            this.lblHeader.Text = "Settings";
            // 
            // panSplit1
            // 
            this.panSplit1.BackColor = Color.DodgerBlue;
            this.panSplit1.Dock = DockStyle.Top;
            this.panSplit1.Location = new Point(0, 50);
            this.panSplit1.Name = "panSplit1";
            this.panSplit1.Size = new Size(768, 3);
            this.panSplit1.TabIndex = 11;
            // 
            // panInstructQuest
            // 
            this.panInstructQuest.BackColor = Color.Black;
            this.panInstructQuest.Controls.Add(this.label5);
            this.panInstructQuest.Controls.Add(this.butDefaultInstructQuestSentEmbedded);
            this.panInstructQuest.Controls.Add(this.butDefaultInstructQuestSentStarting);
            this.panInstructQuest.Controls.Add(this.butInstructQuestSentEmbedded);
            this.panInstructQuest.Controls.Add(this.butInstructQuestSentStarting);
            this.panInstructQuest.Controls.Add(this.label4);
            this.panInstructQuest.Controls.Add(this.label3);
            this.panInstructQuest.Controls.Add(this.rdoInstuctQuestCustom);
            this.panInstructQuest.Controls.Add(this.rdoInstuctQuestDefault);
            this.panInstructQuest.Controls.Add(this.pictureBox1);
            this.panInstructQuest.Controls.Add(this.label1);
            this.panInstructQuest.Controls.Add(this.label2);
            this.panInstructQuest.Controls.Add(this.shapeContainer1);
            this.panInstructQuest.Dock = DockStyle.Fill;
            this.panInstructQuest.Location = new Point(0, 53);
            this.panInstructQuest.Name = "panInstructQuest";
            this.panInstructQuest.Size = new Size(768, 422);
            this.panInstructQuest.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(28, 206);
            this.label5.Name = "label5";
            this.label5.Size = new Size(332, 21);
            this.label5.TabIndex = 93;
            this.label5.Text = "Reset Custom Parameter Definitions to Default";
            // 
            // butDefaultInstructQuestSentEmbedded
            // 
            this.butDefaultInstructQuestSentEmbedded.Cursor = Cursors.Hand;
            this.butDefaultInstructQuestSentEmbedded.Location = new Point(243, 243);
            this.butDefaultInstructQuestSentEmbedded.Name = "butDefaultInstructQuestSentEmbedded";
            this.butDefaultInstructQuestSentEmbedded.Size = new Size(231, 23);
            this.butDefaultInstructQuestSentEmbedded.TabIndex = 92;
            this.butDefaultInstructQuestSentEmbedded.Text = "Sentences with Embedded Phrases …";
            this.butDefaultInstructQuestSentEmbedded.UseSelectable = true;
            this.butDefaultInstructQuestSentEmbedded.Click += new EventHandler(this.butDefaultInstructQuestSentEmbedded_Click);
            // 
            // butDefaultInstructQuestSentStarting
            // 
            this.butDefaultInstructQuestSentStarting.Cursor = Cursors.Hand;
            this.butDefaultInstructQuestSentStarting.Location = new Point(47, 243);
            this.butDefaultInstructQuestSentStarting.Name = "butDefaultInstructQuestSentStarting";
            this.butDefaultInstructQuestSentStarting.Size = new Size(168, 23);
            this.butDefaultInstructQuestSentStarting.TabIndex = 91;
            this.butDefaultInstructQuestSentStarting.Text = "Sentences Starting with …";
            this.butDefaultInstructQuestSentStarting.UseSelectable = true;
            this.butDefaultInstructQuestSentStarting.Click += new EventHandler(this.butDefaultInstructQuestSentStarting_Click);
            // 
            // butInstructQuestSentEmbedded
            // 
            this.butInstructQuestSentEmbedded.Cursor = Cursors.Hand;
            this.butInstructQuestSentEmbedded.Location = new Point(243, 149);
            this.butInstructQuestSentEmbedded.Name = "butInstructQuestSentEmbedded";
            this.butInstructQuestSentEmbedded.Size = new Size(231, 23);
            this.butInstructQuestSentEmbedded.TabIndex = 90;
            this.butInstructQuestSentEmbedded.Text = "Sentences with Embedded Phrases …";
            this.butInstructQuestSentEmbedded.UseSelectable = true;
            this.butInstructQuestSentEmbedded.Click += new EventHandler(this.butInstructQuestSentEmbedded_Click);
            // 
            // butInstructQuestSentStarting
            // 
            this.butInstructQuestSentStarting.Cursor = Cursors.Hand;
            this.butInstructQuestSentStarting.Location = new Point(47, 149);
            this.butInstructQuestSentStarting.Name = "butInstructQuestSentStarting";
            this.butInstructQuestSentStarting.Size = new Size(168, 23);
            this.butInstructQuestSentStarting.TabIndex = 89;
            this.butInstructQuestSentStarting.Text = "Sentences Starting with …";
            this.butInstructQuestSentStarting.UseSelectable = true;
            this.butInstructQuestSentStarting.Click += new EventHandler(this.butInstructQuestSentStarting_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(28, 113);
            this.label4.Name = "label4";
            this.label4.Size = new Size(248, 21);
            this.label4.TabIndex = 87;
            this.label4.Text = "Edit Custom Parameter Definitions";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(28, 49);
            this.label3.Name = "label3";
            this.label3.Size = new Size(193, 21);
            this.label3.TabIndex = 86;
            this.label3.Text = "Use Parameter Definitions:";
            // 
            // rdoInstuctQuestCustom
            // 
            this.rdoInstuctQuestCustom.AutoSize = true;
            this.rdoInstuctQuestCustom.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoInstuctQuestCustom.ForeColor = Color.White;
            this.rdoInstuctQuestCustom.Location = new Point(143, 73);
            this.rdoInstuctQuestCustom.Name = "rdoInstuctQuestCustom";
            this.rdoInstuctQuestCustom.Size = new Size(82, 25);
            this.rdoInstuctQuestCustom.TabIndex = 85;
            this.rdoInstuctQuestCustom.Text = "Custom";
            this.rdoInstuctQuestCustom.UseVisualStyleBackColor = true;
            this.rdoInstuctQuestCustom.Click += new EventHandler(this.rdoInstuctQuestCustom_Click);
            // 
            // rdoInstuctQuestDefault
            // 
            this.rdoInstuctQuestDefault.AutoSize = true;
            this.rdoInstuctQuestDefault.Checked = true;
            this.rdoInstuctQuestDefault.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoInstuctQuestDefault.ForeColor = Color.White;
            this.rdoInstuctQuestDefault.Location = new Point(47, 73);
            this.rdoInstuctQuestDefault.Name = "rdoInstuctQuestDefault";
            this.rdoInstuctQuestDefault.Size = new Size(78, 25);
            this.rdoInstuctQuestDefault.TabIndex = 84;
            this.rdoInstuctQuestDefault.TabStop = true;
            this.rdoInstuctQuestDefault.Text = "Default";
            this.rdoInstuctQuestDefault.UseVisualStyleBackColor = true;
            this.rdoInstuctQuestDefault.Click += new EventHandler(this.rdoInstuctQuestDefault_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(22, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(28, 28);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 83;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(320, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 13);
            this.label1.TabIndex = 16;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(54, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(294, 25);
            this.label2.TabIndex = 15;
            this.label2.Text = "Instructions and Questions Finder";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new Point(0, 0);
            this.shapeContainer1.Margin = new Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Shape[] {
            this.lineShape2,
            this.lineShape1});
            this.shapeContainer1.Size = new Size(768, 422);
            this.shapeContainer1.TabIndex = 88;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape2
            // 
            this.lineShape2.BorderColor = Color.White;
            this.lineShape2.Name = "lineShape2";
            this.lineShape2.X1 = 254;
            this.lineShape2.X2 = 485;
            this.lineShape2.Y1 = 218;
            this.lineShape2.Y2 = 218;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = Color.White;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 209;
            this.lineShape1.X2 = 485;
            this.lineShape1.Y1 = 125;
            this.lineShape1.Y2 = 125;
            // 
            // ucToolsSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panInstructQuest);
            this.Controls.Add(this.panSplit1);
            this.Controls.Add(this.panHeader);
            this.Name = "ucToolsSettings";
            this.Size = new Size(768, 475);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            ((ISupportInitialize)(this.picHeader)).EndInit();
            this.panInstructQuest.ResumeLayout(false);
            this.panInstructQuest.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Call before showing the panel; until then the designer's Default selection is shown
        /// regardless of the saved setting.
        /// </summary>
        public void LoadData()
        {
            // Runs on every call, so each showing reflects the value currently stored in the
            // settings file.
            _inifile.Load(AppFolders.InIFile);
            string useSetting = _inifile.GetKeyValue(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyUseDefaultInstQuestParameters);
            // Any stored value other than "no", in any letter case, selects the default
            // definitions, so a missing or unrecognised setting falls back to default.
            if (useSetting.ToLower() != "no")
            {
                this.rdoInstuctQuestDefault.Checked = true;
            }
            else
            {
                // The two buttons share a parent, so checking one clears the other without further
                // code.
                this.rdoInstuctQuestCustom.Checked = true;
            }
        }



        private void butInstructQuestSentStarting_Click(object sender, EventArgs e)
        {
            // An existing custom file opens as is; otherwise the default is copied first so edits
            // never touch the default file.
            if (File.Exists(_customPathFile))
            {
                // The path is wrapped in quotes so that a folder name with spaces reaches Notepad
                // as one argument. Process.Start returns without waiting, so the handler finishes
                // while the editor stays open.
                Process.Start("notepad.exe", "\"" + _customPathFile + "\"");;
            }else if (File.Exists(_defaultPathFile))
            {
                // The custom file was just found absent, so this copy without overwrite has no
                // existing target.
                File.Copy(_defaultPathFile, _customPathFile);
                Process.Start("notepad.exe", "\"" + _customPathFile + "\"");
            }
            else
            {
                // Shown when neither file exists; no file is created in this case.
                MessageBox.Show("Unable to find Parameter Definitions for Sentences Starting with …", "Please Contact Callaro LLC", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same sequence as the handler for sentences starting with a phrase, applied to the
        /// embedded-phrase pair of paths.
        /// </summary>
        private void butInstructQuestSentEmbedded_Click(object sender, EventArgs e)
        {
            if (File.Exists(_customEnbeddedPathFile))
            {
                Process.Start("notepad.exe", "\"" + _customEnbeddedPathFile + "\""); ;
            }else if (File.Exists(_defaultEnbeddedPathFile))
            {
                File.Copy(_defaultEnbeddedPathFile, _customEnbeddedPathFile);
                Process.Start("notepad.exe", "\"" + _customEnbeddedPathFile + "\"");
            }
            else
            {
                MessageBox.Show("Unable to find Parameter Definitions for Sentences with Embedded Phrases.", "Please Contact Callaro LLC", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Answering No does nothing. A reset leaves both the radio selection and the stored yes/no
        /// setting unchanged, so it only affects which text the custom file holds.
        /// </summary>
        private void butDefaultInstructQuestSentStarting_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to reset to Default?", "Confirm Reset to Default", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                 if (File.Exists(_defaultPathFile))
                {
                    if (File.Exists(_customPathFile))
                    {
                        // Deleted before copying so the copy has no target in its way.
                        File.Delete(_customPathFile);
                    }
                    File.Copy(_defaultPathFile, _customPathFile);
                }
                else
                {
                    // Reached only when the default file is missing; the existing custom file, if
                    // any, is left in place.
                    MessageBox.Show("Unable to find Parameter Definitions for Sentences Starting with …", "Please Contact Callaro LLC", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Mirrors the starting-sentence reset for the embedded-phrase pair. A confirmed reset
        /// overwrites any edits made in Notepad.
        /// </summary>
        private void butDefaultInstructQuestSentEmbedded_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to reset to Default?", "Confirm Reset to Default", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (File.Exists(_defaultEnbeddedPathFile))
                {
                    // File.Copy without overwrite throws if the target exists, so the old custom
                    // copy is removed first.
                    if (File.Exists(_customEnbeddedPathFile))
                    {
                        File.Delete(_customEnbeddedPathFile);
                    }
                    File.Copy(_defaultEnbeddedPathFile, _customEnbeddedPathFile);
                }
                else
                {
                    MessageBox.Show("Unable to find Parameter Definitions for Sentences with Embedded Phrases.", "Please Contact Callaro LLC", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Setting Checked from code does not raise Click, so LoadData never rewrites the settings
        /// file; only a user click saves the choice.
        /// </summary>
        private void rdoInstuctQuestDefault_Click(object sender, EventArgs e)
        {
            // A radio button sets itself checked before raising Click. Pressing Default again
            // therefore rewrites "yes" even when it was already selected.
            if (this.rdoInstuctQuestDefault.Checked)
            {
                CurrentSettings.SetAppInIFile(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyUseDefaultInstQuestParameters, "yes");
            }
        }

        /// <summary>
        /// Saves "no" because LoadData treats only "no" as the custom choice.
        /// </summary>
        private void rdoInstuctQuestCustom_Click(object sender, EventArgs e)
        {
            // Because of that ordering, the check always holds after a user press. The test only
            // guards against Click being raised some other way.
            if (this.rdoInstuctQuestCustom.Checked)
            {
                CurrentSettings.SetAppInIFile(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyUseDefaultInstQuestParameters, "no");
            }
        }
    } // end of class 
} // end of namespace
