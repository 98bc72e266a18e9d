/*
 * Builds a tab control that fills the page, with one black tab for each tool control docked inside
 * it. LoadData is forwarded to the tool control on the selected tab, both when it is called from
 * outside and on each tab change.
 */
namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The Tools page (side page): one tab a tool; a tool loads its data when its tab is shown.</summary>
    public class ucTools : UserControl
    {
        private TabControl tabTools;
        private TabPage tabDiff;
        private TabPage tabDiffSxS;
        private TabPage tabDocsExplorer;
        private TabPage tabSettings;
        private ucToolDiff ucToolDiff1;
        private ucToolsDiffSxS ucToolsDiffSxS1;
        private ucToolsConceptsIdent ucToolsConceptsIdent1;
        private ucToolsSettings ucToolsSettings1;

        public ucTools()
        {
            InitializeComponent();
        }

        /// <summary>Loads the tool whose tab is selected.</summary>
        public void LoadData()
        {
            // Each index follows the order the tab pages are added in InitializeComponent: Diff,
            // Diff SxS, Docs Explorer, Settings. Reordering the tabs there must be matched here,
            // and any other index loads nothing.
            switch (tabTools.SelectedIndex)
            {
                case 0:
                    ucToolDiff1.LoadData();
                    break;
                case 1:
                    ucToolsDiffSxS1.LoadData();
                    break;
                // The Docs Explorer tab hosts the ucToolsConceptsIdent control.
                case 2:
                    ucToolsConceptsIdent1.LoadData();
                    break;
                case 3:
                    ucToolsSettings1.LoadData();
                    break;
            }
        }

        /// <summary>
        /// The handler runs on every selection change, so a tool reloads each time its tab is
        /// reopened.
        /// </summary>
        private void tabTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void InitializeComponent()
        {
            this.tabTools = new TabControl();
            this.tabDiff = new TabPage();
            this.tabDiffSxS = new TabPage();
            this.tabDocsExplorer = new TabPage();
            this.tabSettings = new TabPage();
            this.ucToolDiff1 = new ucToolDiff();
            this.ucToolsDiffSxS1 = new ucToolsDiffSxS();
            this.ucToolsConceptsIdent1 = new ucToolsConceptsIdent();
            this.ucToolsSettings1 = new ucToolsSettings();
            this.tabTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTools
            // 
            this.tabTools.Controls.Add(this.tabDiff);
            this.tabTools.Controls.Add(this.tabDiffSxS);
            this.tabTools.Controls.Add(this.tabDocsExplorer);
            this.tabTools.Controls.Add(this.tabSettings);
            this.tabTools.Dock = DockStyle.Fill;
            this.tabTools.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabTools.Name = "tabTools";
            this.tabTools.SelectedIndexChanged += new EventHandler(this.tabTools_SelectedIndexChanged);
            // 
            // tabDiff, tabDiffSxS, tabDocsExplorer, tabSettings
            // 
            this.tabDiff.BackColor = Color.Black;
            this.tabDiff.Controls.Add(this.ucToolDiff1);
            this.tabDiff.Name = "tabDiff";
            this.tabDiff.Text = "Diff";
            this.tabDiffSxS.BackColor = Color.Black;
            this.tabDiffSxS.Controls.Add(this.ucToolsDiffSxS1);
            this.tabDiffSxS.Name = "tabDiffSxS";
            this.tabDiffSxS.Text = "Diff SxS";
            this.tabDocsExplorer.BackColor = Color.Black;
            this.tabDocsExplorer.Controls.Add(this.ucToolsConceptsIdent1);
            this.tabDocsExplorer.Name = "tabDocsExplorer";
            this.tabDocsExplorer.Text = "Docs Explorer";
            this.tabSettings.BackColor = Color.Black;
            this.tabSettings.Controls.Add(this.ucToolsSettings1);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Text = "Settings";
            // 
            // ucToolDiff1, ucToolsDiffSxS1, ucToolsConceptsIdent1, ucToolsSettings1
            // 
            this.ucToolDiff1.Dock = DockStyle.Fill;
            this.ucToolDiff1.Name = "ucToolDiff1";
            this.ucToolsDiffSxS1.Dock = DockStyle.Fill;
            this.ucToolsDiffSxS1.Name = "ucToolsDiffSxS1";
            this.ucToolsConceptsIdent1.Dock = DockStyle.Fill;
            this.ucToolsConceptsIdent1.Name = "ucToolsConceptsIdent1";
            this.ucToolsSettings1.Dock = DockStyle.Fill;
            this.ucToolsSettings1.Name = "ucToolsSettings1";
            // 
            // ucTools
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.tabTools);
            this.Name = "ucTools";
            this.Size = new Size(886, 580);
            this.tabTools.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
