/*
 * Tests the start-up pieces: the user card kept by UserCardMgr, settings written through
 * CurrentSettings and read back with IniFile, SSTCryptographer decryption, and the release check.
 * The release test first checks the failure path with nothing listening. It then answers requests
 * from a local HttpListener, so it passes only when the release check targets that listener.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using WizardFramework;
using Xunit;

public class StartTests
{
    [Fact]
    public void UserCard_IsSavedAndReadBack_AndRefusedWithoutARequiredField()
    {
        TestHome.NewHome();
        UserCardMgr card = new UserCardMgr();
        // A fresh home has no card files. MissingRequiredField names a required field that is
        // still empty, here the email, and returns an empty string once every required field is
        // filled.
        Assert.Empty(card.GetUserInforFiles4App());
        card["UserFirstName"] = "Ann";
        card["UserLastName"] = "Lee";
        card["CompanyName"] = "Acme";
        Assert.Equal("UserEmail", card.MissingRequiredField());
        card["UserEmail"] = "ann@acme.example";
        Assert.Equal(string.Empty, card.MissingRequiredField());
        card.SaveUserFile(Path.Combine(AppFolders.UserCardPath, "UserCard.ucard"));

        UserCardMgr read = new UserCardMgr();
        string[] files = read.GetUserInforFiles4App();
        Assert.Single(files);
        Assert.True(read.ReadUserFile(files[0], false));
        Assert.Equal("Ann", read.UserFirstName);
        Assert.Equal("ann@acme.example", read.UserEmail);
        Assert.False(read.ReadUserFile(files[0] + ".missing", false));
    }

    [Fact]
    public void Settings_AreStoredInTheIniFileAndMissingKeysReadEmpty()
    {
        TestHome.NewHome();
        CurrentSettings.SetAppInIFile(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyLatestRelease, "1.8.0.0");
        CurrentSettings.SetAppInIFile(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyHideLastestRelease, "No");
        IniFile ini = new IniFile();
        ini.Load(AppFolders.InIFile);
        Assert.Equal("1.8.0.0", ini.GetKeyValue(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyLatestRelease));
        Assert.Equal("No", ini.GetKeyValue("usersettings", "hidelastestrelease"));
        // A key that was never written reads back as an empty string.
        Assert.Equal(string.Empty, ini.GetKeyValue(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyUseDefaultInstQuestParameters));
    }

    [Fact]
    public void NoOpenEmailsKey_NotEncipheredUnderTheKey_DecryptsToNothing()
    {
        // Input that is not Base64, and a Base64 block not enciphered under this key, must both
        // give an empty string instead of an exception.
        Assert.Equal(string.Empty, SSTCryptographer.Decrypt("not a key", "<NO_OPEN_EMAILS_KEY>"));
        Assert.Equal(string.Empty, SSTCryptographer.Decrypt(Convert.ToBase64String(new byte[16]), "<NO_OPEN_EMAILS_KEY>"));
    }

    [Fact]
    public void LatestRelease_IsReadFromTheVendorSite_AndFailsWhenItCannotBeReached()
    {
        // With nothing listening, constructing LastestRelease throws a WebException and the
        // internet check returns false.
        Assert.ThrowsAny<WebException>(() => new LastestRelease());
        Assert.False(Global.IsInternetAvailable());

        using (HttpListener site = new HttpListener())
        {
            site.Prefixes.Add("http://127.0.0.1:18765/");
            site.Start();
            string latest = "9.0.0.0";
            // The background thread answers each request: a path ending in LatestRelease.txt gets
            // the current value of latest, and any other path gets log. When GetContext fails, as
            // it does after Stop, the loop ends.
            new Thread(() =>
            {
                while (site.IsListening)
                {
                    HttpListenerContext context;
                    try { context = site.GetContext(); } catch (Exception) { return; }
                    byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath.EndsWith("LatestRelease.txt") ? latest : "log");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();

            Assert.True(Global.IsInternetAvailable());
            LastestRelease release = new LastestRelease();
            Assert.Equal("9.0.0.0", release.LatestRelease);
            Assert.True(release.IsLatestReleaseNewer());
            Assert.Equal("log", release.ReleasesLog());
            // The thread reads the captured variable on every request, so the next check receives
            // 1.0, which is not newer.
            latest = "1.0";
            Assert.False(new LastestRelease().IsLatestReleaseNewer());
            site.Stop();
        }
    }
}
