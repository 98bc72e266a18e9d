/*
 * Tests importing documents into a project with RFPManager, and the ucProjects and ucDocument
 * pages that list projects and documents. Import sets AppFolders.DocName first.
 * SelectNewDocumentFile then prepares the picked file and returns a temp path, or returns Error or
 * an empty string on failure. AddNewDocument finally copies the result into the project. MakeFile
 * builds real PDF and DOCX files, so the conversions run on genuine input. The tests share
 * AppFolders state, and each one resets it through TestHome.NewHome.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using WizardFramework;
using Xunit;

public class ProjectsDocumentsTests
{
    /// <summary>Imports the file as frmDocuments2 does: DocName first, then RFPManager's two steps.</summary>
    private static RFPManager Import(string docName, string pathFile, out string tempFile)
    {
        AppFolders.DocName = docName;
        RFPManager rfp = new RFPManager();
        tempFile = rfp.SelectNewDocumentFile(pathFile);
        return rfp;
    }

    private static string MakeFile(string home, string name, string text)
    {
        string path = Path.Combine(home, name);
        // The extension chooses the writer: a PDF gets one A4 page with the text in Helvetica at
        // 12 points, a DOCX gets one paragraph, and any other name gets plain text.
        if (name.EndsWith(".pdf"))
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4).AddText(text, 12, new PdfPoint(40, 700), font);
            File.WriteAllBytes(path, builder.Build());
        }
        else if (name.EndsWith(".docx"))
        {
            using (WordprocessingDocument docx = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
                docx.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(new Run(new Text(text)))));
        }
        else
            File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// Each row pairs a source type with the file the import leaves behind: text stays .txt, PDF
    /// becomes .txt and DOCX becomes .rtf, and the sample phrase must still be readable in each
    /// result.
    /// </summary>
    [Theory]
    [InlineData("rfp.txt", "rfp.txt")]
    [InlineData("rfp.pdf", "rfp.txt")]
    [InlineData("rfp.docx", "rfp.rtf")]
    public void ImportsDocumentIntoItsFolder(string source, string imported)
    {
        string home = TestHome.NewHome();
        AppFolders.ProjectName = "Bid";
        RFPManager rfp = Import("rfp", MakeFile(home, source, "Scope of work"), out _);

        Assert.True(rfp.AddNewDocument(), rfp.ErrorMessage);
        Assert.Equal(AppFolders.Project + "\\Bid\\rfp\\" + imported, rfp.CurrentPathFile);
        Assert.Contains("Scope of work", File.ReadAllText(rfp.CurrentPathFile));

        // A file picked from the project's temp folder is imported as it is.
        rfp = Import("again", MakeFile(AppFolders.ProjectCurrentTemp, source, "Scope of work"), out _);
        Assert.True(rfp.AddNewDocument(), rfp.ErrorMessage);
        Assert.Contains("Scope of work", File.ReadAllText(rfp.CurrentPathFile));
    }

    [Fact]
    public void NewRevisionMovesOldFileAside()
    {
        string home = TestHome.NewHome();
        AppFolders.ProjectName = "Bid";
        // Two imports share the document name rfp. The second replaces rfp.txt, and the first is
        // kept in DocPath as rfp.txt.*.obsolete, found with a wildcard because its middle part is
        // not fixed.
        Import("rfp", MakeFile(home, "rfp.txt", "First"), out _).AddNewDocument();
        RFPManager rfp = Import("rfp", MakeFile(home, "rfp.txt", "Second"), out _);

        Assert.True(rfp.AddNewDocument());
        Assert.Equal("Second", File.ReadAllText(rfp.CurrentPathFile));
        string obsolete = Directory.GetFiles(AppFolders.DocPath, "rfp.txt.*.obsolete").Single();
        Assert.Equal("First", File.ReadAllText(obsolete));
    }

    [Fact]
    public void FailedStepsNameTheirCause()
    {
        string home = TestHome.NewHome();
        AppFolders.ProjectName = "Bid";
        // A missing source makes SelectNewDocumentFile return the literal Error. A file that
        // exists but cannot be converted returns an empty string instead. In both cases the
        // message begins by naming the cause.
        RFPManager missing = Import("gone", Path.Combine(home, "gone.txt"), out string tempFile);
        Assert.Equal("Error", tempFile);
        Assert.StartsWith("Unable to find file", missing.ErrorMessage);

        // Both files are plain text under .doc and .pdf names, so conversion fails and
        // AddNewDocument then refuses.
        foreach (string name in new[] { "old.doc", "bad.pdf" })
        {
            File.WriteAllText(Path.Combine(home, name), "not a document");
            RFPManager rfp = Import("old", Path.Combine(home, name), out tempFile);
            Assert.Equal(string.Empty, tempFile);
            Assert.StartsWith("Unable to convert file", rfp.ErrorMessage);
            Assert.False(rfp.AddNewDocument());
        }

        // An unsupported type after a good pick imports nothing.
        RFPManager reused = Import("old", MakeFile(home, "rfp.txt", "Scope"), out _);
        Assert.Equal(string.Empty, reused.SelectNewDocumentFile(MakeFile(home, "rfp.odt", "Scope")));
        Assert.StartsWith("The Document Analyzer does not support the odt", reused.ErrorMessage);
        Assert.False(reused.AddNewDocument());
    }

    [Fact]
    public void PagesListAndSelectProjectsAndDocuments()
    {
        TestHome.NewHome();
        // Builds the layout the pages read: two project folders, and inside Bid a document folder,
        // a Temp folder that the document list must leave out, and a description file shown as the
        // project row's second column.
        Directory.CreateDirectory(AppFolders.Project + "\\Alpha");
        Directory.CreateDirectory(AppFolders.Project + "\\Bid\\rfp");
        Directory.CreateDirectory(AppFolders.Project + "\\Bid\\Temp");
        File.WriteAllText(AppFolders.Project + "\\Bid\\ProjDescription.txt", "City bid");
        AppFolders.ProjectName = "Bid";
        int raised = 0;
        ucProjects projects = new ucProjects();
        // With ProjectName already Bid, LoadData selects that project and raises ProjectSelected
        // once.
        projects.ProjectSelected += () => raised++;
        projects.LoadData();
        ListView lvProjects = projects.Controls.OfType<ListView>().Single();
        Assert.Equal(new[] { "Alpha", "Bid" }, lvProjects.Items.Cast<ListViewItem>().Select(i => i.Text));
        Assert.Equal("City bid", lvProjects.Items[1].SubItems[1].Text);
        Assert.Equal(1, raised);

        ucDocument docs = new ucDocument();
        docs.DocumentSelected += () => raised++;
        docs.LoadData();
        Assert.Equal(new[] { "rfp" }, docs.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text));
        docs.SelectDoc("rfp");
        Assert.Equal("rfp", AppFolders.DocName);
        Assert.Equal(2, raised);
        // Clear empties both AppFolders.DocName and DocumentName, checked together through one
        // concatenation.
        docs.Clear();
        Assert.Equal(string.Empty, AppFolders.DocName + docs.DocumentName);
    }
}
