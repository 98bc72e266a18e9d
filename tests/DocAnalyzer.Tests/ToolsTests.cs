/*
 * Tests FileDiff's HTML report, the docs explorer page ucToolsConceptsIdent, CommonPhrases and the
 * tools settings page. The page is driven as a user would drive it. NewDocsExplorer fills the name
 * box and two parallel list boxes, Run calls the private click handler, and the results are read
 * from the output files or from controls located with Find.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Callaro.NLineDiff;
using WizardFramework;
using Xunit;

public class ToolsTests
{
    [Fact]
    public void Diff_ReportMarksAddedRemovedAndUnchangedLines()
    {
        string report = Path.Combine(TestHome.NewHome(), "run.html");
        // Comparing a,b,c with a,x,c,d gives two unchanged lines (a, c), one removed line (b) and
        // two added lines (x, d). A removed line is listed just before the added line that takes
        // its place.
        new FileDiff().CompareTxtFiles(new[] { "a", "b", "c" }, new[] { "a", "x", "c", "d" }, report);
        string html = File.ReadAllText(report);
        Assert.Contains("Added: 2 &nbsp; Removed: 1 &nbsp; Unchanged: 2", html);
        Assert.Contains("<tr class=\"del\"><td>-</td><td>b</td></tr>\n<tr class=\"add\"><td>+</td><td>x</td></tr>", html);
        Assert.Contains("<tr class=\"add\"><td>+</td><td>d</td></tr>", html);
    }

    [Fact]
    public void DocsExplorer_RunWritesCommonWordsSummaryAndPhrases()
    {
        string doc = Path.Combine(TestHome.NewHome(), "rfp.txt");
        File.WriteAllText(doc, "The vendor shall provide network equipment. The vendor shall provide training.\nTraining covers network equipment.");
        ucToolsConceptsIdent tool = NewDocsExplorer("first", doc);
        Find<CheckBox>(tool, "chkbFindCommonNouns").Checked = true;
        Find<CheckBox>(tool, "chkbSummaries").Checked = true;
        Find<CheckBox>(tool, "chkbFindCommonPhrases").Checked = true;
        Run(tool);
        string folder = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerXML, "rfp");
        // Output goes to a folder named after the document, rfp, not after the analysis. The
        // common words are written lowercase, separated by commas, with an ampersand before the
        // last. The summary keeps one sentence numbered [1]. The repeated phrase is written as its
        // count, a tab and the lowercased text.
        Assert.Equal("vendor, provide, network, equipment, training & covers", File.ReadAllText(Path.Combine(folder, "SumCommonWords.txt")));
        Assert.Equal("[1] The vendor shall provide network equipment.\r\n\r\n", File.ReadAllText(Path.Combine(folder, "SumText.txt")));
        Assert.Equal(new[] { "2\tthe vendor shall provide" }, File.ReadAllLines(Path.Combine(folder, "CommonPhrases.txt")));
        Assert.Equal("Analysis Completed", Find<Label>(tool, "lblWait").Text);

        // A single concept is written as it is, and the summary still follows.
        File.WriteAllText(doc, "Training.");
        // A new analysis name is needed because a used name is refused, yet the output still goes
        // to the same rfp folder.
        tool = NewDocsExplorer("second", doc);
        Find<CheckBox>(tool, "chkbFindCommonNouns").Checked = true;
        Find<CheckBox>(tool, "chkbSummaries").Checked = true;
        Run(tool);
        folder = Path.Combine(AppFolders.AppDataPathToolsDocsExplorerXML, "rfp");
        Assert.Equal("training", File.ReadAllText(Path.Combine(folder, "SumCommonWords.txt")));
        Assert.Equal("[1] Training.\r\n\r\n", File.ReadAllText(Path.Combine(folder, "SumText.txt")));
    }

    [Fact]
    public void DocsExplorer_StopsOnMissingOrUsedNameNoDocumentNoOptionAndFailedConversion()
    {
        string home = TestHome.NewHome();
        // Each run stops at the first check that fails, so each later step fixes just that check
        // to reach the next one.
        ucToolsConceptsIdent tool = NewDocsExplorer(string.Empty, null);
        Run(tool);
        Assert.Equal("Analysis Name is Required before analyzing documents.", Message(tool));
        Directory.CreateDirectory(Path.Combine(AppFolders.AppDataPathToolsDocsExplorer, "used"));
        Find<TextBox>(tool, "txtbAnalysisName").Text = "used";
        Run(tool);
        Assert.StartsWith("Analysis Name Already Exists.", Message(tool));
        Find<TextBox>(tool, "txtbAnalysisName").Text = "new";
        Run(tool);
        Assert.StartsWith("No Documents have been Selected.", Message(tool));
        // The page keeps full paths and file names in parallel lists. This file does not exist, so
        // the plain-text conversion fails and the status list ends with the stop message.
        Find<ListBox>(tool, "lstbPathFile").Items.Add(Path.Combine(home, "missing.docx"));
        Find<ListBox>(tool, "lstbFiles").Items.Add("missing.docx");
        Run(tool);
        Assert.StartsWith("No Analysis Process has been Selected.", Message(tool));
        Find<CheckBox>(tool, "chkbSummaries").Checked = true;
        Run(tool);
        Assert.Equal("Process Stopped! - Unable to Convert files to Plain Text", Find<ListBox>(tool, "lstbStatus").Items.Cast<object>().Last());
    }

    [Fact]
    public void CommonPhrases_FailingToWriteGivesNoCountAndTheError()
    {
        CommonPhrases phrases = new CommonPhrases();
        // The output path was never created, so writing fails, the count is 0 and ErrorMessage is
        // set.
        Assert.Equal(0, phrases.FindCommonPhrases("one two three. one two three.", Path.Combine(TestHome.NewHome(), "missing")));
        Assert.NotEqual(string.Empty, phrases.ErrorMessage);
    }

    [Fact]
    public void Settings_CustomChoiceIsStoredAndReadBack()
    {
        TestHome.NewHome();
        ucToolsSettings settings = new ucToolsSettings();
        settings.LoadData();
        // Clicking the custom option stores no under the default-parameters key, and a freshly
        // loaded page shows that choice.
        Find<RadioButton>(settings, "rdoInstuctQuestCustom").PerformClick();
        IniFile ini = new IniFile();
        ini.Load(AppFolders.InIFile);
        Assert.Equal("no", ini.GetKeyValue(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyUseDefaultInstQuestParameters));
        ucToolsSettings again = new ucToolsSettings();
        again.LoadData();
        Assert.True(Find<RadioButton>(again, "rdoInstuctQuestCustom").Checked);
    }

    private static ucToolsConceptsIdent NewDocsExplorer(string name, string doc)
    {
        ucToolsConceptsIdent tool = new ucToolsConceptsIdent();
        tool.LoadData();
        Find<TextBox>(tool, "txtbAnalysisName").Text = name;
        if (doc != null)
        {
            Find<ListBox>(tool, "lstbPathFile").Items.Add(doc);
            Find<ListBox>(tool, "lstbFiles").Items.Add(Files.GetFileName(doc));
        }
        return tool;
    }

    private static void Run(ucToolsConceptsIdent tool)
    {
        // The handler is private, so it is found by reflection and called with a null sender and
        // empty event args.
        typeof(ucToolsConceptsIdent).GetMethod("butRun_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tool, new object[] { null, EventArgs.Empty });
    }

    private static string Message(Control tool)
    {
        return Find<TextBox>(tool, "txtbMessage").Text;
    }

    private static T Find<T>(Control parent, string name) where T : Control
    {
        // Searches nested controls as well and takes the first match; a name that is not found
        // throws.
        return (T)parent.Controls.Find(name, true)[0];
    }
}
