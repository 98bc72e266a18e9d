/*
 * Checks the keyword-analysis pipeline end to end. Each test makes a fresh home with
 * TestHome.NewHome and sets AppFolders.ProjectName and DocName before any AppFolders path is used,
 * so that order must be kept. Keyword groups and a document are then written as files, and the
 * document is parsed either through the ucAnalyzeDoc page or directly by ParagraphParseEng.Parse2.
 * The tests read back the section files, ParseResults.xml and the per-group keyword files. Parse2
 * is expected to return the number of paragraphs it found, with a wrapped line counted inside its
 * paragraph.
 */
using System.Data;
using System.IO;
using System.Linq;
using WizardFramework;
using Xunit;

public class AnalyzeResultsTests
{
    /// <summary>
    /// Writes a one-keyword group whose name is taken from the file name, as the expected
    /// KeywordGroups.txt lines show. The keyword and color go into the XML unescaped, so they must
    /// hold no markup characters.
    /// </summary>
    private static void KeywordGroup(string name, string keyword, string color)
    {
        File.WriteAllText(Path.Combine(AppFolders.KeywordGrpPath, name + ".xml"), "<KeywordGroup><Keywords><Keyword>" + keyword
            + "</Keyword><ColorHighlight>" + color + "</ColorHighlight></Keywords></KeywordGroup>");
    }

    /// <summary>
    /// Points the parser's three outputs at the current document's folders, where the results page
    /// and these tests read them.
    /// </summary>
    private static ParagraphParseEng Parser()
    {
        return new ParagraphParseEng { ParseSec = AppFolders.DocParsedSec, ParseSecXML = AppFolders.DocParsedSecXML, ParseSecKeywords = AppFolders.DocParsedSecKeywords };
    }

    /// <summary>
    /// Callers strip "\r" from the result, so the checks hold whatever line ending the section
    /// files use.
    /// </summary>
    private static string Sec(string name)
    {
        return File.ReadAllText(Path.Combine(AppFolders.DocParsedSec, name));
    }

    [Fact]
    public void AnalyzeFile_ParsesTheRtfDocumentIntoSectionsAndKeywordsFound()
    {
        TestHome.NewHome();
        AppFolders.ProjectName = "P";
        AppFolders.DocName = "RFP";
        KeywordGroup("Required", "shall", "Yellow");
        KeywordGroup("Questions", "how", "Pink");
        // The document holds a title, a blank paragraph, a numbered heading whose paragraph wraps
        // over two \par lines, and a bold SHALL. The expected Sec0002 text shows the wrapped lines
        // joined by a space and the RTF formatting gone.
        File.WriteAllText(Path.Combine(AppFolders.CurrentDocPath, "RFP.rtf"), @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 CITY RFP\par\par 1. Scope\par The vendor shall work\par within 2 years.\par\par How will you train? The vendor \b SHALL\b0  train.\par}");
        ucAnalyzeDoc page = new ucAnalyzeDoc();
        bool completed = false;
        page.AnalysisCompleted += () => completed = true;

        page.AnalyzeFile();

        Assert.True(completed);
        // Two sections are expected: the text before "1. Scope" goes to Sec0001, and the numbered
        // section to Sec0002.
        Assert.Equal(new[] { "Sec0001.txt", "Sec0002.txt" }, Directory.GetFiles(AppFolders.DocParsedSec, "Sec*.txt").Select(Files.GetFileName).OrderBy(f => f));
        Assert.Equal("1. Scope\nThe vendor shall work within 2 years.\n\nHow will you train? The vendor SHALL train.", Sec("Sec0002.txt").Replace("\r", ""));
        Assert.True(File.Exists(Path.Combine(AppFolders.DocParsedSecXML, "ParseResults.xml")));
        // One line per group, sorted by name, so Questions comes first although Required was
        // written first.
        Assert.Equal(new[] { "Questions", "Required" }, File.ReadAllLines(Path.Combine(AppFolders.DocParsedSecKeywords, "KeywordGroups.txt")));
        // Section, keyword and count are separated by tabs. Both shall and SHALL are counted, so
        // the match ignores case.
        Assert.Equal("Sec0002.txt\tshall\t2", File.ReadAllText(Path.Combine(AppFolders.DocParsedSecKeywords, "Required.txt")).Trim());
    }

    [Fact]
    public void Results_AreReadBackForTheResultsPage_WhichReportsWhenThereAreNone()
    {
        TestHome.NewHome();
        AppFolders.ProjectName = "P";
        AppFolders.DocName = "D";
        ucAnalysisResults page = new ucAnalysisResults();
        int notFound = 0;
        page.AnalysisResultsNotFound += () => notFound++;
        page.LoadData();
        // Before any parse there is nothing to load, so LoadData raises AnalysisResultsNotFound
        // once.
        Assert.Equal(1, notFound);

        KeywordGroup("Required", "must", "Yellow");
        string doc = Path.Combine(AppFolders.CurrentDocPath, "D.txt");
        File.WriteAllText(doc, "INTRODUCTION\nYou must reply.\n\n2.1 Scope\nWork.");
        // Four paragraphs: INTRODUCTION, You must reply., 2.1 Scope and Work.
        Assert.Equal(4, Parser().Parse2(doc));
        page.LoadData();
        // The count stays at one, because with results on disk LoadData no longer raises the
        // event.
        Assert.Equal(1, notFound);

        DataSet results = ParagraphParseEng.ReadParseResults(AppFolders.DocParsedSecXML);
        // One Segments row per section, carrying its heading line.
        Assert.Equal(new[] { "INTRODUCTION", "2.1 Scope" }, results.Tables["Segments"].Rows.Cast<DataRow>().Select(r => r["Heading"].ToString()));
        DataRow found = Assert.Single(results.Tables["KeywordsFound"].Rows.Cast<DataRow>());
        // A KeywordsFound row holds the section file, group, keyword, color and count, in that
        // column order.
        Assert.Equal("Sec0001.txt|Required|must|Yellow|1", string.Join("|", found.ItemArray));
    }

    [Fact]
    public void Parse2_ReplacesEarlierOutput_ButAnEmptyDocumentIsNotParsed()
    {
        TestHome.NewHome();
        AppFolders.ProjectName = "P";
        AppFolders.DocName = "D";
        string doc = Path.Combine(AppFolders.CurrentDocPath, "D.txt");
        File.WriteAllText(doc, "A\n\nB\n\nC");
        // Three one-line paragraphs, split by blank lines.
        Assert.Equal(3, Parser().Parse2(doc));
        File.WriteAllText(doc, "Title\nA paragraph\nin two lines.");
        // The result is the title plus one paragraph joined from two lines. The single file
        // checked below shows that no earlier section file survives a new parse.
        Assert.Equal(2, Parser().Parse2(doc));
        Assert.Equal("Title\nA paragraph in two lines.", Sec("Sec0001.txt").Replace("\r", ""));
        Assert.Single(Directory.GetFiles(AppFolders.DocParsedSec));

        File.WriteAllText(doc, " \n\n");
        ParagraphParseEng parser = Parser();
        // The document is only whitespace, so Parse2 returns 0 and sets ErrorMessage. It leaves
        // the previous output in place, as the file count below shows.
        Assert.Equal(0, parser.Parse2(doc));
        Assert.Equal("The document D.txt holds no text.", parser.ErrorMessage);
        Assert.Single(Directory.GetFiles(AppFolders.DocParsedSec));
    }

    [Fact]
    public void Parse2_WithoutBlankLines_AHeadingAfterASentenceStartsASection_AWrappedLineStaysInItsParagraph()
    {
        TestHome.NewHome();
        AppFolders.ProjectName = "P";
        AppFolders.DocName = "D";
        string doc = Path.Combine(AppFolders.CurrentDocPath, "D.txt");
        // There are no blank lines here. "10 days after award" begins with a number yet must stay
        // in its paragraph, while "2. Questions" follows a finished sentence and must open a new
        // section.
        File.WriteAllText(doc, "1. Scope\nThe vendor shall deliver\n10 days after award\nof the contract.\n2. Questions\nHow will you train?\n3. Submission\nReply by mail.");

        // Six paragraphs: three headings, each followed by one paragraph.
        Assert.Equal(6, Parser().Parse2(doc));

        Assert.Equal(3, Directory.GetFiles(AppFolders.DocParsedSec, "Sec*.txt").Length);
        Assert.Equal("1. Scope\nThe vendor shall deliver 10 days after award of the contract.", Sec("Sec0001.txt").Replace("\r", ""));
        Assert.Equal("2. Questions\nHow will you train?", Sec("Sec0002.txt").Replace("\r", ""));
    }

    [Fact]
    public void Parse2_SkipsAKeywordGroupThatCannotBeRead_AndSaysSo()
    {
        TestHome.NewHome();
        AppFolders.ProjectName = "P";
        AppFolders.DocName = "D";
        KeywordGroup("Good", "shall", "Yellow");
        // Truncated XML, so this group cannot be loaded.
        File.WriteAllText(Path.Combine(AppFolders.KeywordGrpPath, "Broken.xml"), "<KeywordGroup><Keywords>");
        string doc = Path.Combine(AppFolders.CurrentDocPath, "D.txt");
        File.WriteAllText(doc, "It shall work.");
        ParagraphParseEng parser = Parser();

        // The broken group does not stop the parse: the one paragraph is still counted and the
        // group Good is still searched.
        Assert.Equal(1, parser.Parse2(doc));

        Assert.StartsWith("Unable to read the keyword group Broken:", parser.ErrorMessage);
        Assert.Equal(new[] { "Good" }, File.ReadAllLines(Path.Combine(AppFolders.DocParsedSecKeywords, "KeywordGroups.txt")));
        Assert.False(File.Exists(Path.Combine(AppFolders.DocParsedSecKeywords, "Broken.txt")));
    }
}
