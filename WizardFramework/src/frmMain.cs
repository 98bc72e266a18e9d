/*
 * Runs the main window of a step-by-step document analysis wizard. A single mode value decides
 * which of the stacked center panels is shown and which footer buttons appear. The constructor
 * shows a splash form, builds two popups, enters Start mode and checks the license, adding an
 * expiry countdown or forcing the user card when needed. Next and Back move a step counter, and
 * each value from 0 to 6 is cast straight to the mode enum. Keywords and Tools are side trips that
 * remember the mode they left. Panel events (project or document selected, analysis completed,
 * results not found) change the mode or the footer, and every mode change goes through
 * ModeAdjustments, which hides everything and then shows the controls for the new mode.
 */
using Callaro.DeepAnalytics;
using Microsoft.Win32;
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Speech.Synthesis;

namespace WizardFramework
{
    public partial class frmMain : Form
    {
        #region enums
        /// <summary>
        /// Values 0 to 6 are the ordered wizard steps, so (Modes)_currentStep turns a step number
        /// into its panel, for example step 3 gives Analyze. Keywords and Tools sit at 10 and 11,
        /// so stepping through 0 to 6 with Next and Back can never land on them.
        /// </summary>
        enum Modes { Start = 0, Project = 1, Keywords = 10, Tools = 11, Docs = 2, Analyze = 3, Results = 4, InDepthAnalyze = 5, InDepthResults = 6 }
        /// <summary>
        /// A pair of colors for one tab state. GetStartTabs gives unselectedTabProp a dark gray
        /// background and white text.
        /// </summary>
        public struct TabProp
        {
            public System.Drawing.Color backcolor;
            public System.Drawing.Color forecolor;
        }
        #endregion

        #region Vars
        /// <summary>
        /// Each of these controls is hosted in a Popup built once in mainsub. Before each showing,
        /// the reader is reloaded with the name of the current mode.
        /// </summary>
        private ucShout _ucShout;
        private PopupControl.Popup _PopUp_ucShout;
        private ucEpicReader _ucEpicReader;
        private PopupControl.Popup _PopUp_ucEpicReader;

        private string _AppDataPath = string.Empty;
        private string _ProjectsPath = string.Empty;
        private LicenseMgr _lMgr = new LicenseMgr();
        private PopupControl.Popup _PopUp_ucStepInfo;
        /// <summary>
        /// Position in the linear wizard, from 0 to 6. Next, Back and the deep analysis completion
        /// keep it matched with _currentMode. The Keywords and Tools side trips leave it unchanged,
        /// so Back can restore the wizard afterwards.
        /// </summary>
        private int _currentStep;
        /// <summary>
        /// The mode to restore when Back leaves Keywords or Tools.
        /// </summary>
        private Modes _PreviousMode;
        private Modes _currentMode;


        private TabProp selectedTabProp;
        private TabProp unselectedTabProp;
        /// <summary>
        /// Days until license expiry, set by TimePeriodCheck and reused in the Purchase button
        /// message. It stays 0 if TimePeriodCheck never ran.
        /// </summary>
        private int _days;
        #endregion

        #region Constructor
        //==================================================
        public frmMain()
        {
            // All startup work runs in mainsub, which catches its own exceptions. A false return
            // only adds this warning, and the form is still built even if part of the setup did
            // not finish.
            if (!mainsub())
            {
                string msg = "Because a Serious Error has Occurred, this application may not function properly.";
                MessageBox.Show(msg, caption: "A Serious Error has Occurred", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Warning);
            }
        }
        #endregion
        //======================================================
        private bool mainsub()
        {
            try
            {
                // This must run before anything else, because every later step touches
                // designer-created controls such as lblPrimary, the footer buttons and
                // ucPhaseStatus1.
                InitializeComponent();

                // Splash form shown for about two seconds. DoEvents lets it paint before Sleep
                // blocks the UI thread, and the form is closed before the main window appears.
                frmStart fs = new frmStart();
                fs.Show();
                Application.DoEvents();
                System.Threading.Thread.Sleep(2000);
                fs.Close();

                // The popups are built here, before any mode change, because frmMain_Shown and the
                // button handlers show them later.
                _PopUp_ucShout = new PopupControl.Popup(_ucShout = new ucShout());
                _PopUp_ucEpicReader = new PopupControl.Popup(_ucEpicReader = new ucEpicReader());

                // GetStartTabs caches paths and enters Start mode, so the wizard always opens on
                // the welcome panel, whatever the license check finds next.
                GetStartTabs();

                // An "Invalid" license with no stored user file opens a blank user card. With a
                // file, the purchase dialog explains the expiry and the card then opens as not
                // expired. Any other result besides "Valid" goes to the day countdown. Validate
                // may be called twice here.
                if (_lMgr.Validate() == "Invalid")
                {
                    UserCardMgr ucMgr = new UserCardMgr();
                    string[] filelst = ucMgr.GetUserInforFiles4App();
                    if (filelst.Length == 0)
                        OpenUserInfor(true);
                    else
                    {
                        string msg = "Your Document Analyzer license key has expired.";
                        msg += Environment.NewLine + Environment.NewLine;
                        msg += "To purchase user license key(s) for this application, please click the Purchase Online button or contact Callaro's Customer Relations at 555-010-0100 or via email at sales@callaro.example";
                        frmPurchase fp = new frmPurchase(msg);
                        fp.ShowDialog();
                        OpenUserInfor(false);
                    }
                }
                else if (_lMgr.Validate() != "Valid")
                {
                    // A null expiration date skips the countdown, so the header text stays
                    // unchanged.
                    DateTime? dtExpires = _lMgr.dtExpirationDate;
                    if (dtExpires != null)
                        TimePeriodCheck((DateTime)dtExpires);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception during startup lands here. The message includes the exception
                // text, and the false return makes the constructor show its extra warning.
                string msg = "Error: " + ex.Message + Environment.NewLine + Environment.NewLine + "Please contact Callaro LLC and talk with Pat Sample either by email at psample@callaro.example or by phone at 555.010.0199.";
                MessageBox.Show(msg, caption: "A Serious Error has Occurred", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error);
                return false;
            }
        }
        //=================================================
        private void TimePeriodCheck(DateTime expirationDate)
        {
            // Whole days from now until the expiration date, through DateFunctions.DateDiff with a
            // day interval. The count is appended to the header, for example " -- Expires in 12
            // Days.".
            _days = DateFunctions.DateDiff
            (DateFunctions.DateInterval.Day, DateTime.Now, expirationDate);
            lblPrimary.Text = lblPrimary.Text + " -- Expires in " + _days.ToString() + " Days.";
            // A negative count means the period is over. The user card then opens as expired, so
            // cancelling it exits the application.
            if (_days < 0)
            {
                MessageBox.Show("The Usage Period for this application has expired. If you want an extension, please contact Callaro, LLC at 555.010.0100 or via email at sales@callaro.example.", caption: "Usage Period has Expired", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Information);
                OpenUserInfor(true);
            }
            else
            {
                // The thresholds nest. Under 16 days the Purchase button and label appear, under 5
                // the label turns red, and from 5 to 9 it turns yellow. From 10 to 15 it keeps the
                // designer's white. For example, 7 days gives a visible yellow label.
                if (_days < 16)
                {
                    butPurchase.Visible = true;
                    lblPurchase.Visible = true;
                    if (_days < 5)
                        lblPurchase.ForeColor = Color.Red;
                    else if (_days < 10)
                        lblPurchase.ForeColor = Color.Yellow;
                }
            }
        }
        //=================================================
        private void BetaTestCheck(string expirationDate)
        {
            // Expects the text as month/day/year, optionally followed by a space and a time. The
            // third part is cut at the first space so only the year stays. Fewer than three parts
            // throws IndexOutOfRangeException, and non-numeric parts throw FormatException from
            // Convert.ToInt32.
            string[] s1 = expirationDate.Split('/');
            s1[2] = s1[2].ToString().Split(' ')[0];

            // The end moment is fixed at noon of the parsed day, and the day count is measured
            // against it.
            DateTime dtEnd = new DateTime(Convert.ToInt32(s1[2]), Convert.ToInt32(s1[0]), Convert.ToInt32(s1[1]), 12, 0, 0);

            int days = DateFunctions.DateDiff
                (DateFunctions.DateInterval.Day, DateTime.Now, dtEnd);
            lblPrimary.Text = lblPrimary.Text + " -- Expires in " + days.ToString() + " Days.";
            // Unlike TimePeriodCheck, this shows the Purchase controls before the expiry check and
            // never changes the label color.
            if (days < 16)
            {
                butPurchase.Visible = true;
                lblPurchase.Visible = true;
            }

            if (days < 0)
            {
                MessageBox.Show("The Usage Period for this application has expired. If you want an extension, please contact Callaro, LLC at 555.010.0100 or via email at sales@callaro.example.", caption: "Usage Period has Expired", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Information);
                OpenUserInfor(true);
            }
        }
        //=================================================
        private void OpenUserInfor(bool isExpired)
        {
            // With no stored user file, a blank card opens, and cancelling exits only while the
            // license still validates as "Invalid". With a file, the first file is edited, and
            // cancelling exits only when isExpired is true. An OK result does nothing further.
            UserCardMgr ucMgr = new UserCardMgr();
            string[] filelst = ucMgr.GetUserInforFiles4App();

            frmUserCard fuc;

            // If there are no user forms
            if (filelst.Length == 0)
            {
                fuc = new frmUserCard();
                if (fuc.ShowDialog(this) == DialogResult.OK)
                {

                }
                else
                {
                    if (_lMgr.Validate() == "Invalid")
                    {
                        // Close is followed by Application.Exit, and the return stops any further
                        // work in this method.
                        this.Close();
                        Application.Exit();
                        return;
                    }
                }
            }
            else
            {
                //Open the User Form.
                fuc = new frmUserCard(filelst[0]);
                if (fuc.ShowDialog(this) == DialogResult.OK)
                {

                }
                else
                {
                    if (isExpired)
                    {
                        this.Close();
                        Application.Exit();
                    }
                }
            }
        }
        //=================================================
        private void LoadData()
        {
            // Only resets the mode field without calling ModeAdjustments, so the visible panels
            // stay as they are.
            _currentMode = Modes.Start;
        }
        //=================================================
        private void GetStartTabs()
        {
            // Set Inital Settings
            _AppDataPath = AppFolders.AppDataPath;
            // Both paths are read once from AppFolders and cached in fields.
            _ProjectsPath = AppFolders.Project;

            // Only the unselected tab colors are set here.
            unselectedTabProp.backcolor = Color.FromArgb(64, 64, 64);
            unselectedTabProp.forecolor = Color.White;

            // Going through ModeAdjustments, rather than only setting the field, makes the Start
            // panel and the Next button visible.
            _currentMode = Modes.Start;
            ModeAdjustments();
        }
        //=================================================
        private void showNewEditRemoveCtrls()
        {
            // Keywords, Project and Docs modes all use this set of controls. Their picNew, picEdit
            // and picDelete handlers switch on the current mode to decide what to act on.
            picNew.Visible = true;
            picEdit.Visible = true;
            picDelete.Visible = true;

            lblNew.Visible = true;
            lblEdit.Visible = true;
            lblDelete.Visible = true;
        }
        //=================================================
        private void HideAllPrimaryButtons()
        {
            // Hides only the mode-specific footer controls. Close, Help, Train Me, Purchase and
            // Tools are left alone here.
            picNew.Visible = false;
            picEdit.Visible = false;
            picDelete.Visible = false;

            butBack.Visible = false;
            butNext.Visible = false;
            butDictionary.Visible = false;
            butAnalyze.Visible = false;

            lblAnalyze.Visible = false;
            lblSettings.Visible = false;
            lblPrevious.Visible = false;
            lblNext.Visible = false;
            lblNew.Visible = false;
            lblEdit.Visible = false;
            lblDelete.Visible = false;
        }
        //=================================================
        private void ModeAdjustments()
        {
            // Wait cursor while panels load their data. It is reset at the end of the method.
            Cursor.Current = Cursors.WaitCursor;

            // Every center panel is hidden first, and the switch then shows the one for the new
            // mode.
            HideAllPrimaryButtons();
            ucKeywords1.Visible = false;
            ucProjects1.Visible = false;
            ucStart1.Visible = false;
            ucDocument1.Visible = false;
            ucAnalyzeDoc1.Visible = false;
            ucAnalysisResults1.Visible = false;
            ucDeepAnalyticsRun1.Visible = false;
            ucDeepAnalyticsResults1.Visible = false;
            ucTools1.Visible = false;

            // Baseline for each mode: the Tools and Keywords entry buttons are visible. The
            // Keywords and Tools cases hide both, so a side trip cannot start from inside another
            // one and overwrite _PreviousMode with a side-trip mode.
            butTools.Visible = true;
            lblTools.Visible = true;
            butDictionary.Visible = true;
            lblSettings.Visible = true;
            lblNoteClickButton.Visible = false;

            switch (_currentMode)
            {
                #region Start
                case Modes.Start:
                    // Dock Fill then takes over from this location, so the panel fills panCenter.
                    ucStart1.Location = new System.Drawing.Point(250, 0);
                    ucStart1.Dock = DockStyle.Fill;
                    ucStart1.Visible = true;

                    // ShowStep numbers match the step values. The Start, Keywords and Tools panels
                    // all report step 0.
                    ucPhaseStatus1.ShowStep(0);

                    butNext.Visible = true;
                    lblNext.Visible = true;
                    butDictionary.Visible = true;
                    lblSettings.Visible = true;
                    ucPhaseStatus1.UpdateStatus(string.Empty);
                    break;
                #endregion
                #region Keywords
                case Modes.Keywords:
                    ucKeywords1.Location = new System.Drawing.Point(250, 0);
                    ucKeywords1.Dock = DockStyle.Fill;
                    // Data is loaded before the panel becomes visible, so it first appears already
                    // filled.
                    ucKeywords1.LoadData();
                    ucKeywords1.Visible = true;
                    ucKeywords1.Refresh();
                    ucPhaseStatus1.ShowStep(0);

                    showNewEditRemoveCtrls();
                    butTools.Visible = false;
                    lblTools.Visible = false;
                    butDictionary.Visible = false;
                    
                    lblSettings.Visible = false;
                    butBack.Visible = true;
                    lblPrevious.Visible = true;
                    ucPhaseStatus1.UpdateStatus(string.Empty);
                    break;
                #endregion
                #region Tools
                case Modes.Tools:
                    ucTools1.Dock = DockStyle.Fill;
                    ucTools1.LoadData();
                    ucTools1.Visible = true;
                    butBack.Visible = true;
                    lblPrevious.Visible = true;
                    butTools.Visible = false;
                    lblTools.Visible = false;
                    butDictionary.Visible = false;
                    lblSettings.Visible = false;
                    ucPhaseStatus1.UpdateStatus(string.Empty);
                    ucPhaseStatus1.ShowStep(0);

                    break;
                #endregion
                #region Project
                case Modes.Project:
                    // The project list is reloaded each time this mode is entered, so changes made
                    // elsewhere show up.
                    ucProjects1.LoadData();
                    ucProjects1.Location = new System.Drawing.Point(250, 0);
                    ucProjects1.Dock = DockStyle.Fill;
                    ucProjects1.Visible = true;
                    ucProjects1.Refresh();
                    ucPhaseStatus1.ShowStep(1);
                    showNewEditRemoveCtrls();
                    butBack.Visible = true;
                    lblPrevious.Visible = true;
                    butDictionary.Visible = true;
                    lblSettings.Visible = true;
                    // Status prompt shown until a project is selected. ucProjects1_ProjectSelected
                    // then replaces it with the project name.
                    ucPhaseStatus1.UpdateStatus("Create or select a Project.");
                    lblNoteClickButton.Text = "Click on the New button to create a New Project";
                    lblNoteClickButton.Visible = true;
                    break;
                #endregion
                #region Docs
                case Modes.Docs:
                    ucDocument1.Location = new System.Drawing.Point(250, 0);
                    ucDocument1.Dock = DockStyle.Fill;
                    ucDocument1.LoadData();
                    ucDocument1.Visible = true;
                    ucDocument1.Refresh();
                    ucPhaseStatus1.ShowStep(2);
                    showNewEditRemoveCtrls();
                    butBack.Visible = true;
                    lblPrevious.Visible = true;
                    butDictionary.Visible = true;
                    lblSettings.Visible = true;
                    lblNoteClickButton.Text = "Click on the New button to a Add a Document";
                    lblNoteClickButton.Visible = true;
                    break;
                #endregion
                #region Analyze
                case Modes.Analyze:
                    ucAnalyzeDoc1.Location = new System.Drawing.Point(250, 0);
                    ucAnalyzeDoc1.Dock = DockStyle.Fill;
                    ucAnalyzeDoc1.LoadData();
                    ucAnalyzeDoc1.Visible = true;
                    ucAnalyzeDoc1.Refresh();
                    ucPhaseStatus1.ShowStep(3);
                    butBack.Visible = true;
                    lblPrevious.Visible = true;
                    // Next appears only when ParseResults.xml exists for the current document,
                    // meaning Analyze has already run. Otherwise the note asks the user to click
                    // Analyze.
                    butNext.Visible = ParseResultsExists();
                    lblNext.Visible = butNext.Visible;
                    butDictionary.Visible = true;
                    lblSettings.Visible = true;
                    butAnalyze.Visible = true;
                    lblAnalyze.Visible = true;
                    if (butNext.Visible)
                    {
                        lblNoteClickButton.Text = "Click on the Next button to go to the Analysis Results";
                        lblNoteClickButton.Visible = true;
                    }
                    else
                    {
                        lblNoteClickButton.Text = "Click on the Analyze button to Parse & Find Keywords";
                        lblNoteClickButton.Visible = true;
                    }
                    break;
                #endregion
                #region Results
                case Modes.Results:
                    ucAnalysisResults1.Location = new System.Drawing.Point(250, 0);
                    ucAnalysisResults1.Dock = DockStyle.Fill;
                    ucAnalysisResults1.LoadData();
                    // With no results, AnalysisResultsNotFound has already shown the Analyze page.
                    if (_currentMode != Modes.Results)
                        break;
                    ucAnalysisResults1.Visible = true;
                    ucAnalysisResults1.Refresh();
                    // The step is set to 4 explicitly because Results can also be entered from
                    // ucAnalyzeDoc1_AnalysisCompleted, which changes only the mode. Without this,
                    // Next would count from the old step.
                    _currentStep = 4;
                    ucPhaseStatus1.ShowStep(4);
                    butBack.Visible = true;
                    lblPrevious.Visible = true;
                    butDictionary.Visible = true;
                    lblSettings.Visible = true;
                    butNext.Visible = true;
                    lblNext.Visible = true;
                    lblNoteClickButton.Text = "Click on the Help button to learn about features on this panel";
                    lblNoteClickButton.Visible = true;
                    break;
                #endregion
                #region InDepthAnalyze
                case Modes.InDepthAnalyze:
                    // Decides whether to show the run panel or go straight to the existing deep
                    // results.
                    if (ShouldRunInDepthAnalysis())
                    {
                        ucDeepAnalyticsRun1.Location = new System.Drawing.Point(250, 0);
                        ucDeepAnalyticsRun1.Dock = DockStyle.Fill;
                        ucDeepAnalyticsRun1.Visible = true;
                        ucDeepAnalyticsRun1.Refresh();
                        butAnalyze.Visible = true;
                        lblAnalyze.Visible = true;
                        butBack.Visible = true;
                        lblPrevious.Visible = true;
                        ucPhaseStatus1.ShowStep(5);
                        // Cleared so that a later visit reruns the analysis only if the segments
                        // change again.
                        ucAnalysisResults1.SegmentsChanged = false;
                    }
                    else
                    {
                        // The results are loaded before the nested ModeAdjustments call, because
                        // the InDepthResults case does not load data itself.
                        ucDeepAnalyticsResults1.LoadData();
                        ucDeepAnalyticsResults1.Location = new System.Drawing.Point(250, 0);
                        ucDeepAnalyticsResults1.Dock = DockStyle.Fill;
                        ucDeepAnalyticsResults1.Visible = true;
                        ucDeepAnalyticsResults1.Refresh();
                        // Moves the step from 5 to 6 and re-enters ModeAdjustments as
                        // InDepthResults. From Results, Next therefore lands directly on the
                        // results panel when no rerun is needed.
                        _currentStep++;
                        _currentMode = (Modes)_currentStep;
                        ModeAdjustments();
                        ucPhaseStatus1.ShowStep(6);
                    }
                    break;
                #endregion
                #region InDepthResults
                case Modes.InDepthResults:
                    ucDeepAnalyticsResults1.Location = new System.Drawing.Point(250, 0);
                    ucDeepAnalyticsResults1.Dock = DockStyle.Fill;
                    ucDeepAnalyticsResults1.Visible = true;
                    ucDeepAnalyticsResults1.Refresh();
                    butBack.Visible = true;
                    lblPrevious.Visible = true;
                    ucPhaseStatus1.ShowStep(6);
                    break;
                #endregion
            }
            Cursor.Current = Cursors.Default;
        }
        //=====================================================
        private bool CanDoInDepthAnalysis()
        {
            // True only when KeywordGroups.txt exists in the parsed-sections keyword folder.
            string filepath = AppFolders.DocParsedSecKeywords + "\\KeywordGroups.txt";
            if (File.Exists(filepath))
                return true;
            else
                return false;
        }
        //=====================================================
        private bool ShouldRunInDepthAnalysis()
        {
            
            // Returns true when there are no sentence files yet, or when the newest file in the
            // parsed-sections folder is the same age as or newer than the newest sentence file. It
            // also returns true when the results panel reports changed segments. For example,
            // sections written at 10:05 and sentences at 10:00 make Compare return a positive
            // value, so the analysis reruns.
            Analysis a = new Analysis();
            a.CurrentDocPath = AppFolders.CurrentDocPath;
            int fileCount = Files.GetFilesCount(a.ParseSentencesPath, "*.*");
            if (fileCount == 0)
                return true;
            else
            {
                DateTime dt1 = Files.GetLatestFileDatetime(AppFolders.DocParsedSec);
                DateTime dt2 = Files.GetLatestFileDatetime(a.ParseSentencesPath);
                int iRet = DateTime.Compare(dt1, dt2);
                if (iRet >= 0)
                    return true;
                else
                {
                    if (ucAnalysisResults1.SegmentsChanged)
                        return true;
                    else
                        return false;
                }
            }
        }
        //=================================================
        private void clWelcome_Click(object sender, EventArgs e)
        {
            // Returns to the welcome panel and resets the step to 0, recording the mode it left.
            _PreviousMode = _currentMode;
            _currentMode = Modes.Start;
            _currentStep = (int)_currentMode;
            ModeAdjustments();
        }
        //=================================================
        private void clKeywords_Click(object sender, EventArgs e)
        {
            // A side trip like butDictionary_Click, so the step stays where it was.
            _PreviousMode = _currentMode;
            _currentMode = Modes.Keywords;
            ModeAdjustments();
        }
        //=================================================
        private void clDocuments_Click(object sender, EventArgs e)
        {
            // These handlers set the step from the enum value, which works because Docs, Analyze,
            // Results and Project fall inside 0 to 6. They do not record _PreviousMode.
            _currentMode = Modes.Docs;
            _currentStep = (int)_currentMode;
            ModeAdjustments();
        }
        //=================================================
        private void clAnalyze_Click(object sender, EventArgs e)
        {
            _currentMode = Modes.Analyze;
            _currentStep = (int)_currentMode;
            ModeAdjustments();
        }
        //=================================================
        private void clAnalysisResults_Click(object sender, EventArgs e)
        {
            _currentMode = Modes.Results;
            _currentStep = (int)_currentMode;
            ModeAdjustments();
        }
        //=================================================
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Opens a card only when no user file exists. The result is ignored, so cancelling
            // here does not close the window.
            ChkUsers(false);
        }
        //=================================================
        private void picNew_Click(object sender, EventArgs e)
        {
            // Only Keywords, Project and Docs have cases. In the other modes the button is hidden
            // and a click does nothing.
            switch (_currentMode)
            {
                #region Keywords
                case Modes.Keywords:
                    // Both branches open frmKeywords for a new group and reload the list on OK.
                    // The dialog is disposed explicitly because ShowDialog does not dispose it.
                    int itemCnt = ucKeywords1.Count;
                    if (itemCnt == 0)
                    {
                        frmKeywords f = new frmKeywords(AppFolders.KeywordGrpPath, false);
                        if (f.ShowDialog(this) == DialogResult.OK)
                        {
                            ucKeywords1.LoadData();
                        }
                        f.Dispose();
                    }
                    else
                    {
                        frmKeywords f = new frmKeywords(AppFolders.KeywordGrpPath, false);
                        if (f.ShowDialog(this) == DialogResult.OK)
                        {
                            ucKeywords1.LoadData();
                        }
                        f.Dispose();
                    }
                    break;
                #endregion
                #region Project
                case Modes.Project:
                    ucProjects1.AddNew();
                    break;
                #endregion
                #region Docs
                case Modes.Docs:
                    // On OK the list is reloaded and the document named in AppFolders.DocName is
                    // selected. ModeAdjustments then runs again to refresh the footer and note.
                    frmDocuments2 fd = new frmDocuments2();
                    if (fd.ShowDialog(this) == DialogResult.OK)
                    {
                        ucDocument1.LoadData();
                        ucDocument1.SelectDoc(AppFolders.DocName);
                        ModeAdjustments();
                    }
                    fd.Dispose();
                    break;
                    #endregion
            }
        }
        //==================================================
        private void picEdit_Click(object sender, EventArgs e)
        {
            switch (_currentMode)
            {
                #region Keywords
                case Modes.Keywords:
                    // Does nothing on an empty list. A selected keyword file is edited, and the
                    // list is reloaded whatever the dialog returns.
                    int itemCnt = ucKeywords1.Count;
                    if (itemCnt == 0)
                        return;
                    if (ucKeywords1.KeywordFile != string.Empty)
                    {
                        frmKeywords f = new frmKeywords(AppFolders.KeywordGrpPath, ucKeywords1.KeywordFile);
                        f.ShowDialog(this);
                        f.Dispose();
                    }
                    ucKeywords1.LoadData();
                    break;
                #endregion
                #region Project
                case Modes.Project:
                    ucProjects1.Edit();
                    break;
                #endregion
                #region Docs
                case Modes.Docs:
                    // The currently selected document name is passed to the edit dialog.
                    string docName = ucDocument1.DocumentName;
                    frmDocuments2 fd = new frmDocuments2(docName);
                    if (fd.ShowDialog(this) == DialogResult.OK)
                    {
                        ucDocument1.LoadData();
                        ucDocument1.SelectDoc(AppFolders.DocName);
                        ModeAdjustments();
                    }
                    fd.Dispose();
                    break;
                #endregion
            }
        }
        //==================================================
        private void picDelete_Click(object sender, EventArgs e)
        {
            switch (_currentMode)
            {
                #region Keywords
                case Modes.Keywords:
                    int itemCnt = ucKeywords1.Count;
                    if (itemCnt == 0)
                        break;
                    // The delete result is not used further.
                    bool bRet = ucKeywords1.Delete();
                    if (bRet)
                    {
                    }
                    break;
                #endregion
                #region Project
                case Modes.Project:
                    // The analysis and results panels are cleared, and DoEvents lets them repaint,
                    // before the project is deleted. This keeps them from showing data of the
                    // removed item. On success the status is cleared and Next is hidden, since
                    // nothing is selected any more.
                    ucAnalyzeDoc1.Clear();
                    ucAnalysisResults1.Clear();
                    Application.DoEvents();

                    bool bResult = ucProjects1.Delete();
                    if (bResult)
                    {
                        ucPhaseStatus1.UpdateStatus(string.Empty);
                        butNext.Visible = false;
                        lblNext.Visible = false;
                    }
                    break;
                #endregion
                #region Docs
                case Modes.Docs:
                    // Same clearing order as for projects, applied to deleting a document.
                    ucAnalyzeDoc1.Clear();
                    ucAnalysisResults1.Clear();
                    Application.DoEvents();

                    bool bRet1 = ucDocument1.Delete();
                    if (bRet1)
                    {
                        ucPhaseStatus1.UpdateStatus(string.Empty);
                        butNext.Visible = false;
                        lblNext.Visible = false;
                    }
                    break;
                #endregion
            }
        }
        //=================================================
        private void clProjects_Click(object sender, EventArgs e)
        {
            _currentMode = Modes.Project;
            _currentStep = (int)_currentMode;
            ModeAdjustments();
        }
        //=================================================
        private void ucProjects1_ProjectSelected()
        {
            // The document list is reloaded for the new project and its selection cleared, so a
            // document from the previous project does not carry over. The status shows the project
            // with an empty document name.
            ucDocument1.LoadData();
            ucDocument1.Clear();
            butNext.Visible = true;
            lblNext.Visible = true;
            ucPhaseStatus1.UpdateStatus(AppFolders.ProjectName, string.Empty);
            lblNoteClickButton.Text = "Click on the Next button to go to the Documents panel";
            lblNoteClickButton.Visible = true;
        }
        //=================================================
        private bool ParseResultsExists()
        {
            // The presence of this file under the current document's parsed XML folder is the
            // marker that analysis has run.
            string ParseResultsFile = AppFolders.DocParsedSecXML + "\\ParseResults.xml";
            if (File.Exists(ParseResultsFile))
            {
                return true;
            }
            else
                return false;
        }
        //=================================================
        private void ucDocument1_DocumentSelected()
        {
            // Enables Next and shows both project and document in the phase status.
            butNext.Visible = true;
            lblNext.Visible = true;
            ucPhaseStatus1.UpdateStatus(AppFolders.ProjectName, ucDocument1.DocumentName);
            lblNoteClickButton.Text = "Click on the Next button to go to the Analyze panel";
            lblNoteClickButton.Visible = true;
        }
        //=================================================
        private void ucAnalysisResults1_AnalysisResultsNotFound()
        {
            // Sends the user back to Analyze when no results exist. _currentStep is left
            // unchanged.
            _currentMode = Modes.Analyze;
            ModeAdjustments();
        }
        //=================================================
        private void ucAnalyzeDoc1_AnalysisCompleted()
        {
            // After parsing, the wizard moves to Results, where ModeAdjustments sets the step to
            // 4.
            _currentMode = Modes.Results;
            ModeAdjustments();
        }
        //==================================================
        private bool ChkUsers(bool openIfFound)
        {
            // Check to see if there are any user profiles

            UserCardMgr ucMgr = new UserCardMgr();
            // Returns true without any dialog when a card exists and openIfFound is false.
            // Otherwise it returns whether the user confirmed the card dialog.
            string[] filelst = ucMgr.GetUserInforFiles4App();
            if (filelst.Length == 0)
            {
                frmUserCard fuc = new frmUserCard();
                if (fuc.ShowDialog(this) == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (openIfFound)
            {
                //Open the User Form.
                frmUserCard fuc = new frmUserCard(filelst[0]);
                if (fuc.ShowDialog(this) == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
                return true;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The card opens as expired only while the license is "Invalid", so only then does
            // cancelling exit the application.
            if (_lMgr.Validate() == "Invalid")
            {
                OpenUserInfor(true);
            }
            else
                OpenUserInfor(false);
        }

        private void butShout_Click(object sender, EventArgs e)
        {
            // Connectivity is checked first. The popup is anchored to the clicked picture box.
            if (!Global.IsInternetAvailable())
            {
                string msg1 = "Please check your internet connection or see your Network Administrator";
                MessageBox.Show(msg1, "Unable to Send Callaro a Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _PopUp_ucShout.Show(sender as PictureBox);
        }
        private void butClose_Click(object sender, EventArgs e)
        {
            // Exits the whole application directly, without closing this form first.
            Application.Exit();
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {

        }

        //--------------------------------------------------
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Toggling TopMost on and off raises the window above others at startup without
            // leaving it pinned on top.
            ShowInTaskbar = true;
            BringToFront();
            TopMost = true;
            TopMost = false;
            Activate();

            // The system check dialog is modal, so the TrainMe popup appears only after it closes.
            frmSysCheck f = new frmSysCheck();
            f.ShowDialog();

            // With TrainMe on, the reader is loaded with the mode name, "Start" at this point, and
            // anchored to the Train Me button.
            if (CurrentSettings.TrainMe)
            {
                _ucEpicReader.LoadData(_currentMode.ToString());
                _PopUp_ucEpicReader.Show(butEpics);
            }
        }

        //---------------------------------------------------
        private void butDictionary_Click(object sender, EventArgs e)
        {
            // Hides the start hint and records the current mode so Back can return to it.
            lblClickHere2Start.Visible = false;
            _PreviousMode = _currentMode;
            _currentMode = Modes.Keywords;
            ModeAdjustments();
            if (CurrentSettings.TrainMe)
            {
                _ucEpicReader.LoadData(_currentMode.ToString());
                _PopUp_ucEpicReader.Show(sender as PictureBox);
            }
        }

        private void butNext_Click(object sender, EventArgs e)
        {
            lblClickHere2Start.Visible = false;
            // Step 6 is the last one, so Next does nothing there.
            if (_currentStep == 6)
                return;

            // Advances one step and shows its panel, for example from step 1 (Project) to 2
            // (Docs).
            _currentStep++;
            _currentMode = (Modes)_currentStep;
            ModeAdjustments();
            if (CurrentSettings.TrainMe)
            {
                _ucEpicReader.LoadData(_currentMode.ToString());
                _PopUp_ucEpicReader.Show(sender as PictureBox);
            }
        }

        private void butBack_Click(object sender, EventArgs e)
        {
            // Leaving a side trip restores the remembered mode. The step was never changed, so it
            // still matches.
            if (_currentMode == Modes.Keywords || _currentMode == Modes.Tools)
            {
                _currentMode = _PreviousMode;
                ModeAdjustments();
                return;
            }

            if (_currentStep == 0)
                return;

            // From InDepthResults the step drops by two, from 6 to 4, landing on Results. Step 5
            // would re-enter InDepthAnalyze, which may jump forward again.
            if (_currentMode == Modes.InDepthResults)
                _currentStep--;
            _currentStep--;
            _currentMode = (Modes)_currentStep;
            ModeAdjustments();
            if (CurrentSettings.TrainMe)
            {
                _ucEpicReader.LoadData(_currentMode.ToString());
                _PopUp_ucEpicReader.Show(sender as PictureBox);
            }
        }

        private void ucPhaseStatus1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One footer button serves two modes. In Analyze it parses the document, and in
        /// InDepthAnalyze it runs deep analytics under a wait cursor. Each finishes by raising its
        /// panel's AnalysisCompleted event.
        /// </summary>
        private void butAnalyze_Click(object sender, EventArgs e)
        {
            if (_currentMode == Modes.Analyze)
                ucAnalyzeDoc1.AnalyzeFile();
            else if (_currentMode == Modes.InDepthAnalyze)
            {
                Cursor.Current = Cursors.WaitCursor;
                ucDeepAnalyticsRun1.RunDeepAnalytics();
                Cursor.Current = Cursors.Default;
            }
        }

        private void ucDeepAnalyticsRun1_AnalysisCompleted()
        {
            // Moves from step 5 to 6. Results are loaded before ModeAdjustments, because the
            // InDepthResults case only shows the panel.
            _currentStep++;
            _currentMode = (Modes)_currentStep;
            ucDeepAnalyticsResults1.LoadData();
            ModeAdjustments();
        }

        private void butTools_Click(object sender, EventArgs e)
        {
            // Starts the Tools side trip in the same way as the Keywords button.
            lblClickHere2Start.Visible = false;
            _PreviousMode = _currentMode;
            _currentMode = Modes.Tools;
            ModeAdjustments();
            if (CurrentSettings.TrainMe)
            {
                _ucEpicReader.LoadData(_currentMode.ToString());
                _PopUp_ucEpicReader.Show(sender as PictureBox);
            }
        }

        private void butPurchase_Click(object sender, EventArgs e)
        {
            // Uses the day count stored by TimePeriodCheck.
            string msg = "Your Document Analyzer license key will Expire in " + _days.ToString() + " Days.";
            msg += Environment.NewLine + Environment.NewLine;
            msg += "To purchase user license key(s) for this application, please click the Purchase Online button or contact Callaro's Customer Relations at 555-010-0100 or via email at sales@callaro.example";
            frmPurchase fp = new frmPurchase(msg);
            fp.ShowDialog();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            string file2run = string.Empty;
            // The help file is chosen from the current mode.
            switch (_currentMode)
            {
                case Modes.Start:
                    file2run = "http://www.callaro.example/help/Welcome.pdf";
                    break;
                case Modes.Keywords:
                    file2run = "http://www.callaro.example/help/KeywordGroups.pdf";
                    break;
                case Modes.Tools:
                    file2run = "http://www.callaro.example/help/Tools.pdf";
                    break;
                case Modes.Project:
                    file2run = "http://www.callaro.example/help/Projects.pdf";
                    break;
                case Modes.Docs:
                    file2run = "http://www.callaro.example/help/Documents.pdf";
                    break;
                case Modes.Analyze:
                    file2run = "http://www.callaro.example/help/Analyze.pdf";
                    break;
                case Modes.Results:
                    file2run = "http://www.callaro.example/help/AnalysisResults.pdf";
                    break;
                case Modes.InDepthAnalyze:
                    file2run = "http://www.callaro.example/help/RunDeepAnalyze.pdf";
                    break;
                case Modes.InDepthResults:
                    file2run = "http://www.callaro.example/help/DeepAnalysisResults.pdf";
                    break;
            }
            // Every Modes value maps to a help file. A mode added without a case here leaves the
            // string empty, and the button then does nothing. Mono's Process.Start opens no web
            // address by itself; explorer.exe opens it in the browser.
            if (file2run.Length > 0)
                Process.Start("explorer.exe", "\"" + file2run + "\"");
              
        }

        private void butEpics_Click(object sender, EventArgs e)
        {
            // Shows the reader for the current mode whether or not the TrainMe setting is on.
            _ucEpicReader.LoadData(_currentMode.ToString());
            _PopUp_ucEpicReader.Show(sender as PictureBox);
        }
    }
}
