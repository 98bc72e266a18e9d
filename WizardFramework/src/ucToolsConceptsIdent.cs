/*
 * The user picks documents and keyword groups here, then the Run button processes them into
 * folders named after the analysis. LoadData fills the two color pickers and the keyword-group
 * list. File picks go into two index-aligned lists: one shows names and one, hidden, holds paths.
 * Checking a group merges its keywords, with matching colors, into lstKeywords. The run validates
 * the settings, extracts each document's text with Tika into the Converted folder, and then
 * rereads that folder for summaries, paragraph parsing and common phrases. Every step runs on the
 * UI thread and logs to lstbStatus; messages reach the header box through the hidden lblMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenTextSummarizer;
using TikaOnDotNet.TextExtraction;

namespace WizardFramework
{
    /// <summary>
    /// Screen that names an analysis, collects documents, converts them to plain text and runs the
    /// checked analyses into the analysis's folders. It also keeps the picked keyword groups in
    /// lstKeywords.
    /// </summary>
    public class ucToolsConceptsIdent : UserControl
    {  
        /// <summary>
        /// Reassigned from AppFolders.KeywordGrpPath every time groups are reloaded.
        /// </summary>
        private string _KeywordsPath = String.Empty;
        /// <summary>
        /// Holds only the most recent manager. LoadData creates one, and each group check replaces
        /// it with a new instance.
        /// </summary>
        private KeywordsMgr2 _KeywordsMgr = null;

        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        private IContainer components = null;
        private Panel panHeader;
        private PictureBox picHeader;
        private TextBox txtbMessage;
        private PictureBox butRun;
        private Label lblMessage;
        private Label lblHeader;
        private Panel panFooter;
        private Panel panTop;
        private Label lblEmailMsg;
        private PictureBox butEmail;
        private PictureBox butDelete;
        private PictureBox butOpenRpt;
        private Label lblPreviousAnalysis;
        private TextBox txtbAnalysisName;
        private Label lblDocName;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Holds only the display names of the selected documents. Two files with the same name in
        /// different folders both appear here under that name.
        /// </summary>
        private ListBox lstbFiles;
        private ListBox lstbRuns;
        private Panel panFindKeywords;
        private CheckBox chkbFindKeywords;
        private CheckBox chkbFindCommonPhrases;
        private CheckBox chkbFindCommonNouns;
        private CheckedListBox lstKeywords;
        private CheckedListBox chkbKeywordLib;
        private ComboBox cmbboxClr1;
        private CheckBox chkbSummaries;
        private ComboBox cmbboxClr2;
        private PictureBox butRemoveFile;
        private PictureBox butSelectFile;
        private PictureBox butInformation;
        private MetroFramework.Components.MetroToolTip metroToolTip1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Hidden list of full paths. It is the list ConvertSelDocs reads, and the duplicate check
        /// in butSelectFile_Click searches it.
        /// </summary>
        private ListBox lstbPathFile;
        /// <summary>
        /// Hidden list of color names, one per entry in lstKeywords, at the same index.
        /// </summary>
        private ListBox lstbKeywordColors;
        private Panel panProcessing;
        private Label label4;
        /// <summary>
        /// Run log shown inside panProcessing. It is cleared at the start of each run.
        /// </summary>
        private ListBox lstbStatus;
        private Label lblWait;

        //================================================
        // Manual Code
        //================================================
        public ucToolsConceptsIdent()
        {
            // The constructor only builds the controls. The file lists, the color pickers and the
            // keyword groups stay empty until LoadData runs.
            InitializeComponent();
        }

        /// <summary>
        /// Resets the screen: it clears the document lists and the analysis name, rebuilds both
        /// color pickers, and reloads the keyword groups from disk.
        /// </summary>
        public void LoadData()
        {
            lstbFiles.Items.Clear();
            lstbPathFile.Items.Clear();
            txtbAnalysisName.Text = String.Empty;
            // Setting lblMessage.Text raises its TextChanged handler, which copies this text into
            // the visible txtbMessage.
            lblMessage.Text = "Docs Explorer finds significant concepts in selected documents. Use for comparing resumes, and capture key terms in RFPs and verify these terms are being addressed in your Proposals.";
            cmbboxClr1.Items.Clear();
            cmbboxClr2.Items.Clear();

            // Color's public static properties declared on Color itself are the named colors.
            // Transparent is left out because it would draw an invisible swatch.
            Type colorsType = typeof(System.Drawing.Color);
            var props = colorsType.GetProperties(
                    System.Reflection.BindingFlags.Static |
                    System.Reflection.BindingFlags.DeclaredOnly |
                    System.Reflection.BindingFlags.Public);
            // Both combos get the same names in the same order, so an index means the same color
            // in either one.
            foreach (var prop in props)
            {
                if (prop.Name != "Transparent")
                {
                    cmbboxClr1.Items.Add(prop.Name);
                    cmbboxClr2.Items.Add(prop.Name);
                }
            }

            // FindString matches by prefix. If nothing matches, the combo keeps no selection.
            int index;
            // With no match, FindString returns -1 and SelectedIndex is left unchanged.
            // "YellowGreen" is also the default highlight that chkbKeywordLib_ItemCheck passes
            // when it loads a group.
            index = cmbboxClr1.FindString("YellowGreen");
            if (index != -1)
            {
                cmbboxClr1.SelectedIndex = index;
            }

            index = cmbboxClr2.FindString("YellowGreen");
            if (index != -1)
            {
                cmbboxClr2.SelectedIndex = index;
            }

            // The same path is assigned again inside LoadKeywordsGrps, so the field is current
            // whichever method runs first.
            _KeywordsPath = AppFolders.KeywordGrpPath;
            _KeywordsMgr = new KeywordsMgr2();
            // The count that is returned is not used here. An error shows its own message box.
            LoadKeywordsGrps();
        }

        /// <summary>
        /// Lists each file in the keyword folder by name without its extension. The check handler
        /// rebuilds each path as name + ".xml" in this folder. Returns the number listed, or 0
        /// after a warning if the folder can't be created.
        /// </summary>
        private int LoadKeywordsGrps()
        {
            // Rebuilding from an empty list shows the groups with no check marks.
            chkbKeywordLib.Items.Clear();
            _KeywordsPath = AppFolders.KeywordGrpPath;
            //--------------------------------
            string error = Directories.DirExistsOrCreate(_KeywordsPath);
            // Any non-empty string from DirExistsOrCreate is treated as the error message. An
            // empty string means the folder exists or was created.
            if (error != String.Empty)
            {
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
            //---------------------------------
            string[] files = System.IO.Directory.GetFiles(_KeywordsPath);
            int count = 0;
            string sFile = string.Empty;
            foreach (string s in files)
            {
                sFile = Files.GetFileNameWOExt(s);
                // A name that comes back empty is neither listed nor counted. For example, a
                // folder holding "Legal.xml" and "HR.xml" lists "Legal" and "HR" and returns 2.
                if (sFile != String.Empty)
                {
                    chkbKeywordLib.Items.Add(sFile);
                    count++;
                }
            }
            return count;
        }

        private void chkbFindKeywords_CheckedChanged(object sender, EventArgs e)
        {
            // panFindKeywords holds both the group list and the keyword list, so unchecking hides
            // them but leaves their checks and contents in place.
            if (chkbFindKeywords.Checked)
            {
                panFindKeywords.Visible = true;
            }
            else
            {
                panFindKeywords.Visible = false;
            }
        }

        //================================
        // Find Common Nouns
        //================================
        private void chkbFindCommonNouns_CheckedChanged(object sender, EventArgs e)
        {
            // The noun color picker is visible only while its option is checked. Its selection is
            // kept while it is hidden.
            cmbboxClr1.Visible = chkbFindCommonNouns.Checked;
        }

        private void butSelectFile_Click(object sender, EventArgs e)
        {
            // Clearing the name first means the dialog opens with an empty name box instead of the
            // previous pick.
            openFileDialog1.FileName = String.Empty;
            DialogResult response = openFileDialog1.ShowDialog();
            if (response == DialogResult.OK)
            {
                // The wait cursor covers the name handling that follows. Cursor.Current reverts to
                // the default once the application processes messages again.
                Cursor.Current = Cursors.WaitCursor;
                //-------------------
                // User OK'd (open)
                //-------------------
                string sPathFile = openFileDialog1.FileName;
                string sExtCase = string.Empty; ;
                // sExtCase receives the extension as the helper returns it. It is lowercased so
                // that, for example, "PDF" and "pdf" match the same case label.
                string sFileName = Files.GetFileName(sPathFile, out sExtCase);
                string sExt = sExtCase.ToLower();
                //--------------------------
                // Validate file is usable
                //---------------------------
                bool bUsableFName = false;
                switch (sExt)
                {
                    case "rtf":
                        bUsableFName = true;
                        break;

                    case "doc":
                        bUsableFName = true;
                        break;

                    case "docx":
                        bUsableFName = true;
                        break;

                    case "pdf":
                        bUsableFName = true;
                        break;

                    case "xls":
                        bUsableFName = true;
                        break;

                    case "xlsx":
                        bUsableFName = true;
                        break;

                    case "ppt":
                        bUsableFName = true;
                        break;

                    case "pptx":
                        bUsableFName = true;
                        break;

                    case "txt":
                        bUsableFName = true;
                        break;

                } //- Switch
                bUsableFName = true; // All extensions are able to parse for keywords.

                if (bUsableFName == false)
                {
                    string msg1 = "The Document Analyzer does not support the " + sExt + " file type";
                    MessageBox.Show(msg1, "File Type Not Supported", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblMessage.Text = msg1;
                    return;
                }

                //---------------------------------
                // Add to ListBox
                //-------------------------
                if (lstbPathFile.Items.Contains(sPathFile))
                {
                    // Duplicates are found by exact full path, so the same file name picked from
                    // another folder is accepted.
                    string msg2 = "Your selected document already has been selected." + Environment.NewLine + Environment.NewLine + "File: " + sPathFile;
                    MessageBox.Show(msg2, "File Already Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Both lists are appended together so that index N in lstbFiles always names the
                // path at index N in lstbPathFile.
                lstbPathFile.Items.Add(sPathFile);
                // The name is added only after the path succeeds, keeping both lists the same
                // length.
                lstbFiles.Items.Add(sFileName);
            }
        }

        private void butRemoveFile_Click(object sender, EventArgs e)
        {
            // lstbFiles shows names and the hidden lstbPathFile holds full paths at the same
            // index, so one index removes the matching entry from both.
            if (lstbFiles.SelectedIndex >= 0)
            {
                // Only a single selection is read, so one click removes exactly one document.
                int index = lstbFiles.SelectedIndex;
                lstbFiles.Items.RemoveAt(index);
                lstbPathFile.Items.RemoveAt(index);
            }
            else
            {
                // With nothing selected, SelectedIndex is -1 and both lists are left untouched.
                MessageBox.Show("Please a file to Remove.", "No File Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// ItemCheck fires before the checked state changes, so e.NewValue, not the item's current
        /// state, decides whether the group's keywords are added or removed.
        /// </summary>
        private void chkbKeywordLib_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // e.Index is the group being toggled. Its display text is the file name without
            // ".xml".
            string strGrpChecked = chkbKeywordLib.Items[e.Index].ToString();
            string strFile = strGrpChecked + ".xml";
            string strPathFile = Path.Combine(_KeywordsPath, strFile);

            // A new manager is created for every check, and it replaces the field. Keywords are
            // loaded with a default highlight of "YellowGreen".
            _KeywordsMgr = new KeywordsMgr2();
            // A null DataSet means the load failed. The manager's ErrorMessage carries the reason.
            DataSet dsKeywords = _KeywordsMgr.GetKeywordsLib(strPathFile, "YellowGreen");
            if (dsKeywords == null)
            {
                // The handler returns without changing e.NewValue, so the group's check box still
                // changes state even though no keywords were added or removed.
                MessageBox.Show("Error: " + _KeywordsMgr.ErrorMessage, "Unable to Load Keyword Group", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string sKeyword = String.Empty;
            string sColor = String.Empty;
            //---------------------------------------------------
            // Following loads the keywords that were checked to
            // the lstKeyword ListBox.
            //----------------------------------------------------
            if (e.NewValue == CheckState.Unchecked)
            {
                // Only the first table of the DataSet is read for keyword rows.
                foreach (DataRow row in dsKeywords.Tables[0].Rows)
                {
                    sKeyword = row[KeywordsFoundFields.Keyword].ToString();
                    // Only the keyword column is needed to remove an entry; its color is found by
                    // position in RemoveItem.
                    RemoveItem(lstKeywords, lstbKeywordColors, sKeyword);
                }
            }
            else
            {
                // An Indeterminate new value matches neither branch, so the keyword list is left
                // unchanged.
                if (e.NewValue == CheckState.Checked)
                {
                    foreach (DataRow row in dsKeywords.Tables[0].Rows)
                    {
                        sKeyword = row[KeywordsFoundFields.Keyword].ToString();
                        sColor = row[KeywordsFoundFields.ColorHighlight].ToString();
                        // Each row's own ColorHighlight is used. It is "YellowGreen" wherever the
                        // manager applied the default passed above.
                        AddItem(lstKeywords, lstbKeywordColors, sKeyword, sColor);
                    }
                }
            }


        }

        /// <summary>
        /// lstbKeywordColors holds one color per keyword at the same index as lstKeywords, so the
        /// color is removed by index before the keyword is removed, and both lists stay aligned.
        /// Only the first matching keyword is removed.
        /// </summary>
        private bool RemoveItem(CheckedListBox lst, ListBox lstColors, string sItem)
        {
            // The search is linear and compares the exact, case-sensitive text of each item.
            for (int x = 0; x < lst.Items.Count; x++)
            {
                string sCurr = lst.Items[x].ToString();
                if (sItem == sCurr)
                {
                    lstColors.Items.RemoveAt(x);
                    // Remove(sCurr) deletes the first equal item. The loop stopped at the first
                    // match, so that is the same index x that the color was removed from.
                    lst.Items.Remove(sCurr);
                    return true;
                }
            }
            // The result is not read by chkbKeywordLib_ItemCheck, so a keyword that is not found
            // is skipped silently.
            return false;
        } // Method


        /// <summary>
        /// A keyword already in the list is not added again, so its color stays the one from the
        /// group that added it first. The keyword and its color are appended together to keep the
        /// two lists index-aligned.
        /// </summary>
        private void AddItem(CheckedListBox lst, ListBox lstColors, string sItem, string color)
        {
            // Each item is read as a string, which holds because only strings are added to this
            // list.
            foreach (string s in lst.Items)
            {
                if (sItem == s)
                {
                    return;
                }
            }
            // New keywords are added checked, so every keyword of a newly checked group starts out
            // selected.
            lst.Items.Add(sItem, true);
            lstColors.Items.Add(color);
        } // Method
        //===========================
        // Find Common Phrases
        //==========================
        private void chbFindCommonPhrases_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors chkbFindCommonNouns_CheckedChanged, for the phrase color picker.
            cmbboxClr2.Visible = chkbFindCommonPhrases.Checked;
        }

        /// <summary>
        /// Draws the color name in black, then a swatch of that color starting 110 px to the right.
        /// Color.FromName works because the items are Color property names.
        /// </summary>
        private void cmbboxClr1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // For a 213-pixel-wide item at X = 0 with ItemHeight 20, the name is drawn at (0, top)
            // and the swatch starts at (110, top + 5) with a height of 10.
            Graphics g = e.Graphics;
            Rectangle rec = e.Bounds;
            //------------------------------------
            // Validate valid index
            //------------------------------------
            if (e.Index >= 0)
            {
                string n = ((ComboBox)sender).Items[e.Index].ToString();
                // The font and brush are created for each item and disposed after drawing.
                Font f = new Font("Arial", 9, FontStyle.Regular);
                Color c = Color.FromName(n);
                Brush b = new SolidBrush(c);
                g.DrawString(n, f, Brushes.Black, rec.X, rec.Top);
                g.FillRectangle(b, rec.X + 110, rec.Y + 5, rec.Width - 10, rec.Height - 10);
                f.Dispose();
                b.Dispose();
            }
        }

        /// <summary>
        /// Same drawing as cmbboxClr1_DrawItem, but for the phrase color picker.
        /// </summary>
        private void cmbboxClr2_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rec = e.Bounds;
            //------------------------------------
            // Validate valid index
            //------------------------------------
            if (e.Index >= 0)
            {
                string n = ((ComboBox)sender).Items[e.Index].ToString();
                Font f = new Font("Arial", 9, FontStyle.Regular);
                // Color.FromName resolves the name because every item came from a Color property
                // name in LoadData.
                Color c = Color.FromName(n);
                Brush b = new SolidBrush(c);
                g.DrawString(n, f, Brushes.Black, rec.X, rec.Top);
                g.FillRectangle(b, rec.X + 110, rec.Y + 5, rec.Width - 10, rec.Height - 10);
                f.Dispose();
                b.Dispose();
            }
        }

        /// <summary>
        /// lblMessage is hidden; this handler is how its text reaches the user.
        /// </summary>
        private void lblMessage_TextChanged(object sender, EventArgs e)
        {
            // This copy is the only way message text reaches the screen, because the label itself
            // stays hidden.
            txtbMessage.Text = lblMessage.Text;
        }

        /// <summary>
        /// Any edit to the header box is overwritten with lblMessage's text, so the box only ever
        /// shows lblMessage.
        /// </summary>
        private void txtbMessage_TextChanged(object sender, EventArgs e)
        {
            // Assigning the value the box already holds raises no new TextChanged, so this handler
            // does not loop.
            txtbMessage.Text = lblMessage.Text;
        }

        /// <summary>
        /// Runs the whole analysis in this order: validate, set the analysis name, convert the
        /// documents, summarize, parse, then find phrases. Each step after conversion works from
        /// the files in the Converted folder.
        /// </summary>
        private void butRun_Click(object sender, EventArgs e)
        {
            string currAnalysisName = String.Empty;
            //--------------------------------
            // Clear Log file
            //---------------------------------
            lstbStatus.Items.Clear();
            // lblWait is reset on every run because a finished run leaves it reading "Analysis
            // Completed".
            lblWait.Text = "Please wait ...";
            Cursor.Current = Cursors.WaitCursor;
            panProcessing.Visible = true;
            // All work runs on the UI thread, so nothing repaints until this handler returns. Each
            // Refresh forces the panel or the status list to paint now, so progress shows during
            // the run.
            panProcessing.Refresh();
            //-------------------
            // Validate Settings
            //-------------------
            if (ValidateSettings() == false)
            {
                // On failure, ValidateSettings has already called quitAnalysis, which hides the
                // panel and restores the cursor.
                return;
            }
            //--------------------------------------------------
            // Buildind Folder Structure for this analysis
            //--------------------------------------------------
            currAnalysisName = txtbAnalysisName.Text.Trim();
            lstbStatus.Items.Add("Building Analysis Folder Structure ...");
            lstbStatus.Refresh();
            // This is set before any AppDataPathToolsDocsExplorer* folder path is read below.
            AppFolders.DocsExplorerAnalysisName = currAnalysisName;  // Builds the folder structure.
            //-----------------------------------
            // Create \DocsExplorerAnalysis
            //-----------------------------
            string currentFolder = AppFolders.AppDataPathToolsDocsExplorerAnalysis;
            // checkNewFolder only rejects an empty path. It does not create or test a folder.
            if (checkNewFolder(currentFolder) == false)
            {
                string msg = "Unable create DocsExplorerAnalysis.  Error:" + AppFolders.ErrorMessage;
                quitAnalysis(msg, msg);
                return;
            }
            //----------------------------------------------
            // Validate the folders that
            // AppFolders created the Required Folders
            //----------------------------------------------
            currentFolder = AppFolders.AppDataPathToolsDocsExplorerConverted;
            currentFolder = AppFolders.AppDataPathToolsDocsExplorerLog;
            currentFolder = AppFolders.AppDataPathToolsDocsExplorerParseSec;
            currentFolder = AppFolders.AppDataPathToolsDocsExplorerRpts;
            currentFolder = AppFolders.AppDataPathToolsDocsExplorerTemp;
            currentFolder = AppFolders.AppDataPathToolsDocsExplorerXML;
            currentFolder = AppFolders.AppDataPathToolsDocsExplorerKeywords;
            //--------------------------------------
            // Convert Selected Docs to Plain text
            // and copy to AppDataPathToolsDocsExplorerConverted
            //--------------------------------------
            if (ConvertSelDocs() == false)
            {
                // Unlike the validation failures, this branch leaves panProcessing visible so the
                // per-file conversion errors stay on screen.
                Cursor.Current = Cursors.Default;
                lstbStatus.Items.Add("Process Stopped! - Unable to Convert files to Plain Text");
                lstbStatus.Refresh();
                return;
            }
            //--------------------------------------------------
            // Summarize each doc text and Generate 
            // Summaries ONLY if they are checked to perform.
            //--------------------------------------------------
            if (chkbFindCommonNouns.Checked || chkbSummaries.Checked)
            {
                // Every later step reads back whatever is in the converted folder, not the
                // lstbPathFile list, so only documents that converted successfully are processed.
                string[] convertedFiles = System.IO.Directory.GetFiles(AppFolders.AppDataPathToolsDocsExplorerConverted);
                // These locals are reused for every converted file in the loop below.
                string sFileText = string.Empty;
                string sFileName = string.Empty;
                //----------------------------------------
                // Locate each converted text file
                //----------------------------------------
                foreach (string s in convertedFiles)
                {
                    sFileText = Files.ReadFile(s);
                    sFileName = Files.GetFileNameWOExt(s);  // Remove File Extenstion
                    // The result is not checked. SummarizeText logs its own errors and writes
                    // error text into the file's output.
                    SummarizeText(sFileText, sFileName, chkbFindCommonNouns.Checked, chkbSummaries.Checked);
                }
            }
            //---------------------------------------------------
            // Parse each document and generates 
            // XML for Offline analysis, and Keywords found.
            //---------------------------------------------------
            if (chkbFindCommonNouns.Checked == true || chkbFindKeywords.Checked || chkbFindCommonPhrases.Checked)
            {
                // This step runs for nouns, keywords or phrases, but not for summaries alone.
                // Because phrases need the XML that parsing writes, parsing always runs before the
                // phrase step.
                lstbStatus.Items.Add("Parsing Documents ...");
                lstbStatus.Refresh();
                //------------------------------
                // Variables
                //------------------------------
                string sFileWExt = string.Empty;
                string sParsedSectionsPath = String.Empty;
                string sParsedSectionsXMLPath = String.Empty;
                string sParsedKeywordsPath = String.Empty;
                int qtyParagrasParsed = 0;
                //-------------------------
                // Parse Files
                //---------------------------
                string[] convertedFiles = System.IO.Directory.GetFiles(AppFolders.AppDataPathToolsDocsExplorerConverted);
                // Each converted file gets its own subfolder, named after the file without ".txt",
                // under the XML, ParseSec and Keywords folders. The parser writes its output
                // there.
                foreach (string s in convertedFiles)
                {
                    // A new parser is created for each file, so output paths and the error text
                    // from one file never carry over to the next.
                    ParagraphParseEng parser = new ParagraphParseEng();
                    //---------------------------------------------------------
                    // Build output paths (Dir to Keyword:Sentence Matches are stored)
                    //   XML Sections
                    //   Matched Keywords styard for offline analysis
                    //------------------------------------------------------
                    sFileWExt = Files.GetFileNameWOExt(s);
                    sParsedSectionsXMLPath = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerXML, sFileWExt);
                    sParsedSectionsPath = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerParseSec, sFileWExt);
                    sParsedKeywordsPath = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerKeywords, sFileWExt);
                    // The returned error strings are ignored here. A folder that can't be created
                    // shows up only through the parser's own result.
                    Directories.DirExistsOrCreate(sParsedSectionsXMLPath);
                    Directories.DirExistsOrCreate(sParsedSectionsPath);
                    Directories.DirExistsOrCreate(sParsedKeywordsPath);
                    //-----------------------------------------------------
                    // Store XML sections and Keyword-Sentence folders
                    //----------------------------------------------------
                    parser.ParseSec = sParsedSectionsPath;
                    parser.ParseSecXML = sParsedSectionsXMLPath;
                    parser.ParseSecKeywords = sParsedKeywordsPath;

                    //--------------------------------------
                    // Parse - This will output all info
                    //---------------------------------------
                    qtyParagrasParsed = parser.Parse2(s);
                    // The count is logged for every file, including files that produced zero
                    // paragraphs.
                    lstbStatus.Items.Add("   " + sFileWExt + " --> Paragraphs = " + qtyParagrasParsed.ToString());
                    lstbStatus.Refresh();
                    // A count of zero is logged either way. The parser's error text is added only
                    // when it is non-empty.
                    if (qtyParagrasParsed == 0)
                    {
                        string errMsg = parser.ErrorMessage;
                        if (errMsg.Length > 0)
                        {
                            lstbStatus.Items.Add("      Error: " + errMsg);
                            lstbStatus.Refresh();
                        }
                    }
                    // Dropping the reference ends this file's parser before the next one is
                    // created.
                    parser = null;
                }//Loop

            }
            //----------------------------------
            // Find Common Phrases
            //----------------------------------
            if (chkbFindCommonPhrases.Checked)
            {
                // One CommonPhrases instance serves every file, and its ErrorMessage is read after
                // each call.
                CommonPhrases CommPhrsMgr = new CommonPhrases();
                lstbStatus.Items.Add("Finding Common Phrases...");
                lstbStatus.Refresh();
                //------------------------------
                // Variables
                //------------------------------
                string sFileWOExt = string.Empty;
                string sFileText = string.Empty;
                int qtyCommonPhrases = 0;
                string sParsedSectionsXMLPath = string.Empty;
                //-------------------------
                // Parse Files
                //---------------------------
                string[] convertedFiles = System.IO.Directory.GetFiles(AppFolders.AppDataPathToolsDocsExplorerConverted);
                foreach (string s in convertedFiles)
                {
                    // The phrase step reads from the XML\<name> folder that the parse step filled
                    // for the same converted file, so the two steps match by file name without
                    // extension.
                    sFileWOExt = Files.GetFileNameWOExt(s);
                    sFileText = Files.ReadFile(s);
                    //-----------------------------------
                    // Build path to sentences in xml
                    //-----------------------------------
                    sParsedSectionsXMLPath = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerXML, sFileWOExt);
                    //----------------------------------
                    // Find Comon Phrases
                    //----------------------------------
                    qtyCommonPhrases = CommPhrsMgr.FindCommonPhrases(sFileText, sParsedSectionsXMLPath);
                    // The count is logged first. The error line follows only when the manager's
                    // ErrorMessage is non-empty.
                    lstbStatus.Items.Add("   " + sFileWOExt + " --> Common Phrases Qty = " + qtyCommonPhrases.ToString());
                    if (CommPhrsMgr.ErrorMessage != String.Empty)
                    {
                        lstbStatus.Items.Add("    Error: " + sFileWOExt + " --> " + CommPhrsMgr.ErrorMessage);
                    }
                    lstbStatus.Refresh();

                }//Loop

            }


            //-------------------------
            // Finished
            //---------------------------
            lblWait.Text = "Analysis Completed";
            // Success leaves panProcessing visible, so the completed log stays on screen.
            Cursor.Current = Cursors.Default;

        }
        //------------------------------------------------
        // Returns the destination file path used to
        // Convert and save the source document to plain
        // text files to this path.
        //-----------------------------------------------
        private string getDestFilePath(string sourcePathFile)
        {
            // Names are derived from the source file without its extension. For example,
            // "C:\a\report.docx" becomes "report.txt" in the Converted folder.
            string sConvertDocFName = Files.GetFileNameWOExt(sourcePathFile) + ".txt";
            string sConvertDocPath = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerConverted, sConvertDocFName);
            //---------------------------------------
            // Check to see if File Already Exists
            //---------------------------------------
            if (!File.Exists(sConvertDocPath))
            {
                return sConvertDocPath;
            }
            //--------------------------------------------
            // File Already Exists, build a new name
            //--------------------------------------------
            int count = 1;
            // When "report.txt" exists, the loop tries "report_1.txt", then "report_2.txt", and so
            // on, and returns the first name not on disk. Two selected files named "report"
            // therefore convert to "report.txt" and "report_1.txt".
            do
            {
                sConvertDocFName = Files.GetFileNameWOExt(sourcePathFile) + "_" + count.ToString() + ".txt";
                sConvertDocPath = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerConverted, sConvertDocFName);
                count++;

            } while (File.Exists(sConvertDocPath));
            //--------------------------------
            // Revised file name created
            //--------------------------------
            return sConvertDocPath;

        }

        //-------------------------------------
        // Convert and copy plain text
        // to AppDataPathToolsDocsExplorerConverted
        //-------------------------------------
        private bool ConvertSelDocs()
        {
            // This repeats the document check in ValidateSettings, so an empty list stops the run
            // here too.
            if (lstbPathFile.Items.Count == 0)
            {
                // quitAnalysis hides the processing panel and resets the cursor before the run
                // stops.
                quitAnalysis("No Documents Selected - Analyzing Stopped", "No Documents have been Selected. Select documents before prceeding.");
                return false;
            }
            lstbStatus.Items.Add("Converting Selected Files ...");
            lstbStatus.Refresh();
            //-------------------------
            // Variables
            //------------------------
            string sDocText = String.Empty;
            string sSourceDocPath = String.Empty;
            string sConvertDocPath = String.Empty;
            int qtyConverted = 0;
            //--------------------------
            // Loop through each doc.
            //-------------------------
            for (int x = 0; x < lstbPathFile.Items.Count; x++)
            {
                // The text is cleared first so that a failed extraction can't reuse the previous
                // document's text.
                sDocText = string.Empty;
                //-------------------------------------------
                // Get Source Doc infor used to parse
                // here, and then stored the destination
                // path in the destination conversion file
                // path variable.
                //-------------------------------------------
                sSourceDocPath = lstbPathFile.Items[x].ToString();
                // The destination name is fixed before extraction. A document that fails to
                // extract writes no file, so its name stays free.
                sConvertDocPath = getDestFilePath(sSourceDocPath);

                try
                {
                    // A new extractor is created for each document.
                    TextExtractor TikaExtMgr = new TextExtractor();
                    TextExtractionResult result = TikaExtMgr.Extract(sSourceDocPath);
                    // The extracted text is trimmed before saving, so leading and trailing
                    // whitespace from the source never reaches the converted file.
                    sDocText = result.Text.Trim();
                    //-----------------------
                    // Save it to selected path
                    //----------------------
                    Files.WriteStringToFile(sDocText, sConvertDocPath);
                    // Only a document that was both extracted and written is counted as converted.
                    lstbStatus.Items.Add("   Converted File: " + sSourceDocPath + "  To: " + sConvertDocPath);
                    lstbStatus.Refresh();
                    qtyConverted++;
                }
                catch (Exception ex)
                {
                    // A failure is logged with a leading "!" and the loop moves on to the next
                    // document instead of stopping the run.
                    lstbStatus.Items.Add("!   Coverting File: " + sSourceDocPath + "  Error: " + ex.Message);
                    lstbStatus.Refresh();
                    sDocText = String.Empty;  // Reset.
                }
            }
            // The run continues if at least one document converted. For example, with 3 selected
            // and 1 failing, it returns true and later steps see only the 2 converted files.
            if (qtyConverted > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks, in order: a non-blank name, a name with no existing folder under
        /// AppDataPathToolsDocsExplorer, at least one document, and at least one of the four
        /// analysis options. The first failure stops the run.
        /// </summary>
        private bool ValidateSettings()
        {
            // The validation log lines go to lstbStatus, which butRun_Click cleared just before.
            lstbStatus.Items.Add("Validations...");
            lstbStatus.Refresh();
            //---------------------------
            // Check Analysis Name
            //---------------------------
            string currAnalysisName = txtbAnalysisName.Text.Trim();
            // Trimming means a name made only of spaces counts as blank.
            if (currAnalysisName == String.Empty)
            {
                quitAnalysis("   Analysis Name Required - Analyzing Stopped", "Analysis Name is Required before analyzing documents.");
                return false;
            }
            //----------------------------------------
            // Verify Analysis Name is Unique
            //----------------------------------------
            string folderName = Path.Combine(AppFolders.AppDataPathToolsDocsExplorer, currAnalysisName);
            // An existing folder with this name blocks the run, so a name can never be reused for
            // a second analysis.
            if (Directory.Exists(folderName))
            {
                quitAnalysis("Analysis Name Already Exists - Analyzing Stopped", "Analysis Name Already Exists. Enter another Analysis Name before prceeding.");
                return false;
            }
            lstbStatus.Items.Add("   Analysis Name = " + currAnalysisName);
            lstbStatus.Refresh();
            //------------------------------------------
            // Validate Documents Have Been Selected
            //------------------------------------------
            if (lstbFiles.Items.Count == 0)
            {
                // The count comes from lstbFiles; lstbPathFile always has the same length.
                quitAnalysis("No Documents Selected - Analyzing Stopped", "No Documents have been Selected. Select documents before prceeding.");
                lstbStatus.Refresh();
                return false;
            }
            lstbStatus.Items.Add("   Documents Qty = " + lstbFiles.Items.Count.ToString());
            lstbStatus.Refresh();
            //------------------------------------------
            // Verify at least one anaysis methid 
            // has been selected.
            //------------------------------------------
            bool bAnalsysisMethodSelected = false;
            // The else-if chain stops at the first checked option, since one is enough to allow
            // the run.
            if (chkbFindCommonNouns.Checked)
            {
                bAnalsysisMethodSelected = true;
            }
            else if (chkbFindKeywords.Checked)
            {
                bAnalsysisMethodSelected = true;
            }
            else if (chkbFindCommonPhrases.Checked)
            {
                bAnalsysisMethodSelected = true;
            }
            else if (chkbSummaries.Checked)
            {
                bAnalsysisMethodSelected = true;
            }
            if (!bAnalsysisMethodSelected)
            {
                quitAnalysis("No Analysis Process Selected - Analyzing Stopped", "No Analysis Process has been Selected. Select an Analysis Process before prceeding.");
                return false;
            }
            lstbStatus.Items.Add("   Validations = Good");
            lstbStatus.Refresh();
            return true;
        }

        /// <summary>
        /// LogStatus goes to the status list and MsgStatus to the hidden lblMessage. Its
        /// TextChanged handler copies the text into the visible header box.
        /// </summary>
        private void quitAnalysis(string LogStatus, string MsgStatus)
        {
            // Each stop writes one line to the log and one message to the header through
            // lblMessage.
            lstbStatus.Items.Add(LogStatus);
            lblMessage.Text = MsgStatus;
            Cursor.Current = Cursors.Default;
            panProcessing.Visible = false;
        }

        //-----------------------------------------------
        // Returns false if no folder path is given
        //-----------------------------------------------
        private bool checkNewFolder(string path)
        {
            // Only an exactly empty string fails. Any other text, even whitespace, passes.
            if (path == String.Empty)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Summarizes one converted document and writes SumCommonWords.txt and/or SumText.txt into
        /// XML\&lt;FileName&gt;, the same folder the parse step uses for that file. Returns false
        /// after logging if any step throws.
        /// </summary>
        public bool SummarizeText(string strText, String FileName, bool FindCommonWords, bool GenSummary)
        {
            // sProcess records the last step that began, so the catch block can write which step
            // failed.
            string sProcess = String.Empty;
            try
            {

                //-------------------------------
                // Settings (text and parameters
                //-------------------------------
                var args = new SummarizerArguments
                {
                    DictionaryLanguage = "en",
                    DisplayLines = 0,
                    DisplayPercent = 10,
                    InputFile = "",
                    InputString = strText
                };
                //----------------------
                // Summarize the text
                //----------------------
                var summarizedDoc = Summarizer.Summarize(args);
                //--------------------------
                // Build Output Path FileName
                //-------------------------
                string sSummaryFolderPath = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerXML, FileName);
                // This creates the same XML\<FileName> folder the parse step uses, so the
                // summaries and the parse output share a folder.
                Directories.DirExistsOrCreate(sSummaryFolderPath); //<<-- The Folder Where Parsed Results are stored.
                //--------------------------
                // Save Common Noun Phrases
                //--------------------------
                if (FindCommonWords)
                {
                    // The step label and the "..." suffix are written to the log before the work
                    // starts, so the last line shows which file was in progress if it stalls.
                    sProcess = "File: " + FileName + " -- Finding Common Words (Steps 1 of 2)";
                    lstbStatus.Items.Add(sProcess + "...");
                    lstbStatus.Refresh();
                    //-----------------------------------------
                    // Select the most important words
                    // and store in string: fieldNouns
                    //----------------------------------------
                    var output = summarizedDoc.Concepts.Select(p => p + ", ");
                    // The concepts are joined as "a, b, " and the trailing ", " is cut. The last
                    // comma is then replaced by " &". For example, {"cost","scope","risk"} becomes
                    // "cost, scope, risk, ", then "cost, scope, risk", then "cost, scope & risk".
                    // No concepts give an empty text and one concept is written as it is.
                    var fieldNouns = string.Concat(output.ToArray());
                    if (fieldNouns.Length > 0)
                        fieldNouns = fieldNouns.Substring(0, fieldNouns.Length - 2);
                    int idx = fieldNouns.LastIndexOf(',');
                    if (idx > -1)
                        fieldNouns = fieldNouns.Remove(idx, 1).Insert(idx, " &");
                    //------------------------------
                    // Build Output file path
                    //------------------------------
                    string sOutputPath = Path.Combine(sSummaryFolderPath, "SumCommonWords.txt");
                    //-------------------------------------
                    // Save common words
                    //-------------------------------------
                    Files.WriteStringToFile(fieldNouns, sOutputPath, true);
                }
                //----------------------------
                // Save Summaries
                //----------------------------
                if (GenSummary)
                {
                    sProcess = "File: " + FileName + " -- Generating Summary";
                    lstbStatus.Items.Add(sProcess + "...");
                    lstbStatus.Refresh();
                    // Numbering starts at 1 and rises once per sentence, in the order the
                    // summarizer returns them.
                    int loopCount = 1;
                    string summarySentences = string.Empty;
                    string sOutputPath = Path.Combine(sSummaryFolderPath, "SumText.txt");
                    foreach (var sentence in summarizedDoc.Sentences)
                    {
                        // Sentences are numbered from 1 and separated by a blank line, for example
                        // "[1] First sentence." followed by "\r\n\r\n".
                        summarySentences += "[" + loopCount.ToString() + "] " + sentence + "\r\n\r\n";
                        loopCount++;
                    }
                    // If the summarizer returns no sentences, the file is written with empty text.
                    Files.WriteStringToFile(summarySentences, sOutputPath, true);
                }


            }
            catch (Exception ex)
            {

                // Error text goes to both output files whichever step failed. If the summarizer
                // itself threw, sProcess is still empty, so SumCommonWords.txt gets " Error." and
                // SumText.txt gets " Error: " followed by the exception message.
                string sOutputPath1 = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerXML, FileName);
                string sOutputPath2 = Path.Combine(sOutputPath1, "SumCommonWords.txt");
                Files.WriteStringToFile(sProcess + " Error.", sOutputPath2, true);
                string sOutputPath3 = Path.Combine(sOutputPath1, "SumText.txt");
                Files.WriteStringToFile(sProcess + " Error: " + ex.Message, sOutputPath3, true);
                lstbStatus.Items.Add("   Error: " + ex.Message);
                lstbStatus.Refresh();
                return false;
            }
            return true;
        } // Method

        protected override void Dispose(bool disposing)
        {
            // Disposing is true when called through Dispose(), not from a finalizer. Only then are
            // the managed components released before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panProcessing is added first to panTop.Controls, which puts it on top. While visible it
        /// covers the document and option controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucToolsConceptsIdent));
            this.panHeader = new Panel();
            this.picHeader = new PictureBox();
            this.txtbMessage = new TextBox();
            this.butRun = new PictureBox();
            this.lblMessage = new Label();
            this.lblHeader = new Label();
            this.panFooter = new Panel();
            this.panTop = new Panel();
            this.panProcessing = new Panel();
            this.label4 = new Label();
            this.lstbStatus = new ListBox();
            this.lblWait = new Label();
            this.lstbKeywordColors = new ListBox();
            this.lstbPathFile = new ListBox();
            this.butInformation = new PictureBox();
            this.butRemoveFile = new PictureBox();
            this.butSelectFile = new PictureBox();
            this.chkbSummaries = new CheckBox();
            this.cmbboxClr2 = new ComboBox();
            this.cmbboxClr1 = new ComboBox();
            this.panFindKeywords = new Panel();
            this.lstKeywords = new CheckedListBox();
            this.chkbKeywordLib = new CheckedListBox();
            this.chkbFindKeywords = new CheckBox();
            this.chkbFindCommonPhrases = new CheckBox();
            this.chkbFindCommonNouns = new CheckBox();
            this.label2 = new Label();
            this.lstbFiles = new ListBox();
            this.lblEmailMsg = new Label();
            this.butEmail = new PictureBox();
            this.butDelete = new PictureBox();
            this.butOpenRpt = new PictureBox();
            this.lblPreviousAnalysis = new Label();
            this.txtbAnalysisName = new TextBox();
            this.lblDocName = new Label();
            this.label1 = new Label();
            this.lstbRuns = new ListBox();
            this.metroToolTip1 = new MetroFramework.Components.MetroToolTip();
            this.openFileDialog1 = new OpenFileDialog();
            this.panHeader.SuspendLayout();
            ((ISupportInitialize)(this.picHeader)).BeginInit();
            ((ISupportInitialize)(this.butRun)).BeginInit();
            this.panTop.SuspendLayout();
            this.panProcessing.SuspendLayout();
            ((ISupportInitialize)(this.butInformation)).BeginInit();
            ((ISupportInitialize)(this.butRemoveFile)).BeginInit();
            ((ISupportInitialize)(this.butSelectFile)).BeginInit();
            this.panFindKeywords.SuspendLayout();
            ((ISupportInitialize)(this.butEmail)).BeginInit();
            ((ISupportInitialize)(this.butDelete)).BeginInit();
            ((ISupportInitialize)(this.butOpenRpt)).BeginInit();
            this.SuspendLayout();
            //
            // panHeader
            //
            this.panHeader.BackColor = Color.Black;
            this.panHeader.Controls.Add(this.picHeader);
            this.panHeader.Controls.Add(this.txtbMessage);
            this.panHeader.Controls.Add(this.butRun);
            this.panHeader.Controls.Add(this.lblMessage);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = DockStyle.Top;
            this.panHeader.Location = new Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new Size(886, 50);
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
            this.txtbMessage.Location = new Point(312, 8);
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.Size = new Size(557, 33);
            this.txtbMessage.TabIndex = 82;
            this.txtbMessage.TextChanged += new EventHandler(this.txtbMessage_TextChanged);
            //
            // butRun
            //
            this.butRun.Cursor = Cursors.Hand;
            this.butRun.Image = ((Image)(resources.GetObject("butRun.Image")));
            this.butRun.Location = new Point(213, 11);
            this.butRun.Name = "butRun";
            this.butRun.Size = new Size(30, 30);
            this.butRun.SizeMode = PictureBoxSizeMode.StretchImage;
            this.butRun.TabIndex = 24;
            this.butRun.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butRun, "Run Analysis");
            this.butRun.Click += new EventHandler(this.butRun_Click);
            //
            // lblMessage
            //
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new Point(320, 11);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0, 13);
            this.lblMessage.TabIndex = 16;
            this.lblMessage.Visible = false;
            this.lblMessage.TextChanged += new EventHandler(this.lblMessage_TextChanged);
            //
            // lblHeader
            //
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(56, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(140, 30);
            this.lblHeader.TabIndex = 15;
            this.lblHeader.Text = "Docs Explorer";
            //
            // panFooter
            //
            this.panFooter.BackColor = Color.Black;
            this.panFooter.Dock = DockStyle.Bottom;
            this.panFooter.Location = new Point(0, 538);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new Size(886, 42);
            this.panFooter.TabIndex = 12;
            //
            // panTop
            //
            this.panTop.BackColor = Color.Black;
            this.panTop.Controls.Add(this.panProcessing);
            this.panTop.Controls.Add(this.lstbKeywordColors);
            this.panTop.Controls.Add(this.lstbPathFile);
            this.panTop.Controls.Add(this.butInformation);
            this.panTop.Controls.Add(this.butRemoveFile);
            this.panTop.Controls.Add(this.butSelectFile);
            this.panTop.Controls.Add(this.chkbSummaries);
            this.panTop.Controls.Add(this.cmbboxClr2);
            this.panTop.Controls.Add(this.cmbboxClr1);
            this.panTop.Controls.Add(this.panFindKeywords);
            this.panTop.Controls.Add(this.chkbFindKeywords);
            this.panTop.Controls.Add(this.chkbFindCommonPhrases);
            this.panTop.Controls.Add(this.chkbFindCommonNouns);
            this.panTop.Controls.Add(this.label2);
            this.panTop.Controls.Add(this.lstbFiles);
            this.panTop.Controls.Add(this.lblEmailMsg);
            this.panTop.Controls.Add(this.butEmail);
            this.panTop.Controls.Add(this.butDelete);
            this.panTop.Controls.Add(this.butOpenRpt);
            this.panTop.Controls.Add(this.lblPreviousAnalysis);
            this.panTop.Controls.Add(this.txtbAnalysisName);
            this.panTop.Controls.Add(this.lblDocName);
            this.panTop.Controls.Add(this.label1);
            this.panTop.Dock = DockStyle.Top;
            this.panTop.Location = new Point(0, 50);
            this.panTop.Name = "panTop";
            this.panTop.Size = new Size(886, 396);
            this.panTop.TabIndex = 13;
            //
            // panProcessing
            //
            this.panProcessing.Controls.Add(this.label4);
            this.panProcessing.Controls.Add(this.lstbStatus);
            this.panProcessing.Controls.Add(this.lblWait);
            this.panProcessing.Location = new Point(3, 3);
            this.panProcessing.Name = "panProcessing";
            this.panProcessing.Size = new Size(917, 343);
            this.panProcessing.TabIndex = 104;
            this.panProcessing.Visible = false;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(22, 47);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 21);
            this.label4.TabIndex = 92;
            this.label4.Text = "Status";
            //
            // lstbStatus
            //
            this.lstbStatus.BackColor = Color.Black;
            this.lstbStatus.BorderStyle = BorderStyle.None;
            this.lstbStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstbStatus.ForeColor = Color.White;
            this.lstbStatus.FormattingEnabled = true;
            this.lstbStatus.ItemHeight = 17;
            this.lstbStatus.Location = new Point(23, 77);
            this.lstbStatus.Name = "lstbStatus";
            this.lstbStatus.Size = new Size(840, 238);
            this.lstbStatus.TabIndex = 91;
            //
            // lblWait
            //
            this.lblWait.AutoSize = true;
            this.lblWait.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblWait.ForeColor = Color.White;
            this.lblWait.Location = new Point(21, 15);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new Size(100, 21);
            this.lblWait.TabIndex = 76;
            this.lblWait.Text = "Please wait ...";
            //
            // lstbKeywordColors
            //
            this.lstbKeywordColors.FormattingEnabled = true;
            this.lstbKeywordColors.Location = new Point(579, 94);
            this.lstbKeywordColors.Name = "lstbKeywordColors";
            this.lstbKeywordColors.Size = new Size(208, 43);
            this.lstbKeywordColors.TabIndex = 103;
            this.lstbKeywordColors.Visible = false;
            //
            // lstbPathFile
            //
            this.lstbPathFile.BackColor = Color.Black;
            this.lstbPathFile.BorderStyle = BorderStyle.None;
            this.lstbPathFile.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstbPathFile.ForeColor = Color.White;
            this.lstbPathFile.FormattingEnabled = true;
            this.lstbPathFile.ItemHeight = 15;
            this.lstbPathFile.Location = new Point(279, 76);
            this.lstbPathFile.Name = "lstbPathFile";
            this.lstbPathFile.Size = new Size(41, 195);
            this.lstbPathFile.TabIndex = 102;
            this.lstbPathFile.Visible = false;
            //
            // butInformation
            //
            this.butInformation.Cursor = Cursors.Hand;
            this.butInformation.Image = ((Image)(resources.GetObject("butInformation.Image")));
            this.butInformation.Location = new Point(148, 357);
            this.butInformation.Name = "butInformation";
            this.butInformation.Size = new Size(28, 28);
            this.butInformation.SizeMode = PictureBoxSizeMode.StretchImage;
            this.butInformation.TabIndex = 101;
            this.butInformation.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butInformation, "Details about selected Analysis");
            this.butInformation.Visible = false;
            //
            // butRemoveFile
            //
            this.butRemoveFile.Cursor = Cursors.Hand;
            this.butRemoveFile.Image = ((Image)(resources.GetObject("butRemoveFile.Image")));
            this.butRemoveFile.Location = new Point(164, 70);
            this.butRemoveFile.Name = "butRemoveFile";
            this.butRemoveFile.Size = new Size(28, 28);
            this.butRemoveFile.SizeMode = PictureBoxSizeMode.StretchImage;
            this.butRemoveFile.TabIndex = 100;
            this.butRemoveFile.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butRemoveFile, "Remove Document");
            this.butRemoveFile.Click += new EventHandler(this.butRemoveFile_Click);
            //
            // butSelectFile
            //
            this.butSelectFile.Cursor = Cursors.Hand;
            this.butSelectFile.Image = ((Image)(resources.GetObject("butSelectFile.Image")));
            this.butSelectFile.Location = new Point(124, 70);
            this.butSelectFile.Name = "butSelectFile";
            this.butSelectFile.Size = new Size(28, 28);
            this.butSelectFile.SizeMode = PictureBoxSizeMode.StretchImage;
            this.butSelectFile.TabIndex = 99;
            this.butSelectFile.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butSelectFile, "Select a Document");
            this.butSelectFile.Click += new EventHandler(this.butSelectFile_Click);
            //
            // chkbSummaries
            //
            this.chkbSummaries.AutoSize = true;
            this.chkbSummaries.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkbSummaries.ForeColor = Color.White;
            this.chkbSummaries.Location = new Point(334, 85);
            this.chkbSummaries.Name = "chkbSummaries";
            this.chkbSummaries.Size = new Size(175, 25);
            this.chkbSummaries.TabIndex = 98;
            this.chkbSummaries.Text = "Generate Summaries";
            this.chkbSummaries.UseVisualStyleBackColor = true;
            //
            // cmbboxClr2
            //
            this.cmbboxClr2.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbboxClr2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbboxClr2.DropDownWidth = 240;
            this.cmbboxClr2.FormattingEnabled = true;
            this.cmbboxClr2.ItemHeight = 20;
            this.cmbboxClr2.Location = new Point(540, 53);
            this.cmbboxClr2.Name = "cmbboxClr2";
            this.cmbboxClr2.Size = new Size(213, 26);
            this.cmbboxClr2.TabIndex = 97;
            this.cmbboxClr2.Visible = false;
            this.cmbboxClr2.DrawItem += new DrawItemEventHandler(this.cmbboxClr2_DrawItem);
            //
            // cmbboxClr1
            //
            this.cmbboxClr1.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbboxClr1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbboxClr1.DropDownWidth = 240;
            this.cmbboxClr1.FormattingEnabled = true;
            this.cmbboxClr1.ItemHeight = 20;
            this.cmbboxClr1.Location = new Point(540, 10);
            this.cmbboxClr1.Name = "cmbboxClr1";
            this.cmbboxClr1.Size = new Size(213, 26);
            this.cmbboxClr1.TabIndex = 96;
            this.cmbboxClr1.Visible = false;
            this.cmbboxClr1.DrawItem += new DrawItemEventHandler(this.cmbboxClr1_DrawItem);
            //
            // panFindKeywords
            //
            this.panFindKeywords.Controls.Add(this.lstKeywords);
            this.panFindKeywords.Controls.Add(this.chkbKeywordLib);
            this.panFindKeywords.Location = new Point(334, 153);
            this.panFindKeywords.Name = "panFindKeywords";
            this.panFindKeywords.Size = new Size(535, 194);
            this.panFindKeywords.TabIndex = 95;
            this.panFindKeywords.Visible = false;
            //
            // lstKeywords
            //
            this.lstKeywords.BackColor = Color.Black;
            this.lstKeywords.BorderStyle = BorderStyle.None;
            this.lstKeywords.CheckOnClick = true;
            this.lstKeywords.Cursor = Cursors.Hand;
            this.lstKeywords.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstKeywords.ForeColor = Color.White;
            this.lstKeywords.FormattingEnabled = true;
            this.lstKeywords.Location = new Point(273, 12);
            this.lstKeywords.Name = "lstKeywords";
            this.lstKeywords.Size = new Size(259, 180);
            this.lstKeywords.TabIndex = 13;
            //
            // chkbKeywordLib
            //
            this.chkbKeywordLib.BackColor = Color.Black;
            this.chkbKeywordLib.BorderStyle = BorderStyle.None;
            this.chkbKeywordLib.CheckOnClick = true;
            this.chkbKeywordLib.Cursor = Cursors.Hand;
            this.chkbKeywordLib.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkbKeywordLib.ForeColor = Color.White;
            this.chkbKeywordLib.FormattingEnabled = true;
            this.chkbKeywordLib.Location = new Point(3, 0);
            this.chkbKeywordLib.Name = "chkbKeywordLib";
            this.chkbKeywordLib.Size = new Size(255, 180);
            this.chkbKeywordLib.TabIndex = 12;
            this.chkbKeywordLib.ItemCheck += new ItemCheckEventHandler(this.chkbKeywordLib_ItemCheck);
            //
            // chkbFindKeywords
            //
            this.chkbFindKeywords.AutoSize = true;
            this.chkbFindKeywords.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkbFindKeywords.ForeColor = Color.White;
            this.chkbFindKeywords.Location = new Point(334, 122);
            this.chkbFindKeywords.Name = "chkbFindKeywords";
            this.chkbFindKeywords.Size = new Size(219, 25);
            this.chkbFindKeywords.TabIndex = 94;
            this.chkbFindKeywords.Text = "Find Keywords and Phrases";
            this.chkbFindKeywords.UseVisualStyleBackColor = true;
            this.chkbFindKeywords.CheckedChanged += new EventHandler(this.chkbFindKeywords_CheckedChanged);
            //
            // chkbFindCommonPhrases
            //
            this.chkbFindCommonPhrases.AutoSize = true;
            this.chkbFindCommonPhrases.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkbFindCommonPhrases.ForeColor = Color.White;
            this.chkbFindCommonPhrases.Location = new Point(334, 47);
            this.chkbFindCommonPhrases.Name = "chkbFindCommonPhrases";
            this.chkbFindCommonPhrases.Size = new Size(186, 25);
            this.chkbFindCommonPhrases.TabIndex = 93;
            this.chkbFindCommonPhrases.Text = "Find Common Phrases";
            this.chkbFindCommonPhrases.UseVisualStyleBackColor = true;
            this.chkbFindCommonPhrases.CheckedChanged += new EventHandler(this.chbFindCommonPhrases_CheckedChanged);
            //
            // chkbFindCommonNouns
            //
            this.chkbFindCommonNouns.AutoSize = true;
            this.chkbFindCommonNouns.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkbFindCommonNouns.ForeColor = Color.White;
            this.chkbFindCommonNouns.Location = new Point(334, 10);
            this.chkbFindCommonNouns.Name = "chkbFindCommonNouns";
            this.chkbFindCommonNouns.Size = new Size(178, 25);
            this.chkbFindCommonNouns.TabIndex = 92;
            this.chkbFindCommonNouns.Text = "Find Common Nouns";
            this.chkbFindCommonNouns.UseVisualStyleBackColor = true;
            this.chkbFindCommonNouns.CheckedChanged += new EventHandler(this.chkbFindCommonNouns_CheckedChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new Size(106, 21);
            this.label2.TabIndex = 90;
            this.label2.Text = "Selected Docs";
            //
            // lstbFiles
            //
            this.lstbFiles.BackColor = Color.Black;
            this.lstbFiles.BorderStyle = BorderStyle.None;
            this.lstbFiles.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstbFiles.ForeColor = Color.White;
            this.lstbFiles.FormattingEnabled = true;
            this.lstbFiles.ItemHeight = 17;
            this.lstbFiles.Location = new Point(13, 104);
            this.lstbFiles.Name = "lstbFiles";
            this.lstbFiles.Size = new Size(273, 238);
            this.lstbFiles.TabIndex = 89;
            //
            // lblEmailMsg
            //
            this.lblEmailMsg.AutoSize = true;
            this.lblEmailMsg.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailMsg.ForeColor = Color.DeepSkyBlue;
            this.lblEmailMsg.Location = new Point(317, 365);
            this.lblEmailMsg.Name = "lblEmailMsg";
            this.lblEmailMsg.Size = new Size(257, 15);
            this.lblEmailMsg.TabIndex = 87;
            this.lblEmailMsg.Text = "You must Send or Close email before resuming.";
            this.lblEmailMsg.Visible = false;
            //
            // butEmail
            //
            this.butEmail.Cursor = Cursors.Hand;
            this.butEmail.Image = ((Image)(resources.GetObject("butEmail.Image")));
            this.butEmail.Location = new Point(283, 357);
            this.butEmail.Name = "butEmail";
            this.butEmail.Size = new Size(28, 28);
            this.butEmail.SizeMode = PictureBoxSizeMode.StretchImage;
            this.butEmail.TabIndex = 86;
            this.butEmail.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butEmail, "Email Analysis Results Reports");
            this.butEmail.Visible = false;
            //
            // butDelete
            //
            this.butDelete.Cursor = Cursors.Hand;
            this.butDelete.Image = ((Image)(resources.GetObject("butDelete.Image")));
            this.butDelete.Location = new Point(238, 357);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new Size(28, 28);
            this.butDelete.SizeMode = PictureBoxSizeMode.StretchImage;
            this.butDelete.TabIndex = 83;
            this.butDelete.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butDelete, "Delete Analysis Results");
            this.butDelete.Visible = false;
            //
            // butOpenRpt
            //
            this.butOpenRpt.Cursor = Cursors.Hand;
            this.butOpenRpt.Image = ((Image)(resources.GetObject("butOpenRpt.Image")));
            this.butOpenRpt.Location = new Point(192, 357);
            this.butOpenRpt.Name = "butOpenRpt";
            this.butOpenRpt.Size = new Size(28, 28);
            this.butOpenRpt.SizeMode = PictureBoxSizeMode.StretchImage;
            this.butOpenRpt.TabIndex = 82;
            this.butOpenRpt.TabStop = false;
            this.metroToolTip1.SetToolTip(this.butOpenRpt, "View Analysis Resutls");
            this.butOpenRpt.Visible = false;
            //
            // lblPreviousAnalysis
            //
            this.lblPreviousAnalysis.AutoSize = true;
            this.lblPreviousAnalysis.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPreviousAnalysis.ForeColor = Color.White;
            this.lblPreviousAnalysis.Location = new Point(-1, 362);
            this.lblPreviousAnalysis.Name = "lblPreviousAnalysis";
            this.lblPreviousAnalysis.Size = new Size(131, 21);
            this.lblPreviousAnalysis.TabIndex = 80;
            this.lblPreviousAnalysis.Text = "Previous Analysis";
            this.lblPreviousAnalysis.Visible = false;
            //
            // txtbAnalysisName
            //
            this.txtbAnalysisName.BorderStyle = BorderStyle.FixedSingle;
            this.txtbAnalysisName.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtbAnalysisName.Location = new Point(12, 32);
            this.txtbAnalysisName.Name = "txtbAnalysisName";
            this.txtbAnalysisName.Size = new Size(274, 23);
            this.txtbAnalysisName.TabIndex = 73;
            //
            // lblDocName
            //
            this.lblDocName.AutoSize = true;
            this.lblDocName.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDocName.ForeColor = Color.White;
            this.lblDocName.Location = new Point(9, 8);
            this.lblDocName.Name = "lblDocName";
            this.lblDocName.Size = new Size(113, 21);
            this.lblDocName.TabIndex = 75;
            this.lblDocName.Text = "Analysis Name";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(151, 21);
            this.label1.TabIndex = 74;
            this.label1.Text = "Selected Documents";
            //
            // lstbRuns
            //
            this.lstbRuns.BackColor = Color.Black;
            this.lstbRuns.BorderStyle = BorderStyle.None;
            this.lstbRuns.Dock = DockStyle.Fill;
            this.lstbRuns.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstbRuns.ForeColor = Color.White;
            this.lstbRuns.FormattingEnabled = true;
            this.lstbRuns.ItemHeight = 17;
            this.lstbRuns.Location = new Point(0, 446);
            this.lstbRuns.Margin = new Padding(30, 3, 3, 3);
            this.lstbRuns.Name = "lstbRuns";
            this.lstbRuns.Size = new Size(886, 92);
            this.lstbRuns.TabIndex = 14;
            this.lstbRuns.Visible = false;
            //
            // metroToolTip1
            //
            this.metroToolTip1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = MetroFramework.MetroThemeStyle.Light;
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // ucToolsConceptsIdent
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lstbRuns);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.panHeader);
            this.Name = "ucToolsConceptsIdent";
            this.Size = new Size(886, 580);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            ((ISupportInitialize)(this.picHeader)).EndInit();
            ((ISupportInitialize)(this.butRun)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panProcessing.ResumeLayout(false);
            this.panProcessing.PerformLayout();
            ((ISupportInitialize)(this.butInformation)).EndInit();
            ((ISupportInitialize)(this.butRemoveFile)).EndInit();
            ((ISupportInitialize)(this.butSelectFile)).EndInit();
            this.panFindKeywords.ResumeLayout(false);
            ((ISupportInitialize)(this.butEmail)).EndInit();
            ((ISupportInitialize)(this.butDelete)).EndInit();
            ((ISupportInitialize)(this.butOpenRpt)).EndInit();
            this.ResumeLayout(false);

        }

    }//Class

}//Namespace
