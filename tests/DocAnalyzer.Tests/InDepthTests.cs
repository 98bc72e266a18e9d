/*
 * Tests the deep analysis of parsed sections. ParsedDemo writes two section files straight into
 * DocParsedSec, so these tests skip the parser. Analysis.Run then splits each section into
 * sentences, saves them under ParsedSentences and picks out instructions and questions. The
 * UseDefaultInstQuestParameters setting decides whether it uses its built-in phrase lists or
 * QueryStart.txt and QueryEmbedded.txt from AppDataPath. The last test drives the same work
 * through the run and results pages.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Callaro.DeepAnalytics;
using WizardFramework;
using Xunit;

public class InDepthTests
{
    /// <summary>A fresh home with the Demo document parsed into two sections.</summary>
    private static Analysis ParsedDemo()
    {
        TestHome.NewHome();
        AppFolders.ProjectName = "Demo";
        AppFolders.DocName = "DEMO_RFP";
        // The first line of each section is its heading. "e.g." must not end a sentence, as the
        // expected instruction line shows.
        File.WriteAllText(AppFolders.DocParsedSec + "\\Sec0001.txt", "1. Scope\nThe vendor shall deliver the system. Describe your approach to testing, e.g. unit tests.\nOur office opens at nine.\n");
        File.WriteAllText(AppFolders.DocParsedSec + "\\Sec0002.txt", "2. Staff\nHow many staff will you assign? Is the office near? Submit two references.\n");
        Analysis analysis = new Analysis();
        analysis.CurrentDocPath = AppFolders.CurrentDocPath;
        return analysis;
    }

    [Fact]
    public void Run_SplitsSectionsIntoSentences_AndFindsInstructionsAndQuestionsWithTheDefaultLists()
    {
        Analysis analysis = ParsedDemo();
        analysis.Run();

        Assert.Equal(AppFolders.CurrentDocPath + "\\ParsedSentences", analysis.ParseSentencesPath);
        // Six sentences, three per section; the heading lines are not counted.
        Assert.Equal(6, analysis.SentencesCount);
        Assert.Equal(new[] { "How many staff will you assign?", "Is the office near?", "Submit two references." },
            File.ReadAllLines(analysis.ParseSentencesPath + "\\Sec0002.txt"));
        // Each line is the section name and heading, a tab, then the sentence. With the default
        // lists, "Our office opens at nine." is not an instruction and "Is the office near?" is
        // not a question.
        Assert.Equal(new[] { "Sec0001 1. Scope\tThe vendor shall deliver the system.", "Sec0001 1. Scope\tDescribe your approach to testing, e.g. unit tests.", "Sec0002 2. Staff\tSubmit two references." },
            File.ReadAllLines(analysis.InstructionsFile));
        Assert.Equal(new[] { "Sec0002 2. Staff\tHow many staff will you assign?" }, File.ReadAllLines(analysis.QuestionsFile));
    }

    [Fact]
    public void Run_UsesTheCustomListsOnlyWhenTheSettingSaysNo()
    {
        Analysis analysis = ParsedDemo();
        // The assertions below show that the blank lines after "Is" add no phrase of their own.
        File.WriteAllText(AppFolders.AppDataPath + "\\QueryStart.txt", "Is\n\n");
        File.WriteAllText(AppFolders.AppDataPath + "\\QueryEmbedded.txt", "office\n");
        // A lowercase "yes" still selects the defaults, since the count matches the default run's
        // three instructions.
        CurrentSettings.SetAppInIFile(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyUseDefaultInstQuestParameters, "yes");
        analysis.Run();
        Assert.Equal(3, analysis.Instructions.Count);

        CurrentSettings.SetAppInIFile(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyUseDefaultInstQuestParameters, "No");
        analysis = new Analysis { CurrentDocPath = AppFolders.CurrentDocPath };
        analysis.Run();
        // With both custom lists, "office" finds the one instruction, though "Is the office near?"
        // also contains it. "How many staff will you assign?" is no longer a question.
        Assert.Equal(new[] { "Our office opens at nine." }, analysis.Instructions.Select(f => f[1]));
        Assert.Equal(new[] { "Is the office near?" }, analysis.Questions.Select(f => f[1]));

        // Only the starting phrases edited: the embedded ones are the defaults.
        File.Delete(AppFolders.AppDataPath + "\\QueryEmbedded.txt");
        analysis = new Analysis { CurrentDocPath = AppFolders.CurrentDocPath };
        analysis.Run();
        Assert.Equal(new[] { "The vendor shall deliver the system." }, analysis.Instructions.Select(f => f[1]));
        Assert.Equal(new[] { "Is the office near?" }, analysis.Questions.Select(f => f[1]));
    }

    [Fact]
    public void RunPage_RunsTheAnalysisAndRaisesCompleted_TheResultsPageShowsWhatWasFound_AFailedRunRaisesNothing()
    {
        // The returned Analysis is not used; the pages work from the AppFolders state and files
        // that ParsedDemo leaves.
        ParsedDemo();
        ucDeepAnalyticsRun run = new ucDeepAnalyticsRun();
        int completed = 0;
        run.AnalysisCompleted += () => completed++;
        run.RunDeepAnalytics();
        Assert.Equal(1, completed);

        ucDeepAnalyticsResults results = new ucDeepAnalyticsResults();
        results.LoadData();
        // The instructions grid comes first, then the questions grid. Column 0 holds the section
        // and heading, column 1 the sentence.
        DataGridView[] grids = results.Controls.Find("dgvInstructions", true).Concat(results.Controls.Find("dgvQuestions", true)).Cast<DataGridView>().ToArray();
        Assert.Equal(3, grids[0].Rows.Count);
        Assert.Equal("Sec0002 2. Staff", grids[1].Rows[0].Cells[0].Value);
        Assert.Equal("How many staff will you assign?", grids[1].Rows[0].Cells[1].Value);

        // The sentences folder cannot be made (a file holds its name): the run stops with its message and raises nothing.
        Directory.Delete(AppFolders.CurrentDocPath + "\\ParsedSentences", true);
        File.WriteAllText(AppFolders.CurrentDocPath + "\\ParsedSentences", "");
        run.RunDeepAnalytics();
        Assert.Equal(1, completed);
    }
}
