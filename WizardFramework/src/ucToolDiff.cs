/*
 * Lets the user pick two documents, turns each into plain text, writes a line-by-line diff of the
 * two as an HTML report, and opens that report in an external DiffViewer.exe. LoadData must run
 * first: it sets the viewer path that both Run and OpenComparison launch, and it fills the list of
 * earlier reports from the runs folder. Each Select File handler copies its file into its own temp
 * folder and fills the fields for its slot. butRun_Click reads those fields, converts each file,
 * calls RunDiff and then reloads the list. A report is a name.html file plus a name.info file in
 * the runs folder, and Open and Delete work on that pair.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Spire.Doc;

//PDF
using PdfToText;

using Callaro.NLineDiff;

namespace WizardFramework
{
    public partial class ucToolDiff : UserControl
    {
        public ucToolDiff()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Slot 1 state, set by butLoadFile1_Click and read by butRun_Click: the chosen path, its
        /// file name, its name without extension, the lowercased extension, the temp .txt path that
        /// RunDiff reads, and the .rtf middle step used for doc and docx.
        /// </summary>
        private string _SelectedFile1 = string.Empty;
        private string _fileName1 = string.Empty;
        private string _fileNameWOExt1 = string.Empty;
        private string _ext1 = string.Empty;
        private string _TempConvertedPathFile1 = string.Empty;
        private string _TempConvertedPathRTFFile1 = string.Empty;


        /// <summary>
        /// Slot 2 state, with the same meaning as slot 1, filled by butLoadFile2_Click in its own
        /// temp folder.
        /// </summary>
        private string _SelectedFile2 = string.Empty;
        private string _fileName2 = string.Empty;
        private string _fileNameWOExt2 = string.Empty;
        private string _ext2 = string.Empty;
        private string _TempConvertedPathFile2 = string.Empty;
        private string _TempConvertedPathRTFFile2 = string.Empty;

        /// <summary>
        /// Paths of the temp copies made by GetTempPathFile; conversion reads from these, not from
        /// the user's original file.
        /// </summary>
        private string _TempPathFile1 = string.Empty;
        private string _TempPathFile2 = string.Empty;
        /// <summary>
        /// Full path to the viewer, empty until LoadData runs.
        /// </summary>
        private string _DiffViewer = string.Empty;

        //
        //LoadData
        //

        public void LoadData()
        {
            // lblMessage is hidden; its TextChanged handler copies every message into the visible
            // txtbMessage.
            lblMessage.Text = "Diff compares differences between two textual documents.";

            string AppPath = Application.StartupPath;
            _DiffViewer = AppPath + @"\DiffViewer.exe";


            // If the viewer is missing, the Select File buttons are hidden and the method returns
            // before the list is rebuilt, so no comparison can start.
            if (File.Exists(_DiffViewer))
            {
                butLoadFile1.Visible = true;
                butLoadFile2.Visible = true;
            }
            else
            {
                butLoadFile1.Visible = false;
                butLoadFile2.Visible = false;
                lblMessage.Text = "Notice: DiffViewer has not been installed.";
                return;
            }

            lstbDiffRuns.Items.Clear();

            // Each .html report becomes one list entry holding its name without extension;
            // OpenComparison and butDelete add ".html" back to that name to find the file.
            string[] reportFiles = Directory.GetFiles(AppFolders.AppDataPathToolsDiffRuns, "*.html");

            int count = 0;
            string reportName = string.Empty;

            foreach (string sfile in reportFiles)
            {
                reportName = Files.GetFileNameWOExt(sfile);
                if (reportName != string.Empty)
                {
                    lstbDiffRuns.Items.Add(reportName);
                    count = count + 1;
                }
            }

            // Open, Delete and the list caption show only when at least one report was listed.
            if (count == 0)
            {
                butDelete.Visible = false;
                butOpen.Visible = false;
                lblPreviousCompares.Visible = false;
                return;
            }
            else
            {
                butDelete.Visible = true;
                butOpen.Visible = true;
                lblPreviousCompares.Visible = true;
                return;
            }

        }

        //
        //File
        //
        private void butLoadFile1_Click(object sender, EventArgs e)
        {
            // Run is hidden at the start of every pick so an old pair can't run while a new pick
            // is pending or after it is rejected.
            butRun.Visible = false;

            openFileDialog1.FileName = string.Empty;

            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                _SelectedFile1 = openFileDialog1.FileName;
                // The path is cleared again if the type or its temp copy is rejected below. Run
                // later reads the source path from this box.
                txtbFile1.Text = _SelectedFile1;

                _fileName1 = Files.GetFileName(_SelectedFile1, out _ext1);
                _fileNameWOExt1 = Files.GetFileNameWOExt(_SelectedFile1);
                _ext1 = _ext1.ToLower();

                // The extension was lowercased above, so "DOCX" and "docx" are both accepted.
                if (_ext1 == "rtf" || _ext1 == "doc" || _ext1 == "docx" || _ext1 == "rtf" || _ext1 == "pdf" || _ext1 == "txt")
                {
                    // An empty result means an old copy in temp folder 1 could not be deleted;
                    // GetTempPathFile has already set the error message.
                    _TempPathFile1 = GetTempPathFile(AppFolders.AppDataPathToolsDiffTemp1, _fileName1, txtbFile1.Text);
                    if (_TempPathFile1 == string.Empty)
                    {
                        txtbFile1.Text = string.Empty;
                        return;
                    }


                    //Delete Converted File if it already Exists
                    _TempConvertedPathFile1 = AppFolders.AppDataPathToolsDiffTemp1 + "\\" + _fileNameWOExt1 + ".txt";
                    // Both paths come from the name without extension, e.g. report.pdf gives
                    // temp1\report.txt and temp1\report.rtf.
                    _TempConvertedPathRTFFile1 = AppFolders.AppDataPathToolsDiffTemp1 + "\\" + _fileNameWOExt1 + ".rtf";

                    // For a txt source with no "~" prefix, the temp copy and the converted path
                    // are the same file, so the copy made above is removed here, and butRun_Click
                    // copies the source in again.
                    if (File.Exists(_TempConvertedPathFile1))
                    {
                        try
                        {
                            File.Delete(_TempConvertedPathFile1);
                        }
                        catch
                        {
                            lblMessage.Text = "Error: Unable to delete temp file: " + _TempConvertedPathFile1 + "File is Locked";
                            txtbFile1.Text = string.Empty;
                            return;
                        }
                    }

                    // Both handlers check both boxes, so Run appears after the second successful
                    // pick, whichever slot came first.
                    if (txtbFile1.Text.Length > 0 && txtbFile2.Text.Length > 0)
                    {
                        butRun.Visible = true;
                    }
                }
                else
                {
                    txtbFile1.Text = string.Empty;
                    string msg = "The Document Analyzer does not support the " + _ext1 + " file type";

                    MessageBox.Show(msg, "File Type Not Supported", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    lblMessage.Text = msg;
                }
            }
        }

        /// <summary>
        /// Copies sourceFile into tempFolder under fileName and returns the new path, or returns an
        /// empty string after setting an error message if an existing copy is locked.
        /// </summary>
        private string GetTempPathFile(string tempFolder, string fileName, string sourceFile)
        {
            string TempPathFile = tempFolder + "\\" + fileName;
            bool IsExecuted = false;
            string prefix = string.Empty;


            do
            {
                if (File.Exists(TempPathFile))
                {
                    try
                    {
                        File.Delete(TempPathFile);
                    }
                    catch
                    {
                        lblMessage.Text = "Error: Unable to delete temp file: " + TempPathFile + "File is Locked";
                        return string.Empty;
                    }
                }

                // If the path still exists after the delete, one more "~" goes in front of the
                // name and the loop tries again: a.docx, then ~a.docx, then ~~a.docx.
                if (File.Exists(TempPathFile))
                {
                    prefix = prefix + "~";
                    TempPathFile = tempFolder + "\\" + prefix + fileName;
                }
                else
                {
                    // The copy does not overwrite, but it is only reached once the target path is
                    // free.
                    File.Copy(sourceFile, TempPathFile);
                    IsExecuted = true;
                }
            }
            while (IsExecuted == false);

            return TempPathFile;
        }

        /// <summary>
        /// Same steps as butLoadFile1_Click, but for slot 2 and temp folder 2.
        /// </summary>
        private void butLoadFile2_Click(object sender, EventArgs e)
        {
            butRun.Visible = false;

            openFileDialog1.FileName = string.Empty;

            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                _SelectedFile2 = openFileDialog1.FileName;
                txtbFile2.Text = _SelectedFile2;

                _fileName2 = Files.GetFileName(_SelectedFile2, out _ext2);
                _fileNameWOExt2 = Files.GetFileNameWOExt(_SelectedFile2);
                _ext2 = _ext2.ToLower();

                if (_ext2 == "rtf" || _ext2 == "doc" || _ext2 == "docx" || _ext2 == "rtf" || _ext2 == "pdf" || _ext2 == "txt")
                {
                    _TempPathFile2 = GetTempPathFile(AppFolders.AppDataPathToolsDiffTemp2, _fileName2, txtbFile2.Text);
                    if (_TempPathFile2 == string.Empty)
                    {
                        txtbFile2.Text = string.Empty;
                        return;
                    }


                    //Delete Converted File if it already Exists
                    _TempConvertedPathFile2 = AppFolders.AppDataPathToolsDiffTemp2 + "\\" + _fileNameWOExt2 + ".txt";
                    _TempConvertedPathRTFFile2 = AppFolders.AppDataPathToolsDiffTemp2 + "\\" + _fileNameWOExt2 + ".rtf";

                    if (File.Exists(_TempConvertedPathFile2))
                    {
                        try
                        {
                            File.Delete(_TempConvertedPathFile2);
                        }
                        catch
                        {
                            lblMessage.Text = "Error: Unable to delete temp file: " + _TempConvertedPathFile2 + "File is Locked";
                            txtbFile2.Text = string.Empty;
                            return;
                        }
                    }

                    if (txtbFile1.Text.Length > 0 && txtbFile2.Text.Length > 0)
                    {
                        butRun.Visible = true;
                    }
                }
                else
                {
                    txtbFile2.Text = string.Empty;
                    string msg = "The Document Analyzer does not support the " + _ext2 + " file type";

                    MessageBox.Show(msg, "File Type Not Supported", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    lblMessage.Text = msg;
                }
            }
        }

        private void butRun_Click(object sender, EventArgs e)
        {
            lblMessage.Text = string.Empty;

            string msg = string.Empty;

            // Only an exact empty string is refused here; the name becomes the base for both
            // report files.
            if (txtbDocName.Text == string.Empty)
            {
                msg = "Please enter a Compared Name.";

                MessageBox.Show(msg, "Compared Name Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                lblMessage.Text = msg;
                return;
            }

            // An existing .info file marks a name as taken; this check trims the name, while
            // RunDiff builds the .html path from the name as typed.
            string infoFile = AppFolders.AppDataPathToolsDiffRuns + "\\" + txtbDocName.Text.Trim() + ".info";

            if (File.Exists(infoFile))
            {
                msg = "Please enter another Compared Name.";

                MessageBox.Show(msg, "Compared Name Already Exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                lblMessage.Text = msg;
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // A txt needs no conversion; the source is copied again, overwriting, into the slot's
            // temp path.
            if (_ext1 == "txt")
            {
                File.Copy(txtbFile1.Text, _TempPathFile1, true);
            }
            else
            {
                // On a failed conversion the cursor is reset and nothing is written to the runs
                // folder; for pdf, convertDoc has set the message.
                bool isConverted = convertDoc(_ext1, _TempPathFile1, _TempConvertedPathFile1, _TempConvertedPathRTFFile1);

                if (!isConverted)
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }

            if (_ext2 == "txt")
            {
                File.Copy(txtbFile2.Text, _TempPathFile2, true);
            }
            else
            {
                bool isConverted = convertDoc(_ext2, _TempPathFile2, _TempConvertedPathFile2, _TempConvertedPathRTFFile2);

                if (!isConverted)
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }

            // RunDiff reads the converted .txt paths of both slots, not the temp copies.
            string outFile = RunDiff(_TempConvertedPathFile1, _TempConvertedPathFile2);

            if (outFile == string.Empty)
            {
                Cursor.Current = Cursors.Default;
                return;
            }


            Cursor.Current = Cursors.Default;

            // The report path is quoted so that a name with spaces reaches the viewer as one
            // argument. Dispose frees only this Process object; the viewer keeps running.
            Process diffProc = new Process()
            {
                StartInfo = { FileName = _DiffViewer, Arguments = "\"" + outFile + "\"" }
            };
            diffProc.Start();
            diffProc.Dispose();

            // Reloading makes the new report appear in the list and shows Open and Delete.
            LoadData();
        }

        private string RunDiff(string file1, string file2)
        {

            // Both files are read before the name check below, so a taken name still costs the two
            // reads.
            string[] lines1 = Files.ReadFile2Array(file1);
            string[] lines2 = Files.ReadFile2Array(file2);

            string outFile = AppFolders.AppDataPathToolsDiffRuns + "\\" + txtbDocName.Text + ".html";

            if (File.Exists(outFile))
            {
                lblMessage.Text = "Notice: Name already exists. Please another Compared Name.";
                return string.Empty;
            }

            // FileDiff writes the HTML report straight to outFile.
            FileDiff diffMgr = new FileDiff();
            diffMgr.CompareTxtFiles(lines1, lines2, outFile);

            // The .info records both source paths and the run time; "{0:f}" gives the long date
            // plus the short time.
            string lineInfo = "File 1: " + txtbFile1.Text + Environment.NewLine +
                             "File 2: " + txtbFile2.Text + Environment.NewLine +
                             "Date: " + string.Format("{0:f}", DateTime.Now);


            string infoFile = AppFolders.AppDataPathToolsDiffRuns + "\\" + txtbDocName.Text.Trim() + ".info";

            // The .info is written after the report, so butRun_Click's name check only sees it
            // once a report exists.
            Files.WriteStringToFile(lineInfo, infoFile);

            return outFile;
        }

        private bool convertDoc(string ext, string TempPathFile, string TempConvertedPathFile, string TempConvertedPathRTFFile)
        {
            // The Spire document is created for every branch but used only by the doc, docx and
            // rtf branches.
            Spire.Doc.Document document = new Spire.Doc.Document();

            if (ext == "doc" || ext == "docx")
            {
                document.LoadFromFile(TempPathFile);
                // Word files go through two steps: Spire saves them as RTF, then DocumentMgr turns
                // that RTF into the plain-text file.
                document.SaveToFile(TempConvertedPathRTFFile, Spire.Doc.FileFormat.Rtf);

                DocumentMgr docMgr = new DocumentMgr();
                docMgr.ConvertRTF2PlainText(TempConvertedPathRTFFile, TempConvertedPathFile);
            }
            else if (ext == "pdf")
            {
                PDFParser converter = new PDFParser();
                // Only the PDF branch reports failure through the return value; errors in the
                // Spire branches are thrown to the caller.
                bool IsExtracted = converter.ExtractText(TempPathFile, TempConvertedPathFile);

                if (!IsExtracted)
                {
                    lblMessage.Text = "Error: Unable to convert file: " + TempPathFile + " to a text file.";
                    return false;
                }

            }
            else if (ext == "rtf")
            {
                document.LoadFromFile(TempPathFile);
                document.SaveToTxt(TempConvertedPathFile, System.Text.Encoding.UTF8);
            }

            // Any extension that matches no branch also returns true, with no text file written.
            return true;
        }

        /// <summary>
        /// Puts the label's text back into the box, so text typed into the message box is replaced.
        /// </summary>
        private void txtbMessage_TextChanged(object sender, EventArgs e)
        {
            txtbMessage.Text = lblMessage.Text;
        }

        private void lblMessage_TextChanged(object sender, EventArgs e)
        {
            txtbMessage.Text = lblMessage.Text;
        }

        /// <summary>
        /// Shared by the Open button and a double-click on the list; it does nothing if no entry is
        /// selected or the report file is gone.
        /// </summary>
        private void OpenComparison()
        {
            if (lstbDiffRuns.SelectedItem == null)
            {
                return;
            }
            string file = AppFolders.AppDataPathToolsDiffRuns + "\\" + lstbDiffRuns.SelectedItem.ToString() + ".html";

            if (File.Exists(file))
            {
                Process diffProc = new Process()
                {
                    StartInfo = { FileName = _DiffViewer, Arguments = "\"" + file + "\"" }
                };
                diffProc.Start();
                diffProc.Dispose();
            }
        }

        //
        //Previous Compares
        //
        private void butOpen_Click(object sender, EventArgs e)
        {
            OpenComparison();
        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted and the list is not reloaded when no entry is selected.
            if (lstbDiffRuns.SelectedItem == null)
            {
                return;
            }

            string file = AppFolders.AppDataPathToolsDiffRuns + "\\" + lstbDiffRuns.SelectedItem.ToString() + ".html";

            if (File.Exists(file))
            {
                File.Delete(file);
            }

            // The .info path trims the selected name, while the .html path above uses it as
            // listed.
            string infoFile = AppFolders.AppDataPathToolsDiffRuns + "\\" + lstbDiffRuns.SelectedItem.ToString().Trim() + ".info";

            if (File.Exists(infoFile))
            {
                File.Delete(infoFile);
            }

            // Reloading rebuilds the list from the files that remain and hides Open and Delete
            // when none are left.
            LoadData();
        }

        private void lblPreviousCompares_Click(object sender, EventArgs e)
        {

        }

        private void picHeader_Click(object sender, EventArgs e)
        {
            // With no runs folder path set, no Explorer window is opened.
            if (AppFolders.AppDataPathToolsDiffRuns == string.Empty)
            {
                return;
            }
            System.Diagnostics.Process.Start("explorer.exe", "\"" + AppFolders.AppDataPathToolsDiffRuns + "\"");
        }

        private void lstbDiffRuns_DoubleClick(object sender, EventArgs e)
        {
            OpenComparison();
        }


    }
}
