/*
 * Manages projects as subfolders of AppFolders.Project, each listed with the text of its
 * ProjDescription.txt. It keeps the list's selection in step with AppFolders.ProjectName. AddNew,
 * Edit and Delete change the folders or the description file after input boxes or a confirmation.
 * They then set or clear AppFolders.ProjectName and call LoadData, which rebuilds the list and
 * reselects that name through SelectProject. From the list side, only SelectProject sets
 * AppFolders.ProjectName and raises ProjectSelected, both for clicks and for reloads.
 */
namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;

    /// <summary>
    /// Projects page (wizard step 1): one folder a project under AppFolders.Project, holding
    /// ProjDescription.txt. Selecting a project makes it AppFolders.ProjectName and raises
    /// ProjectSelected.
    /// </summary>
    public class ucProjects : UserControl
    {
        private const string _DESCRIPTION = "ProjDescription.txt";

        public delegate void ProcessHandler();
        public event ProcessHandler ProjectSelected;

        private Panel panHeader;
        private TextBox txtbMessage;
        private Label lblHeader;
        private Panel panSplit1;
        private ListView lvProjects;
        private ColumnHeader colName;
        private ColumnHeader colDescription;

        public ucProjects()
        {
            InitializeComponent();
        }

        /// <summary>Lists the projects and selects the current one again, if it is still there.</summary>
        public void LoadData()
        {
            lvProjects.Items.Clear();
            foreach (string dir in Directory.GetDirectories(AppFolders.Project))
            {
                string name = Files.GetFileName(dir);
                string descFile = dir + "\\" + _DESCRIPTION;
                // A project folder without the file is still listed, with an empty description.
                lvProjects.Items.Add(new ListViewItem(new[] { name, File.Exists(descFile) ? Files.ReadFile(descFile) : string.Empty }));
            }
            // This reselects the current project and raises ProjectSelected again if the project
            // is still listed. Otherwise AppFolders.ProjectName keeps its value and nothing is
            // selected.
            SelectProject(AppFolders.ProjectName);
        }

        /// <summary>Asks the new project's name and description and creates it; an empty or used name is refused.</summary>
        public void AddNew()
        {
            // Trim makes a name of only spaces count as empty. Cancel in the input box also yields
            // an empty string, so it ends here too.
            string name = Interaction.InputBox("Enter the new Project's name:", "New Project", string.Empty, -1, -1).Trim();
            if (name == string.Empty)
                return;
            if (Directory.Exists(AppFolders.Project + "\\" + name))
            {
                MessageBox.Show(this, "A Project named " + name + " already exists. Please enter another name.", "New Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Cancel here still creates the project, with an empty description.
            string description = Interaction.InputBox("Enter the description of Project " + name + ":", "New Project", string.Empty, -1, -1);
            Directories.DirExistsOrCreate(AppFolders.Project + "\\" + name);
            Files.WriteStringToFile(description, AppFolders.Project + "\\" + name + "\\" + _DESCRIPTION, true);
            // Setting the name before LoadData makes the new project the selected one once the
            // list is rebuilt.
            AppFolders.ProjectName = name;
            LoadData();
        }

        /// <summary>Changes the selected project's description.</summary>
        public void Edit()
        {
            if (AppFolders.ProjectName == string.Empty)
                return;
            string descFile = AppFolders.ProjectPath + "\\" + _DESCRIPTION;
            string description = Interaction.InputBox("Enter the description of Project " + AppFolders.ProjectName + ":", "Edit Project",
                File.Exists(descFile) ? Files.ReadFile(descFile) : string.Empty, -1, -1);
            // Cancel and an emptied box both return an empty string, and either one leaves the
            // file as it was.
            if (description == string.Empty)
                return;
            Files.WriteStringToFile(description, descFile, true);
            LoadData();
        }

        /// <summary>Asks, then removes the selected project with its documents; true when it was removed.</summary>
        public bool Delete()
        {
            string name = AppFolders.ProjectName;
            if (name == string.Empty || MessageBox.Show(this, "Delete Project " + name + " and all its Documents?", "Delete Project",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            Directories.DeleteDirectory(AppFolders.Project + "\\" + name);
            // Cleared before LoadData so that nothing is reselected and ProjectSelected is not
            // raised for the removed name.
            AppFolders.ProjectName = string.Empty;
            LoadData();
            return true;
        }

        private void SelectProject(string name)
        {
            lvProjects.SelectedItems.Clear();
            foreach (ListViewItem item in lvProjects.Items)
            {
                if (item.Text != name)
                    continue;
                // ProjectName is set before item.Selected. The SelectedIndexChanged handler, which
                // compares against it, therefore does not call SelectProject again.
                AppFolders.ProjectName = name;
                item.Selected = true;
                if (ProjectSelected != null)
                    ProjectSelected();
            }
        }

        private void lvProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name test skips deselections and the selection that SelectProject makes itself.
            if (lvProjects.SelectedItems.Count > 0 && lvProjects.SelectedItems[0].Text != AppFolders.ProjectName)
                SelectProject(lvProjects.SelectedItems[0].Text);
        }

        /// <summary>
        /// Mono drops a Details list's column headers when its page is hidden and shown again, so the
        /// view is set anew; the list takes the focus so that its selection shows.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible)
                return;
            lvProjects.View = View.List;
            lvProjects.View = View.Details;
            lvProjects.Focus();
        }

        private void InitializeComponent()
        {
            this.panHeader = new Panel();
            this.txtbMessage = new TextBox();
            this.lblHeader = new Label();
            this.panSplit1 = new Panel();
            this.lvProjects = new ListView();
            this.colName = new ColumnHeader();
            this.colDescription = new ColumnHeader();
            this.panHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panHeader
            // 
            this.panHeader.BackColor = Color.Black;
            this.panHeader.Controls.Add(this.txtbMessage);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = DockStyle.Top;
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new Size(768, 50);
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
            this.txtbMessage.ReadOnly = true;
            this.txtbMessage.Size = new Size(525, 33);
            this.txtbMessage.Text = "Select a Project, or click on the New button to create one.";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(12, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Projects";
            // 
            // panSplit1
            // 
            this.panSplit1.BackColor = Color.DodgerBlue;
            this.panSplit1.Dock = DockStyle.Top;
            this.panSplit1.Name = "panSplit1";
            this.panSplit1.Size = new Size(768, 3);
            // 
            // lvProjects
            // 
            this.lvProjects.BackColor = Color.Black;
            this.lvProjects.Columns.AddRange(new ColumnHeader[] { this.colName, this.colDescription });
            this.lvProjects.Dock = DockStyle.Fill;
            this.lvProjects.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvProjects.ForeColor = Color.White;
            this.lvProjects.FullRowSelect = true;
            this.lvProjects.HideSelection = false;
            this.lvProjects.MultiSelect = false;
            this.lvProjects.Sorting = SortOrder.Ascending;
            this.lvProjects.Name = "lvProjects";
            this.lvProjects.View = View.Details;
            this.lvProjects.SelectedIndexChanged += new EventHandler(this.lvProjects_SelectedIndexChanged);
            this.colName.Text = "Project";
            this.colName.Width = 200;
            this.colDescription.Text = "Description";
            this.colDescription.Width = 540;
            // 
            // ucProjects
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.lvProjects);
            this.Controls.Add(this.panSplit1);
            this.Controls.Add(this.panHeader);
            this.Name = "ucProjects";
            this.Size = new Size(768, 387);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
