using System;
using System.IO;
using WizardFramework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Points the application-data folder (XDG_CONFIG_HOME under Mono) at a new empty temp folder and
/// clears the current project and document, so each test starts as a first run.
/// </summary>
public static class TestHome
{
    public static string NewHome()
    {
        string home = Path.Combine(Path.GetTempPath(), "docanalyzer-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(home);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        AppFolders.ProjectName = string.Empty;
        AppFolders.DocName = string.Empty;
        return home;
    }
}
