/*
 * Shows a licence message in a fixed dialog. One button opens the vendor's purchase page through
 * explorer.exe, and Close is the form's cancel button, so Esc also dismisses it.
 */
namespace WizardFramework
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Tells the user about the licence and opens the vendor's purchase page on request.</summary>
    public class frmPurchase : Form
    {
        private TextBox txtbMessage;
        private Button butPurchase;
        private Button butClose;

        public frmPurchase(string message)
        {
            InitializeComponent();
            txtbMessage.Text = message;
        }

        private void butPurchase_Click(object sender, EventArgs e)
        {
            // The form stays open after the page is opened.
            Process.Start("explorer.exe", "\"" + Global.VendorWebSite + "DocAnalyzer/Purchase.html\"");
        }

        private void InitializeComponent()
        {
            this.txtbMessage = new TextBox();
            this.butPurchase = new Button();
            this.butClose = new Button();
            this.SuspendLayout();
            // 
            // txtbMessage
            // 
            this.txtbMessage.BackColor = Color.Black;
            this.txtbMessage.BorderStyle = BorderStyle.None;
            this.txtbMessage.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtbMessage.ForeColor = Color.White;
            this.txtbMessage.Location = new Point(20, 20);
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.ReadOnly = true;
            this.txtbMessage.TabStop = false;
            this.txtbMessage.Size = new Size(460, 130);
            // 
            // butPurchase
            // 
            this.butPurchase.Location = new Point(244, 165);
            this.butPurchase.Name = "butPurchase";
            this.butPurchase.Size = new Size(130, 28);
            this.butPurchase.Text = "Purchase Online";
            this.butPurchase.UseVisualStyleBackColor = true;
            this.butPurchase.BackColor = SystemColors.Control;
            this.butPurchase.Click += new EventHandler(this.butPurchase_Click);
            // 
            // butClose
            // 
            this.butClose.DialogResult = DialogResult.Cancel;
            this.butClose.Location = new Point(380, 165);
            this.butClose.Name = "butClose";
            this.butClose.Size = new Size(100, 28);
            this.butClose.Text = "Close";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.BackColor = SystemColors.Control;
            // 
            // frmPurchase
            // 
            this.BackColor = Color.Black;
            this.CancelButton = this.butClose;
            this.ClientSize = new Size(500, 210);
            this.Controls.Add(this.txtbMessage);
            this.Controls.Add(this.butPurchase);
            this.Controls.Add(this.butClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPurchase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Purchase the Document Analyzer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
