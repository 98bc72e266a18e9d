using System.IO;
using WizardFramework;
using Xunit;

public class StartTests
{
    [Fact]
    public void AppFolders_FollowTheHomeAndCreateTheDocumentFolders()
    {
        string home = TestHome.NewHome();
        AppFolders.ProjectName = "P1";
        AppFolders.DocName = "D1";
        Assert.StartsWith(home, AppFolders.AppDataPath.Replace('\\', '/'));
        Assert.True(Directory.Exists(AppFolders.DocParsedSecXML));
        Assert.EndsWith("Projects/P1/D1", AppFolders.CurrentDocPath.Replace('\\', '/'));
    }
}
