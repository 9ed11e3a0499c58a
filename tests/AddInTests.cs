/*
 * Drives the add-in end to end through the Word host classes: helpers find controls by name, click
 * menu items and raise protected event methods by reflection, and settings tests reach the modal
 * ConfigForm through an Application.Idle hook before checking the registry. Parallel runs are off
 * because all tests share one registry key and the process-wide open forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalmeVia.Tests
{
    // Each test starts the add-in as the Word stand-in does, with settings stored in the add-in's
    // registry key, and removes the key and closes the window afterwards.
    public class AddInTests : IDisposable
    {
        private const string KeyPath = @"Software\Prinolio\CalmeVia";
        private readonly Microsoft.Office.Interop.Word.Application word = new Microsoft.Office.Interop.Word.Application();
        private readonly ThisAddIn addIn = new ThisAddIn();

        public AddInTests()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue("Login", "jan");
                key.SetValue("Key", "tajne");
                key.SetValue("Server", "http://server.example/");
                // Behavior is stored as a number, while Configuration exposes it as the string
                // "1".
                key.SetValue("Behavior", 1);
            }
            addIn.Start(word);
            word.Window.Show();
        }

        public void Dispose()
        {
            word.Window.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
        }

        private static object Stored(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
                return key.GetValue(name);
        }

        private T Find<T>(string name) where T : Control
        {
            return Find<T>(word.Window, name);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name matches no control or more
            // than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        // Opens the settings dialog from the pane's right-click menu and lets fill work in it while it is shown.
        private void OpenSettings(Action<Form> fill)
        {
            TranslateSelected("kot");
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                // ShowDialog runs its own message loop, which still raises Idle, so this finds the
                // dialog once it is open.
                Form form = Application.OpenForms.OfType<ConfigForm>().FirstOrDefault();
                if (form == null)
                    return;
                // Unhooked before fill runs, so fill runs once even when its clicks send the loop
                // back to idle.
                Application.Idle -= idle;
                fill(form);
            };
            Application.Idle += idle;
            // Returns only when the dialog has closed, so fill must close the form; the asserts
            // after OpenSettings then see what it saved.
            Find<WebBrowser>("webBrowser").ContextMenuStrip.Items[1].PerformClick();
        }

        private TranslateControl Pane => word.Window.Controls.Find("TranslateControl", true).OfType<TranslateControl>().Single();

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Takes the overload whose parameter type is exactly e's runtime type, so KeyEventArgs
            // picks OnKeyDown(KeyEventArgs); with no match GetMethod returns null and Invoke
            // throws.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Single fails once the "Text" menu holds anything but the add-in's button.
        /// </summary>
        private ToolStripItem TranslateButton => word.CommandBars["Text"].Menu.Items.Cast<ToolStripItem>().Single();

        private void TranslateSelected(string documentText)
        {
            TextBox document = Find<TextBox>("document");
            document.Text = documentText;
            document.SelectAll();
            TranslateButton.PerformClick();
        }

        [Fact]
        public void Startup_ReadsSettings_AddsButton_AndHiddenPane()
        {
            Assert.Equal("jan", addIn.myConfig.login);
            Assert.Equal("Tłumaczenia", TranslateButton.Text);
            // Pane.Parent is the frame that CustomTaskPanes.Add wraps the control in, so its
            // caption and visibility are the pane's.
            Assert.Equal("Tłumaczenia", Pane.Parent.Text);
            Assert.False(Pane.Parent.Visible);
        }

        [Fact]
        public void Button_TranslatesSelectedWord_IntoPane()
        {
            // The click handler trims the spaces, so the box shows the bare word.
            TranslateSelected("  żółw ");

            Assert.True(Pane.Parent.Visible);
            Assert.Equal("żółw", Find<TextBox>("txtTranslate").Text);
        }

        [Fact]
        public void TypedPhrase_IsTranslated_ByEnterAndButton()
        {
            TranslateSelected("kot");
            TextBox box = Find<TextBox>("txtTranslate");
            box.Text = "zielony kot";

            // Enter and the button each run a query; the typed phrase must still be in the box
            // afterwards.
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Find<Button>("btnTranslate").PerformClick();

            Assert.Equal("zielony kot", box.Text);
        }

        [Fact]
        public void DirectionPictures_SwitchTheQueryDirection()
        {
            TranslateSelected("kot");
            FieldInfo direction = typeof(TranslateControl).GetField("SelectedDirection", BindingFlags.Instance | BindingFlags.NonPublic);

            Raise(Find<PictureBox>("picENPL"), "OnClick", EventArgs.Empty);
            Assert.Equal("en-pl", direction.GetValue(Pane));
            Raise(Find<PictureBox>("picPLEN"), "OnClick", EventArgs.Empty);
            Assert.Equal("pl-en", direction.GetValue(Pane));
        }

        [Fact]
        public void AddToDocument_TypesAtTheCursor()
        {
            TextBox document = Find<TextBox>("document");
            document.Text = "Ala ma kota";
            // Cursor after "Ala " with nothing selected, so TypeText inserts there: "Ala " + "nie
            // " + "ma kota".
            document.Select(4, 0);

            addIn.AddToDocument("nie ");

            Assert.Equal("Ala nie ma kota", document.Text);
        }

        [Fact]
        public void Header_OpensTheDictionaryInInternetExplorer()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string opened = Path.Combine(folder, "opened");
            string script = Path.Combine(folder, "IExplore.exe");
            // A shell script named IExplore.exe, put first on PATH, writes the first argument it
            // is started with into the file opened.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
            try
            {
                Raise(Find<PictureBox>("picHeader"), "OnClick", EventArgs.Empty);
                // Polls up to 50 times 100 ms, about five seconds, since the script runs in its
                // own process.
                for (int i = 0; i < 50 && !File.Exists(opened); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Equal("http://dictionary.example", File.ReadAllText(opened).Trim());
            }
            finally
            {
                // Restored in finally so a failed assert leaves no script on PATH for later tests.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
        }
    
        [Fact]
        public void Settings_SaveWithRemember_WhereTheKeyIsAbsent_IsReadBackByImportConfig()
        {
            // Removing the whole key checks that saving creates it again.
            Registry.CurrentUser.DeleteSubKeyTree(KeyPath);
            OpenSettings(form =>
            {
                Find<TextBox>(form, "txtLogin").Text = "ewa";
                Find<TextBox>(form, "txtPassword").Text = "haslo";
                Find<CheckBox>(form, "chkRemember").Checked = true;
                // Puts the default server in the box; the assert below expects that default
                // resource value as the stored server.
                Find<Button>(form, "btnDefault").PerformClick();
                Find<Button>(form, "btnSave").PerformClick();
            });

            Configuration stored = new Configuration();
            // A new Configuration reads the registry, so this checks what was persisted rather
            // than the shared object.
            Assert.True(stored.ImportConfig());
            Assert.Equal(new[] { "ewa", "haslo", "http://dictionary.example/", "1" }, new[] { stored.login, stored.password, stored.server, stored.behavior });
            Assert.Equal("ewa", addIn.myConfig.login);
        }

        [Fact]
        public void Settings_SaveWithoutRemember_StoresServerAndChoiceOnly()
        {
            OpenSettings(form =>
            {
                Find<TextBox>(form, "txtLogin").Text = "ewa";
                Find<CheckBox>(form, "chkRemember").Checked = false;
                Find<ComboBox>(form, "cmbServer").Text = "http://other.example/";
                Find<Button>(form, "btnSave").PerformClick();
            });

            // The dialog changes the shared Configuration in memory, but with remember unchecked
            // the registry keeps the seeded login.
            Assert.Equal("ewa", addIn.myConfig.login);
            Assert.Equal("jan", Stored("Login"));
            // The choice is stored as the number 0 although only SaveServer and SetBehavior ran.
            Assert.Equal(0, Stored("Behavior"));
            Assert.Equal("http://other.example/", Stored("Server"));
        }

        [Fact]
        public void Settings_Delete_EmptiesStoredLoginAndPassword()
        {
            OpenSettings(form =>
            {
                // Delete persists at once, so closing without saving still leaves login and
                // password emptied while the server stays.
                Find<Button>(form, "btnDelete").PerformClick();
                Assert.Equal("", Find<TextBox>(form, "txtLogin").Text);
                Find<Button>(form, "btnClose").PerformClick();
            });

            Assert.Equal("", Stored("Login"));
            Assert.Equal("", Stored("Key"));
            Assert.Equal("http://server.example/", Stored("Server"));
        }

        [Fact]
        public void EncodeQuery_EncodesPolishLettersSpacesAndReservedCharacters()
        {
            MethodInfo encode = typeof(TranslateControl).GetMethod("EncodeQuery", BindingFlags.Instance | BindingFlags.NonPublic);

            // Each Polish letter becomes its UTF-8 bytes as %XX, e.g. ż as %C5%BC, and each space
            // a +.
            Assert.Equal("za%C5%BC%C3%B3%C5%82%C4%87+g%C4%99%C5%9Bl%C4%85+ja%C5%BA%C5%84", encode.Invoke(Pane, new object[] { "zażółć gęślą jaźń" }));
            // &, # and + become %26, %23 and %2B, so a literal + stays distinct from an encoded
            // space.
            Assert.Equal("%C5%BB%C3%B3%C5%82w+%26+kot+%231%2B2", encode.Invoke(Pane, new object[] { "Żółw & kot #1+2" }));
        }

        [Fact]
        public void ImportConfig_FailsWhenAValueIsMissing()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath, true))
                key.DeleteValue("Behavior");

            Assert.False(new Configuration().ImportConfig());
        }
    }
}
