/*
 * Tests that keyword groups saved through frmKeywords.SaveGroup are the same files the ucKeywords
 * page lists and KeywordsMgr2 reads back. SaveGroup returns an empty string on success and a
 * message otherwise, so each step is checked through that return value. Both tests start from
 * TestHome.NewHome, so the keyword group folder begins empty.
 */
using System.Data;
using System.IO;
using System.Linq;
using WizardFramework;
using Xunit;

public class KeywordGroupsTests
{
    /// <summary>
    /// Flattens a group file into keyword:colour strings in row order, so a single assertion checks
    /// both columns and the order of the rows.
    /// </summary>
    static string[] Read(string pathFile)
    {
        DataSet ds = new KeywordsMgr2().GetKeywordsLib(pathFile, "YellowGreen");
        return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[KeywordsFoundFields.Keyword] + ":" + r[KeywordsFoundFields.ColorHighlight]).ToArray();
    }

    [Fact]
    public void Group_CreatedEditedAndDeleted_IsWhatThePageAndKeywordsMgr2Read()
    {
        TestHome.NewHome();
        string path = AppFolders.KeywordGrpPath;
        DataTable keywords = frmKeywords.NewGroup().Tables[0];
        keywords.Rows.Add("shall", "Yellow");
        keywords.Rows.Add("must", "Red");
        keywords.Rows.Add("will", "Violet");
        // An empty old file name creates a new group, and its file is named after the group with
        // .xml added, as the page's KeywordFile shows.
        Assert.Equal("", frmKeywords.SaveGroup(path, "", "Musts", keywords));
        ucKeywords page = new ucKeywords();
        page.LoadData();
        Assert.Equal(1, page.Count);
        Assert.Equal("Musts.xml", page.KeywordFile);

        // Edited as the dialog does: read back, recoloured, one removed, renamed.
        DataTable edited = new KeywordsMgr2().GetKeywordsLib(path + "\\" + page.KeywordFile, "YellowGreen").Tables[0];
        edited.Rows[0][KeywordsFoundFields.ColorHighlight] = "Orange";
        edited.Rows.RemoveAt(2);
        // Passing the old file name with a new group name renames the group. Musts.xml disappears,
        // since removing the one group later leaves the folder empty, and Obligations.xml holds
        // only the two rows that were kept.
        Assert.Equal("", frmKeywords.SaveGroup(path, page.KeywordFile, "Obligations", edited));
        Assert.Equal(new[] { "shall:Orange", "must:Red" }, Read(path + "\\Obligations.xml"));
        page.LoadData();
        Assert.Equal("Obligations.xml", page.KeywordFile);
        Assert.Equal(1, page.Count);

        // Removing the page's only group deletes its file and clears KeywordFile.
        page.RemoveGroup();
        Assert.Equal(0, page.Count);
        Assert.Equal("", page.KeywordFile);
        Assert.Empty(Directory.GetFiles(path));
    }

    [Fact]
    public void SaveGroup_RefusesAnEmptyNameAUsedNameAndNoKeywords()
    {
        TestHome.NewHome();
        string path = AppFolders.KeywordGrpPath;
        DataTable keywords = frmKeywords.NewGroup().Tables[0];
        keywords.Rows.Add("shall", "Yellow");
        Assert.Equal("", frmKeywords.SaveGroup(path, "", "Required", keywords));
        Assert.Contains("name", frmKeywords.SaveGroup(path, "", "  ", keywords));
        Assert.Contains("already exists", frmKeywords.SaveGroup(path, "", "Required", keywords));
        // Saving under an existing name is allowed when the old file name is that group's own
        // file, so an edit is not a clash. The last check shows that none of the refused calls
        // wrote a file.
        Assert.Equal("", frmKeywords.SaveGroup(path, "Required.xml", "Required", keywords));
        Assert.Contains("keyword", frmKeywords.SaveGroup(path, "", "Other", frmKeywords.NewGroup().Tables[0]));
        Assert.Single(Directory.GetFiles(path));
    }
}
