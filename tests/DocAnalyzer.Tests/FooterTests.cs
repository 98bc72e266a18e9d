using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using WizardFramework;
using Xunit;

public class FooterTests
{
    [Fact]
    public void EpicReader_ShowsAndSaysThePagesEpic()
    {
        // A log inside the fresh home starts empty, so the whole file can be compared.
        string log = Path.Combine(TestHome.NewHome(), "standins.log");
        Environment.SetEnvironmentVariable("STANDIN_LOG", log);
        ucEpicReader reader = new ucEpicReader();
        reader.LoadData("Docs");
        string epic = reader.Controls.Find("txtbEpic", true)[0].Text;
        Assert.StartsWith("This is the Documents panel.", epic);
        Assert.Equal("speech " + epic + "\n", File.ReadAllText(log));
    }

    [Fact]
    public void Shout_MailsTheSignedMessageThroughTheSmtpServerOfTheSettings()
    {
        string home = TestHome.NewHome();
        UserCardMgr card = new UserCardMgr();
        card["UserFirstName"] = "Ann"; card["UserLastName"] = "Lee"; card["CompanyName"] = "Acme"; card["UserEmail"] = "ann@acme.example";
        card.SaveUserFile(AppFolders.UserCardPath + "\\Ann.ucard");
        // Port 0 lets the system choose a free port, which is read back from LocalEndpoint for the
        // config.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // The SMTP settings are read from the program's config file: the sending runs in an app domain whose
        // config file names the listener's free port.
        string config = Path.Combine(home, "shout.config");
        File.WriteAllText(config, "<configuration><appSettings><add key='SmtpServer' value='127.0.0.1'/><add key='SmtpPort' value='"
            + ((IPEndPoint)listener.LocalEndpoint).Port + "'/><add key='SmtpFrom' value='app@localhost'/><add key='SmtpTo' value='support@vendor.example'/></appSettings></configuration>");
        // The server runs on another task because DoCallBack below blocks until the mail has been
        // sent.
        Task<string> mail = Task.Run(() => ReceiveOneMail(listener));
        AppDomain domain = AppDomain.CreateDomain("shout", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
        // SendShout is static, so the callback carries no instance into the other domain.
        domain.DoCallBack(SendShout);
        AppDomain.Unload(domain);

        // Result waits for the SMTP session to end. The From line is built from the card's names,
        // company and email.
        Assert.Contains("From: Ann Lee, Acme <ann@acme.example>", mail.Result);
        Assert.Contains("Hello Callaro", mail.Result);
        listener.Stop();
    }

    private static void SendShout()
    {
        ucShout shout = new ucShout();
        shout.Controls.Find("txtbShout", true)[0].Text = "Hello Callaro";
        ((Button)shout.Controls.Find("butSend", true)[0]).PerformClick();
        // Sending clears the message box.
        Assert.Equal(string.Empty, shout.Controls.Find("txtbShout", true)[0].Text);
    }

    /// <summary>Answers one SMTP session and returns its DATA.</summary>
    private static string ReceiveOneMail(TcpListener listener)
    {
        using (TcpClient client = listener.AcceptTcpClient())
        using (StreamReader reader = new StreamReader(client.GetStream()))
        using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
        {
            StringBuilder data = new StringBuilder();
            // A client waits for the 220 greeting before sending its first command.
            writer.WriteLine("220 test");
            for (string line; (line = reader.ReadLine()) != null; )
            {
                if (line.StartsWith("DATA"))
                {
                    writer.WriteLine("354 go");
                    // Collects the message lines, headers and body alike, up to the lone dot that
                    // ends DATA; the dot itself is not kept.
                    for (string d; (d = reader.ReadLine()) != "."; )
                        data.AppendLine(d);
                }
                // Every other command, and the end of the message after DATA, gets 250. QUIT gets
                // 221 and ends the session.
                writer.WriteLine(line.StartsWith("QUIT") ? "221 bye" : "250 ok");
                if (line.StartsWith("QUIT"))
                    break;
            }
            return data.ToString();
        }
    }
}
