/*
 * Lets the user pick an old and a new document, copies each into its own temp folder, turns them
 * into plain text and starts the external DiffSxS program, which writes the comparison into a
 * folder named after the Compared Name. The two file pickers fill per-file fields that
 * butRun_Click reads later, and Run is shown only after both picks have succeeded. After the
 * launch, a one-second timer polls for DiffResults.xml in the new folder and reloads the list once
 * it appears. LoadData lists each subfolder of the results folder as a previous comparison.
 * Selecting one sets _SelectedDiffPath, the folder that the open, email and delete buttons act on.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using TikaOnDotNet.TextExtraction;

namespace WizardFramework
{
    public partial class ucToolsDiffSxS: UserControl
    {
        /// <summary>
        /// State for File 1 (old), set by butLoadFile1_Click and read by butRun_Click. _ext1 is
        /// kept lowercase and without a dot, as in "docx".
        /// </summary>
        private string _SelectedFile1 = string.Empty;
        private string _fileName1 = string.Empty;
        private string _fileNameWOExt1 = string.Empty;
        private string _ext1 = string.Empty;
        private string _TempConvertedPathFile1 = string.Empty;
        /// <summary>
        /// State for File 2 (new), with the same layout as the File 1 fields. It also holds an .rtf
        /// path that is built next to the .txt path.
        /// </summary>
        private string _SelectedFile2 = string.Empty;
        private string _fileName2 = string.Empty;
        private string _fileNameWOExt2 = string.Empty;
        private string _ext2 = string.Empty;
        private string _TempConvertedPathFile2 = string.Empty;
        private string _TempConvertedPathRTFFile2 = string.Empty;

        /// <summary>
        /// Working copies of the picked files inside each file's temp folder. GetTempPathFile may
        /// give them a "~" prefix, so they can differ from the plain file name.
        /// </summary>
        private string _TempPathFile1 = string.Empty;
        private string _TempPathFile2 = string.Empty;
        /// <summary>
        /// Full path of DiffSxS.exe beside the application. LoadData sets it, and both launching a
        /// run and opening a result use it.
        /// </summary>
        private string _DiffSxS = string.Empty;
        /// <summary>
        /// Folder of the comparison selected in the list. The open, email and delete handlers all
        /// act on it.
        /// </summary>
        private string _SelectedDiffPath = string.Empty;
        /// <summary>
        /// Result file of the run started last. The timer watches for it to know the run has
        /// finished.
        /// </summary>
        private string _newDiffResults = string.Empty;

        public ucToolsDiffSxS()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Resets the view on each show, after a delete and after a run finishes. Without
        /// DiffSxS.exe it hides both pickers and stops early, so the list is left as it was.
        /// </summary>
        public void LoadData()
        {
            lblMessage.Text = "Diff SxS compares differences between two textual documents Side-by-Side.";

            // These buttons only make sense for a selected comparison, so they stay hidden until a
            // list selection shows them again.
            butOpenRpt.Visible = false;
            butOpenDiffSxS.Visible = false;
            butEmail.Visible = false;
            butDelete.Visible = false;

            String strExePath = Application.StartupPath;

            _DiffSxS = strExePath + "\\DiffSxS.exe";
            if (File.Exists(_DiffSxS))
            {
                butLoadFile1.Visible = true;
                butLoadFile2.Visible = true;
            }
            else
            {
                butLoadFile1.Visible = false;
                butLoadFile2.Visible = false;

                lblMessage.Text = "Notice: Diff SxS has not been installed.";
                return;
            }

            // Each subfolder of AppDataPathToolsDiff2 is one earlier comparison, and its folder
            // name is the Compared Name.
            lstbDiffRuns.Items.Clear();

            string pathDiffProject = AppFolders.AppDataPathTools;

            string[] subdirectoryEntries = Directory.GetDirectories(AppFolders.AppDataPathToolsDiff2);
           
            int DirCount = 0;
            string DirName = string.Empty;
            foreach (string subdirectory in subdirectoryEntries)
            {
                DirName = new DirectoryInfo(subdirectory).Name;
                lstbDiffRuns.Items.Add(DirName);

                DirCount ++;
            }

            if (DirCount > 0)
            {
                lblPreviousCompares.Visible = true;
                return;
            }

            lblPreviousCompares.Visible = false;
        }

        /// <summary>
        /// Picks File 1 and makes a temp copy of it. Any early return leaves Run hidden, because it
        /// is hidden at the start and shown only at the end.
        /// </summary>
        private void butLoadFile1_Click(object sender, EventArgs e)
        {
            butRun.Visible = false;
            openFileDialog1.FileName = string.Empty;
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                _SelectedFile1 = openFileDialog1.FileName;
                txtbFile1.Text = _SelectedFile1;

                _fileName1 = Files.GetFileName(_SelectedFile1, out _ext1);
                _fileNameWOExt1 = Files.GetFileNameWOExt(_SelectedFile1);

                // Lowercasing lets "Report.DOCX" pass as "docx". An extension such as "xlsx"
                // clears the box and stops here.
                _ext1 = _ext1.ToLower();
                if (_ext1 != "rtf" && _ext1 != "doc" && _ext1 != "docx" && _ext1 != "rtf" && _ext1 != "pdf" && _ext1 != "txt")
                {
                    txtbFile1.Text = string.Empty;
                    string strMsg = "The Document Analyzer does not support the " + _ext1 + " file type";
                    MessageBox.Show(strMsg, "File Type Not Supported", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblMessage.Text = strMsg;
                    return;
                }

                // The box text is the full path just picked, so the copy comes from the original
                // file. An empty result means a locked temp file, and the pick is undone.
                _TempPathFile1 = GetTempPathFile(AppFolders.AppDataPathToolsDiffTemp1, _fileName1, txtbFile1.Text);
                if (_TempPathFile1 == string.Empty)
                {
                    txtbFile1.Text = string.Empty;
                    return;
                }
            }
            else
            {
                return;
            }


            // The text version keeps the base name, as in temp1\notes.txt. For a .txt pick without
            // a "~" prefix this is the temp copy itself, so deleting it here is why butRun_Click
            // copies .txt files again.
            _TempConvertedPathFile1 = AppFolders.AppDataPathToolsDiffTemp1 + "\\" + _fileNameWOExt1 + ".txt";
            if (File.Exists(_TempConvertedPathFile1))
            {
                try
                {
                    File.Delete(_TempConvertedPathFile1);
                }
                catch (Exception)
                {
                    lblMessage.Text = "Error: Unable to delete temp file: " + _TempConvertedPathFile1 + "File is Locked";
                    txtbFile1.Text = string.Empty;
                    return;
                }
            }

            // Run needs both boxes filled. A failed pick of either file clears its box, so Run
            // stays hidden.
            if (txtbFile1.Text.Length > 0 && txtbFile2.Text.Length > 0)
            {
                butRun.Visible = true;
            }
        }


        /// <summary>
        /// Returns a fresh copy of sourceFile in tempFolder, or an empty string if an existing file
        /// there cannot be deleted. An error text for the label is set in that case.
        /// </summary>
        private string GetTempPathFile(string tempFolder, string fileName, string sourceFile)
        {
            string tempPathFile = tempFolder + "\\" + fileName;

            bool isNewTempFile = false;
            string additionalKey = string.Empty;
            do
            {
                if (File.Exists(tempPathFile))
                {
                    try
                    {
                        File.Delete(tempPathFile);
                    }
                    catch (Exception)
                    {
                        lblMessage.Text = "Error: Unable to delete temp file: " + tempPathFile + "File is Locked";
                        return string.Empty;
                    }
                }

                // If the file is still there after a delete that did not throw, another "~" is
                // added and the loop tries again. For example, a.docx becomes ~a.docx, then
                // ~~a.docx.
                if (File.Exists(tempPathFile))
                {
                    additionalKey = additionalKey + "~";
                    tempPathFile = tempFolder + "\\" + additionalKey + fileName;
                    continue;
                }

                File.Copy(sourceFile, tempPathFile);
                isNewTempFile = true;
            } while (!isNewTempFile);

            return tempPathFile;
        }

       


       /// <summary>
       /// Shows the actions that fit what the selected folder holds. Delete is shown for any
       /// selection, open report and email only if DiffReport.html is present, and open comparison
       /// only if DiffResults.xml is present.
       /// </summary>
       private void lstbDiffRuns_SelectedIndexChanged(object sender, EventArgs e)
        {
            butOpenRpt.Visible = false;
            butOpenDiffSxS.Visible = false;
            butEmail.Visible = false;
            // Clearing the list on a reload raises this event with nothing selected.
            if (lstbDiffRuns.SelectedItem == null)
                return;
            butDelete.Visible = true;

            // The item text is the folder name, so combining it with the results root rebuilds the
            // folder path that LoadData found.
            _SelectedDiffPath = Path.Combine(AppFolders.AppDataPathToolsDiff2, lstbDiffRuns.GetItemText(lstbDiffRuns.SelectedItem));

            //Check to see what is in the folder
            string[] files = Directory.GetFiles(_SelectedDiffPath);

            // Loop through the files
            foreach (string file in files)
            {
                // IndexOf matches anywhere in the full path, so a file whose name only contains
                // "DiffReport.html" also counts.
                if (file.IndexOf("DiffReport.html") > -1)
                {
                    butOpenRpt.Visible = true;
                    butEmail.Visible = true;
                }
                else if (file.IndexOf("DiffResults.xml") > -1)
                {
                    butOpenDiffSxS.Visible = true;
                }
            }
        }



        /// <summary>
        /// Does nothing when no item is selected or the folder has no DiffReport.html.
        /// </summary>
        private void OpenDiffReport()
        {
            if (lstbDiffRuns.SelectedItem == null )
                return;


            string reportFilePath = Path.Combine(_SelectedDiffPath, "DiffReport.html");
            // Mono's Process.Start opens no document by itself; explorer.exe opens it with its program.
            if (File.Exists(reportFilePath) )
                Process.Start("explorer.exe", "\"" + reportFilePath + "\"");
        }

        /// <summary>
        /// Starts DiffSxS.exe with the quoted comparison folder as its only argument. This differs
        /// from the pipe-separated form that butRun_Click uses to start a new run.
        /// </summary>
        private void OpenDiffSxSResults()
        {
            if (lstbDiffRuns.SelectedItem == null)
                return;

            Process proc = new Process();
            proc.StartInfo.FileName = _DiffSxS;
            proc.StartInfo.Arguments = "\"" + _SelectedDiffPath + "\"";
            proc.Start();
        }


        private void butOpenRpt_Click(object sender, EventArgs e)
        {
            OpenDiffReport();
        }

        private void butOpenDiffSxS_Click(object sender, EventArgs e)
        {
            OpenDiffSxSResults();
        }

        /// <summary>
        /// Asks for confirmation, then removes the whole comparison folder. If the removal fails,
        /// the folder is kept and a warning is shown. If it succeeds, LoadData rebuilds the list.
        /// </summary>
        private void butDelete_Click(object sender, EventArgs e)
        {
            string runName = lstbDiffRuns.GetItemText(lstbDiffRuns.SelectedItem);
            string msg = "Are sure you want to delete " + runName+ "?";
            if (MessageBox.Show(msg, "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (!Directories.DeleteDirectory(_SelectedDiffPath))
            {
                MessageBox.Show("Unable to delete the selected Comparision. A file may still be open.", "Unable to Remove", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _SelectedDiffPath = string.Empty;
            LoadData();
        }

        /// <summary>
        /// Opens a new email with DiffReport.html of the selected comparison attached, with no
        /// recipient set. It does nothing if the report is missing.
        /// </summary>
        private void butEmail_Click(object sender, EventArgs e)
        {
            List<string> attach = new List<string>();

            string rptFile = Path.Combine(_SelectedDiffPath, "DiffReport.html");
            if (File.Exists(rptFile)  )
            {
                attach.Add(rptFile);
            }
            else
            {
                return;
            }

            string emailSubject = "Document Analyzer's Diff SxS Report";
            string emailBody = Environment.NewLine + Environment.NewLine + "Please see the attached Diff Report file: DiffReport.html";

            Callaro.Outlook.Email objEmail = new Callaro.Outlook.Email();
            objEmail.OpenEmailWithAttachments(string.Empty, emailSubject, emailBody, attach.ToArray());
            return;
        }

        /// <summary>
        /// Same flow as butLoadFile1_Click, but it writes the File 2 fields and uses the second
        /// temp folder.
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
                if (_ext2 != "rtf" && _ext2 != "doc" && _ext2 != "docx" && _ext2 != "rtf" && _ext2 != "pdf" && _ext2 != "txt")
                {
                    txtbFile2.Text = string.Empty;
                    string strMsg = "The Document Analyzer does not support the " + _ext2 + " file type";
                    MessageBox.Show(strMsg, "File Type Not Supported", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblMessage.Text = strMsg;
                    return;
                }

                _TempPathFile2 = GetTempPathFile(AppFolders.AppDataPathToolsDiffTemp2, _fileName2, txtbFile2.Text);
                if (_TempPathFile2 == string.Empty)
                {
                    txtbFile2.Text = string.Empty;
                    return;
                }
            }
            else
            {
                return;
            }


            _TempConvertedPathFile2 = AppFolders.AppDataPathToolsDiffTemp2 + "\\" + _fileNameWOExt2 + ".txt";
            _TempConvertedPathRTFFile2 = AppFolders.AppDataPathToolsDiffTemp2 + "\\" + _fileNameWOExt2 + ".rtf";
            if (File.Exists(_TempConvertedPathFile2))
            {
                try
                {
                    File.Delete(_TempConvertedPathFile2);
                }
                catch (Exception)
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


        /// <summary>
        /// Extracts the text of any supported document with Tika and trims it. Any extraction error
        /// gives an empty string, so the caller writes an empty text file instead of failing.
        /// </summary>
        private string ReadFile(string pathFile)
        {
            string contentString = string.Empty;

            try
            {
                var textExtractor = new TextExtractor();
                var textExtractionResult = textExtractor.Extract(pathFile);

                contentString = textExtractionResult.Text.Trim();
            }
            catch (Exception)
            {
                contentString = string.Empty;
            }

            return contentString;
        }

        /// <summary>
        /// Writes the plain-text version of TempPathFile to TempConvertedPathFile, copying .txt
        /// files as they are and extracting text from all other types. It returns true on every
        /// path. A failing file operation throws instead.
        /// </summary>
        private bool convertDoc(string ext, string TempPathFile, string TempConvertedPathFile)
        {
            if (ext == "txt")
            {
                if (File.Exists(TempConvertedPathFile))
                {
                    File.Delete(TempConvertedPathFile);
                }

                File.Copy(TempPathFile, TempConvertedPathFile);

                return true;
            }

            string convertedText = ReadFile(TempPathFile);

            //WriteString to File
            if (File.Exists(TempConvertedPathFile))
            {
                File.Delete(TempConvertedPathFile);
            }

            Files.WriteStringToFile(convertedText, TempConvertedPathFile);

            return true;
        }


        /// <summary>
        /// Checks that the Compared Name is set and not used yet, prepares both text files, then
        /// starts DiffSxS and the timer that waits for its result.
        /// </summary>
        private void butRun_Click(object sender, EventArgs e)
        {
            lblMessage.Text = string.Empty;
            //What is the Compared Name?
            string msg;
            if (txtbDocName.Text == string.Empty)
            {
                msg = "Please enter a Compared Name.";
                MessageBox.Show(msg, "Compared Name Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lblMessage.Text = msg;
                return;
            }



            // A name counts as taken if it has an .info file in the runs folder. A result folder
            // with the same name also counts, which is checked next.
            string infoPath = AppFolders.AppDataPathToolsDiffRuns + "\\" + txtbDocName.Text.Trim()+".info";
            if (File.Exists(infoPath))
            {
                msg = "Please enter another Compared Name.";
                MessageBox.Show(msg, "Compared Name Already Exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lblMessage.Text = msg;

                return;
            }

            //Note: the path to where it all will be saved.
            string TargetProjectPath = Path.Combine(AppFolders.AppDataPathToolsDiff2, txtbDocName.Text.Trim());
            if (Directory.Exists(TargetProjectPath))
            {
                string infoMsg = "Please enter another Compared Name.";
                MessageBox.Show(infoMsg, "Name Already Used", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;


            // convert Doc to text   
            if (_ext1 == "txt")
            {
                // For .txt input the temp copy is made again from the original, because loading
                // the file may have deleted it when the copy and the text path were the same file.
                if (File.Exists(_TempPathFile1))
                {
                    File.Delete(_TempPathFile1);
                }

                File.Copy(txtbFile1.Text, _TempPathFile1);
            }
            else if (!convertDoc(_ext1, _TempPathFile1, _TempConvertedPathFile1))
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            // convert Doc to text   
            if (_ext2 == "txt")
            {
                if (File.Exists(_TempPathFile2))
                {
                    File.Delete(_TempPathFile2);
                }

                File.Copy(txtbFile2.Text, _TempPathFile2);
            }
            else if (!convertDoc(_ext2, _TempPathFile2, _TempConvertedPathFile2))
            {
                Cursor.Current = Cursors.Default;
                return;
            }


            // The timer watches this file to know the run has finished.
            _newDiffResults = Path.Combine(TargetProjectPath, "DiffResults.xml");


            // All five values are passed as one quoted argument, joined by "|": result folder,
            // text of file 1, text of file 2, original file 1, original file 2.
            string argv = "\"" + TargetProjectPath +
                            "|" + _TempConvertedPathFile1 +
                            "|" + _TempConvertedPathFile2 +
                        "|" + txtbFile1.Text.Trim() +
                        "|" + txtbFile2.Text.Trim() +
                "\"";

            Process.Start(_DiffSxS, argv);
            // DiffSxS runs on its own, so completion is found by checking for the result file once
            // per second.
            timer1.Interval = 1000;
            timer1.Start();
        }

        /// <summary>
        /// Copies each status text set on the hidden label into the visible message box.
        /// </summary>
        private void lblMessage_TextChanged(object sender, EventArgs e)
        {
            txtbMessage.Text = lblMessage.Text;
        }

        private void txtbMessage_TextChanged(object sender, EventArgs e)
        {
            // Writes the label text back, so any edit made in the box itself is replaced.
            txtbMessage.Text = lblMessage.Text;
        }

        /// <summary>
        /// Stops polling once DiffResults.xml exists, then reloads the list so the new run shows
        /// up.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (File.Exists(_newDiffResults))
            {
                timer1.Stop();

                LoadData();
            } 
        }

        /// <summary>
        /// Refreshes the list and buttons each time the control becomes visible.
        /// </summary>
        private void ucToolsDiffSxS_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                LoadData();
        }
    }
}
