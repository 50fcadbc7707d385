/*
 * Drives MainForm and its dialogs as a user would, on the test thread, and checks the results on
 * disk and in controls. Each test works in its own temporary folder of generated bitmaps. Private
 * controls are reached by field name through reflection. A modal dialog blocks the call that
 * opened it, so WhenDialogOpens starts a UI timer beforehand; the dialog's own message loop fires
 * the timer, which answers the dialog. Convert clicks the button and then pumps messages until the
 * button text returns to "&Convert".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IFConverter.Tests {
    // Drives the program's windows as a user does; dialogs are answered by a timer while they are open.
    public class MainFormTests : IDisposable {
        /// <summary>
        /// The folder name is unique for each test class instance. Dispose deletes it together with
        /// any subfolders.
        /// </summary>
        string dir = Path.Combine(Path.GetTempPath(), "IFConverterTests-" + Guid.NewGuid().ToString("N"));
        List<Form> forms = new List<Form>();

        public MainFormTests() {
            Directory.CreateDirectory(dir);
        }
        public void Dispose() {
            foreach (Form form in forms)
                form.Dispose();
            Directory.Delete(dir, true);
        }

        // a control or menu item of a window, by the name the designer gives it
        static T Get<T>(Form form, string name) {
            // GetField returns null for an unknown name, so a misspelled name fails here with a
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
        static void Press(Form form, string buttonText) {
            // The text must match exactly, mnemonic ampersand included, so "&OK" and "OK" are
            // different buttons.
            form.Controls.OfType<Button>().First(b => b.Text == buttonText).PerformClick();
        }
        static string MessageOf(Form messageBox) {
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
        }
        /// <summary>
        /// Messages are processed while waiting so the form can make progress. The wait fails the
        /// test after 30 seconds.
        /// </summary>
        static void PumpUntil(Func<bool> done) {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done()) {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
        // answers each dialog that opens, on the dialog's own thread, until disposed
        static System.Windows.Forms.Timer WhenDialogOpens(Action<Form> answer) {
            // The answered list keeps a dialog that stays open across several ticks from being
            // answered twice. MainForm and hidden forms are skipped.
            List<Form> answered = new List<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList()) {
                    if (dialog is MainForm || !dialog.Visible || answered.Contains(dialog))
                        continue;
                    answered.Add(dialog);
                    // BeginInvoke runs the answer after the tick handler returns, from the
                    // dialog's own message loop.
                    dialog.BeginInvoke((MethodInvoker)delegate { answer(dialog); });
                }
            };
            // Disposing the returned timer, which the using blocks do, stops it from answering
            // further dialogs.
            timer.Start();
            return timer;
        }

        MainForm Open() {
            MainForm form = new MainForm();
            forms.Add(form);
            // Showing the form and pumping once lets its Load handling restore saved choices
            // before a test overwrites the controls.
            form.Show();
            Application.DoEvents();
            return form;
        }
        // Bmp files found in the test folder, to target, with the ">" menu's options as given
        MainForm Choose(string target, bool subFolders = false, bool deleteSource = false) {
            MainForm form = Open();
            Get<TextBox>(form, "foundInTextBox").Text = dir;
            // The target is set before the source boxes because the form links them: picking a
            // target unchecks the same source type, and checking that type clears the target.
            Get<ComboBox>(form, "convertToComboBox").SelectedItem = target;
            Get<CheckBox>(form, "bmpCheckBox").Checked = true;
            Get<CheckBox>(form, "gifCheckBox").Checked = false;
            Get<CheckBox>(form, "jpegCheckBox").Checked = false;
            Get<CheckBox>(form, "pngCheckBox").Checked = false;
            MenuItem subFoldersItem = Get<MenuItem>(form, "includeAllSubFoldersMenuItem");
            // PerformClick toggles the item, so it is clicked only when the current state differs
            // from the wanted one.
            if (subFoldersItem.Checked != subFolders)
                subFoldersItem.PerformClick();
            MenuItem deleteItem = Get<MenuItem>(form, "deleteSourceFileAfterConversionMenuItem");
            if (deleteItem.Checked != deleteSource)
                deleteItem.PerformClick();
            return form;
        }
        static string Convert(MainForm form) {
            Button convertButton = Get<Button>(form, "convertButton");
            convertButton.PerformClick();
            // The button's text differs while a conversion runs, so its return to "&Convert" marks
            // the end. The status is then returned, for example "Done (2 files converted)".
            PumpUntil(() => convertButton.Text == "&Convert");
            return Get<Label>(form, "statusLabel").Text;
        }
        string Picture(string name, int width = 40, int height = 30) {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Seed 1 gives every picture the same pixels on every run.
            Random random = new Random(1);
            using (Bitmap bitmap = new Bitmap(width, height)) {
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                bitmap.Save(path, ImageFormat.Bmp);
            }
            return path;
        }
        static Size SizeOf(string path) {
            // The bitmap is disposed so the file is released before the folder is deleted.
            using (Bitmap bitmap = new Bitmap(path))
                return bitmap.Size;
        }

        [Fact]
        public void ChoicesComeBackAtNextStart() {
            MainForm first = Choose("Png");
            MenuItem subFoldersItem = Get<MenuItem>(first, "includeAllSubFoldersMenuItem");
            // Choose left the sub-folder item off, so this click turns it on. The delete item is
            // switched on the same way, and closing the form lets the next one read every choice
            // back.
            subFoldersItem.PerformClick();
            Assert.True(subFoldersItem.Checked);
            Get<MenuItem>(first, "deleteSourceFileAfterConversionMenuItem").PerformClick();
            first.Close();

            MainForm next = Open();
            Assert.Equal(dir, Get<TextBox>(next, "foundInTextBox").Text);
            Assert.Equal("Png", Get<ComboBox>(next, "convertToComboBox").SelectedItem);
            Assert.True(Get<CheckBox>(next, "bmpCheckBox").Checked);
            Assert.False(Get<CheckBox>(next, "gifCheckBox").Checked);
            Assert.True(Get<MenuItem>(next, "includeAllSubFoldersMenuItem").Checked);
            Assert.True(Get<MenuItem>(next, "deleteSourceFileAfterConversionMenuItem").Checked);
        }

        [Fact]
        public void TargetFormatUnchecksTheSameSourceType() {
            MainForm form = Choose("Png");
            ComboBox convertTo = Get<ComboBox>(form, "convertToComboBox");
            // Choosing Bmp as the target unchecks the Bmp source box. Re-checking that box then
            // clears the target, leaving SelectedIndex at -1.
            convertTo.SelectedItem = "Bmp";
            Assert.False(Get<CheckBox>(form, "bmpCheckBox").Checked);

            Get<CheckBox>(form, "bmpCheckBox").Checked = true;
            Assert.Equal(-1, convertTo.SelectedIndex);
        }

        [Fact]
        public void ConvertRefusesEmptyOrMissingFolderAndNoTargetFormatAndReportsAnUnreadablePicture() {
            MainForm form = Choose("Png");
            Picture("a.bmp");
            List<string> messages = new List<string>();
            // Each message box is answered OK. The three refusals arrive in this order, the status
            // stays "Ready", and only a.bmp exists afterwards.
            using (WhenDialogOpens(box => { messages.Add(MessageOf(box)); Press(box, "OK"); })) {
                Get<TextBox>(form, "foundInTextBox").Text = "";
                Convert(form);
                Get<TextBox>(form, "foundInTextBox").Text = Path.Combine(dir, "missing");
                Convert(form);
                Get<TextBox>(form, "foundInTextBox").Text = dir;
                Get<ComboBox>(form, "convertToComboBox").SelectedIndex = -1;
                Convert(form);
            }
            Assert.Equal(new[] { "Please specify the folder.", "Folder doesn't exist.", "Please select the image format to convert to." }, messages);
            Assert.Equal("Ready", Get<Label>(form, "statusLabel").Text);
            Assert.Single(Directory.GetFiles(dir));

            // A file with a .bmp name that holds no picture produces a fourth message, and the
            // status label shows that same text.
            File.WriteAllText(Path.Combine(dir, "b.bmp"), "not a picture");
            Get<ComboBox>(form, "convertToComboBox").SelectedItem = "Png";
            using (WhenDialogOpens(box => { messages.Add(MessageOf(box)); Press(box, "OK"); }))
                Convert(form);
            Assert.Equal(4, messages.Count);
            Assert.Equal(messages[3], Get<Label>(form, "statusLabel").Text);
        }

        [Fact]
        public void ConvertWritesEachPictureBesideItsSource() {
            Picture("a.bmp", 40, 30);
            Picture("b.bmp", 20, 10);
            MainForm form = Choose("Png");

            // Two inputs give two converted files. The progress bar ends at 100, each output keeps
            // its source's size, and the sources remain.
            Assert.Equal("Done (2 files converted)", Convert(form));
            Assert.Equal(100, Get<ProgressBar>(form, "progressBar1").Value);
            Assert.Equal(new Size(40, 30), SizeOf(Path.Combine(dir, "a.png")));
            Assert.Equal(new Size(20, 10), SizeOf(Path.Combine(dir, "b.png")));
            Assert.True(File.Exists(Path.Combine(dir, "a.bmp")));
            Assert.True(File.Exists(Path.Combine(dir, "b.bmp")));
        }

        [Fact]
        public void IncludeAllSubFoldersConvertsSubFoldersOnlyWhenOn() {
            Picture(Path.Combine("sub", "c.bmp"));

            // Without sub-folders, sub/c.bmp is not found, so 0 files are converted.
            Assert.Equal("Done (0 files converted)", Convert(Choose("Gif")));
            Assert.False(File.Exists(Path.Combine(dir, "sub", "c.gif")));

            Assert.Equal("Done (1 files converted)", Convert(Choose("Gif", subFolders: true)));
            Assert.True(File.Exists(Path.Combine(dir, "sub", "c.gif")));
        }

        [Fact]
        public void DeleteSourceFileAfterConversionRemovesTheSource() {
            string source = Picture("a.bmp");

            Assert.Equal("Done (1 files converted)", Convert(Choose("Png", deleteSource: true)));
            Assert.False(File.Exists(source));
            Assert.Equal(new Size(40, 30), SizeOf(Path.Combine(dir, "a.png")));
        }

        [Fact]
        public void ExistingOutputAsksBeforeOverwriting() {
            Picture("a.bmp");
            Picture("b.bmp");
            File.WriteAllText(Path.Combine(dir, "a.png"), "old");
            File.WriteAllText(Path.Combine(dir, "b.png"), "old");
            MainForm form = Choose("Png");
            List<string> questions = new List<string>();
            Func<string, string> convertAnswering = answer => {
                questions.Clear();
                using (WhenDialogOpens(box => { questions.Add(MessageOf(box)); Press(box, answer); }))
                    return Convert(form);
            };

            // Cancel on the first overwrite question ends the run, so there is one question and
            // nothing is converted.
            Assert.Equal("Done (0 files converted)", convertAnswering("Cancel"));
            Assert.Single(questions);
            // "No" skips each file, so both files are asked about and the old content stays. "Yes"
            // then overwrites both.
            Assert.Equal("Done (0 files converted)", convertAnswering("No"));
            Assert.Equal(2, questions.Count);
            Assert.Contains(String.Format("File '{0}' already exist, overwrite?", Path.Combine(dir, "a.png")), questions);
            Assert.Equal("old", File.ReadAllText(Path.Combine(dir, "a.png")));

            Assert.Equal("Done (2 files converted)", convertAnswering("Yes"));
            Assert.Equal(new Size(40, 30), SizeOf(Path.Combine(dir, "a.png")));
        }

        [Fact]
        public void CancelStopsTheConversion() {
            for (int i = 0; i < 5; i++)
                Picture(i + ".bmp", 200, 200);
            MainForm form = Choose("Png");
            Button convertButton = Get<Button>(form, "convertButton");

            // The second click arrives while the first run is busy with the large pictures. It
            // cancels the run, and the status shows "Cancelling..." at once.
            convertButton.PerformClick();
            convertButton.PerformClick();
            Assert.Equal("Cancelling...", Get<Label>(form, "statusLabel").Text);
            PumpUntil(() => convertButton.Text == "&Convert");
            Assert.True(Directory.GetFiles(dir, "*.png").Length < 5);
        }

        [Fact]
        public void JpegOutputUsesTheQualityStoredBySavingOptions() {
            Picture("a.bmp", 64, 64);
            MainForm form = Choose("Jpeg");
            Func<int, long> convertAtQuality = quality => {
                using (WhenDialogOpens(dialog => {
                    // The dialog's OK stores the quality. The old a.jpg is deleted so that no
                    // overwrite question appears, and a lower quality must give a smaller file.
                    Get<NumericUpDown>(dialog, "jpegQualityNumericUpDown").Value = quality;
                    Press(dialog, "&OK");
                }))
                    Get<MenuItem>(form, "savingOptionsMenuItem").PerformClick();
                File.Delete(Path.Combine(dir, "a.jpg"));
                Assert.Equal("Done (1 files converted)", Convert(form));
                return new FileInfo(Path.Combine(dir, "a.jpg")).Length;
            };

            Assert.True(convertAtQuality(10) < convertAtQuality(95));
        }

        [Fact]
        public void AboutBoxShowsNameAndVersion() {
            MainForm form = Open();
            string name = null, version = null;
            using (WhenDialogOpens(box => {
                // The name comes from the assembly's product attribute, and the version text has
                // the form "Version " plus the four-part number.
                name = Get<Label>(box, "productNameLabel").Text;
                version = Get<Label>(box, "versionLabel").Text;
                Press(box, "&OK");
            }))
                Get<Button>(form, "aboutButton").PerformClick();
            Assert.Equal("IFConverter", name);
            Assert.Equal("Version 1.0.0.0", version);
        }

        [Fact]
        public void BrowseStartsAtTheFolderAndKeepsItOnOK() {
            MainForm form = Open();
            Get<TextBox>(form, "foundInTextBox").Text = dir;
            string description = null;
            using (WhenDialogOpens(dialog => {
                // The folder dialog's first label holds its description. Pressing OK keeps the
                // folder the dialog started at.
                description = dialog.Controls.OfType<Label>().First().Text;
                Press(dialog, "OK");
            }))
                Get<Button>(form, "foundInBrowseButton").PerformClick();
            Assert.Equal("Please select a folder to search for image files.", description);
            Assert.Equal(dir, Get<TextBox>(form, "foundInTextBox").Text);
        }
    }
}
