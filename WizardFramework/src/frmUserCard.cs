/*
 * Builds one caption label and one text box per UserCardMgr field name, in that array's order, so
 * index i ties a field name, its caption and its box together. The constructor fills the boxes
 * from an existing card file. OK copies every box into the manager, stops at a missing required
 * field, and only then writes the file.
 */
namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// The user card form: a blank card on first start, or the saved card for editing. OK saves it
    /// once every required field is filled; Cancel closes it unsaved.
    /// </summary>
    public class frmUserCard : Form
    {
        private readonly UserCardMgr _UserMgr = new UserCardMgr();
        private readonly string _PathFile;
        /// <summary>
        /// One box per field, filled in by InitializeComponent.
        /// </summary>
        private readonly TextBox[] _txtbFields = new TextBox[UserCardMgr.FieldNames.Length];
        private Button butOK;
        private Button butCancel;

        /// <summary>
        /// Must match UserCardMgr.FieldNames in count and order, because Caption looks a caption up
        /// by the field's index.
        /// </summary>
        private static readonly string[] _Captions = { "Prefix", "First Name", "Middle Name", "Last Name", "Title",
            "Company", "Street Address", "City", "State", "Zip Code", "Web Site", "Email", "Phone" };

        public frmUserCard()
            : this(Path.Combine(AppFolders.UserCardPath, "UserCard.ucard"))
        {
        }

        public frmUserCard(string pathFile)
        {
            _PathFile = pathFile;
            InitializeComponent();
            // If the file is absent or ReadUserFile returns false, the boxes stay empty, as for a
            // first start.
            if (File.Exists(pathFile) && _UserMgr.ReadUserFile(pathFile, true))
            {
                for (int i = 0; i < _txtbFields.Length; i++)
                    _txtbFields[i].Text = _UserMgr[UserCardMgr.FieldNames[i]];
            }
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _txtbFields.Length; i++)
                _UserMgr[UserCardMgr.FieldNames[i]] = _txtbFields[i].Text;

            string missing = _UserMgr.MissingRequiredField();
            // An empty string means every required field is filled; otherwise it is the missing
            // field's name.
            if (missing != string.Empty)
            {
                // The missing name's index picks the box that gets focus.
                int index = Array.IndexOf(UserCardMgr.FieldNames, missing);
                MessageBox.Show(this, "Please enter your " + Caption(missing) + ".", "Required Field", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _txtbFields[index].Focus();
                return;
            }
            _UserMgr.SaveUserFile(_PathFile);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>The field's caption on the form, e.g. "First Name" for UserFirstName.</summary>
        private static string Caption(string fieldName)
        {
            return _Captions[Array.IndexOf(UserCardMgr.FieldNames, fieldName)];
        }

        /// <summary>
        /// Labels sit at y = 23 + i * 28 and boxes at 20 + i * 28. For the thirteenth field (i =
        /// 12) the box lands at y = 356, above the buttons at 390. Required fields get " *" after
        /// their caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.butOK = new Button();
            this.butCancel = new Button();
            this.SuspendLayout();
            for (int i = 0; i < _txtbFields.Length; i++)
            {
                string name = UserCardMgr.FieldNames[i];
                bool required = Array.IndexOf(UserCardMgr.RequiredFieldNames, name) >= 0;
                Label label = new Label();
                label.AutoSize = true;
                label.ForeColor = Color.White;
                label.Location = new Point(20, 23 + i * 28);
                label.Text = Caption(name) + (required ? " *" : "");
                this.Controls.Add(label);
                _txtbFields[i] = new TextBox();
                _txtbFields[i].Location = new Point(150, 20 + i * 28);
                _txtbFields[i].Name = "txtb" + name;
                _txtbFields[i].Size = new Size(300, 20);
                this.Controls.Add(_txtbFields[i]);
            }
            // 
            // butOK
            // 
            this.butOK.Location = new Point(294, 390);
            this.butOK.Name = "butOK";
            this.butOK.Size = new Size(75, 25);
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.BackColor = SystemColors.Control;
            this.butOK.Click += new EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = DialogResult.Cancel;
            this.butCancel.Location = new Point(375, 390);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new Size(75, 25);
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.BackColor = SystemColors.Control;
            // 
            // frmUserCard
            // 
            this.AcceptButton = this.butOK;
            this.BackColor = Color.Black;
            this.CancelButton = this.butCancel;
            this.ClientSize = new Size(475, 440);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserCard";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "User Card (* required)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
