/*
 * Checks three features outside the word list: inserting a special character into whichever text
 * box last had the focus, an options dialog that changes the maximum state and the list's grid
 * lines together, and an update check against a local HTTP server. Each test queues its dialog
 * answers through Ui before the click that opens the dialog, because a timer picks an answer up
 * only once its modal dialog is shown. Settings a test changes are reset in a finally block, so
 * the next test starts from the defaults.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Dialogs;
using Xunit;

namespace Vocup.Tests
{
    public class ExtrasTests
    {
        [Fact]
        public void InsertButtonFillsTheBoxThatHadTheFocus()
        {
            using (MainForm dialog = new MainForm())
            {
                dialog.Show();
                // The target box comes first and the source box second, and each round focuses a
                // different box.
                foreach (TextBox box in new[] { dialog.TargetTextBox, dialog.SourceTextBox })
                {
                    box.Focus();
                    // Processes pending window messages so the focus change takes effect before
                    // the insert button is clicked.
                    Application.DoEvents();
                    // Queued before the click: once the characters dialog opens, this answer
                    // presses its é button.
                    Ui.Answer<SpecialCharactersDialog>(characters => characters.Controls.OfType<Button>().First(b => b.Text == "é").PerformClick());
                    Ui.Click(dialog, "InsertButton");
                }
                // If both inserts had gone into the same box, that box would read "éé" and the
                // other would stay empty.
                Assert.Equal("é", dialog.TargetTextBox.Text);
                Assert.Equal("é", dialog.SourceTextBox.Text);
            }
        }

        [Fact]
        public void OptionsChangeMaxAndGridLinesAtOnce()
        {
            // Starts from max 3 so that lowering it to 2 is a visible change; the single vocable
            // loaded below has state 3.
            Properties.Settings.Default.max = 3;
            using (MainForm2 main = Ui.Start())
            {
                Ui.Open(main, "0", "Haus#house#3#");
                Ui.Answer<OptionsForm>(options =>
                {
                    options.MaxSelector.Value = 2;
                    options.GridLinesCheckBox.Checked = false;
                    options.OkButton.PerformClick();
                });
                // This menu item opens the options dialog whose answer was queued above.
                Ui.Click(main, "moveMenu");
                try
                {
                    Assert.Equal(2, Properties.Settings.Default.max);
                    Assert.False(main.FileList.GridLines);
                    Assert.Equal(3, main.FileList.Items[0].ImageIndex);
                    Assert.Equal("1", main.AttributesLabel.Text);
                }
                finally
                {
                    Properties.Settings.Default.Reset();
                }
            }
        }

        [Theory]
        [InlineData("9.1.0", "Version 9.1.0 is available.")]
        [InlineData("1.0.0", "You have the newest version.")]
        [InlineData(null, "The update server can't be reached.")]
        public void UpdateCheckSaysWhetherANewerVersionIsThere(string served, string said)
        {
            // Binding to port 0 makes the system pick a free loopback port, which is then released
            // so HttpListener can take it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            HttpListener server = new HttpListener();
            // With null no server is started, so nothing listens on the port and the unreachable
            // message is expected.
            if (served != null)
            {
                server.Prefixes.Add("http://localhost:" + port + "/");
                server.Start();
                // Serves exactly one request on a background thread: /version.txt gets the version
                // followed by a newline, and any other path gets an empty body.
                new Thread(() =>
                {
                    HttpListenerContext context = server.GetContext();
                    byte[] version = Encoding.ASCII.GetBytes(context.Request.Url.AbsolutePath == "/version.txt" ? served + "\n" : "");
                    context.Response.OutputStream.Write(version, 0, version.Length);
                    context.Response.Close();
                }) { IsBackground = true }.Start();
            }
            Properties.Settings.Default.WebsiteUrl = "http://localhost:" + port + "/";
            try
            {
                using (MainForm2 main = Ui.Start())
                {
                    // Registered before the click, so the message box reporting the result is
                    // answered with OK and its text is captured.
                    Func<string> message = Ui.AnswerMessage();
                    Ui.Click(main, "exitMenu");
                    Assert.Equal(said, message());
                }
            }
            finally
            {
                Properties.Settings.Default.Reset();
                // Stopped only when it was started, which is never the case for null.
                if (served != null) server.Stop();
            }
        }
    }
}
