/*
 * Converts every image of the chosen source types in a folder, and optionally its subfolders, into
 * one target format, saving each result beside its source under the same name with the new
 * extension. The form's choices are saved through Util settings on close and restored on load, and
 * the checkbox and combo handlers stop one type from being both source and target. Convert checks
 * the inputs, copies them into a ConvertImageArg and starts backgroundWorker1, and the same button
 * then acts as Cancel. ConvertImage runs on the worker thread and sends string tokens or status
 * text to ProgressChanged. RunWorkerCompleted re-enables the inputs.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace IFConverter {
    public partial class MainForm : Form {
        /// <summary>
        /// Snapshot of the UI choices, taken on the UI thread so the worker never reads those
        /// controls; ext and imgf must agree, e.g. index 2 gives ".jpg" with ImageFormat.Jpeg. The
        /// delete-source option is not held here and is read from its menu item during conversion.
        /// </summary>
        struct ConvertImageArg{
            public string dir;
            public bool searchSubDir;
            public string ext;
            public ImageFormat imgf;
            public bool convertBmp;
            public bool convertGif;
            public bool convertJpeg;
            public bool convertPng;
        }
        public MainForm(){
            InitializeComponent();
        }
        /// <summary>
        /// Every value is stored as a string under a key that MainForm_Load reads back; convertTo
        /// holds SelectedIndex, so -1 is stored when no target is chosen.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            Util.PutSetting("bmpChecked", bmpCheckBox.Checked.ToString());
            Util.PutSetting("gifChecked", gifCheckBox.Checked.ToString());
            Util.PutSetting("jpegChecked", jpegCheckBox.Checked.ToString());
            Util.PutSetting("pngChecked", pngCheckBox.Checked.ToString());
            Util.PutSetting("foundIn", foundInTextBox.Text);
            Util.PutSetting("convertTo", convertToComboBox.SelectedIndex.ToString());
            Util.PutSetting("includeSubFolder", this.includeAllSubFoldersMenuItem.Checked.ToString());
            Util.PutSetting("delSrcFile", this.deleteSourceFileAfterConversionMenuItem.Checked.ToString());
        }
        /// <summary>
        /// Defaults are False and -1 (no target), and bool.Parse or int.Parse throws if a stored
        /// value is not in that form. The checkboxes are set before the combo, so if bmpChecked is
        /// True and convertTo is 0, the combo handler unchecks Bmp and the target wins.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e) {
            bmpCheckBox.Checked = bool.Parse(Util.GetSetting("bmpChecked", bool.FalseString));
            gifCheckBox.Checked = bool.Parse(Util.GetSetting("gifChecked", bool.FalseString));
            jpegCheckBox.Checked = bool.Parse(Util.GetSetting("jpegChecked", bool.FalseString));
            pngCheckBox.Checked = bool.Parse(Util.GetSetting("pngChecked", bool.FalseString));
            foundInTextBox.Text = Util.GetSetting("foundIn", "");
            convertToComboBox.SelectedIndex = int.Parse(Util.GetSetting("convertTo", "-1"));
            includeAllSubFoldersMenuItem.Checked = bool.Parse(Util.GetSetting("includeSubFolder", bool.FalseString));
            deleteSourceFileAfterConversionMenuItem.Checked = bool.Parse(Util.GetSetting("delSrcFile", bool.FalseString));
        }
        /// <summary>
        /// Combo indexes follow the Items order: 0 Bmp, 1 Gif, 2 Jpeg, 3 Png. Checking a source
        /// type that is also the target clears the target to -1, so the user must pick a target
        /// again.
        /// </summary>
        private void bmpCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (bmpCheckBox.Checked && convertToComboBox.SelectedIndex == 0) {
                convertToComboBox.SelectedIndex = -1;
                return;
            }
        }
        /// <summary>
        /// Same rule for Gif at index 1.
        /// </summary>
        private void gifCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (gifCheckBox.Checked && convertToComboBox.SelectedIndex == 1) {
                convertToComboBox.SelectedIndex = -1;
                return;
            }
        }
        private void jpegCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (jpegCheckBox.Checked && convertToComboBox.SelectedIndex == 2) {
                convertToComboBox.SelectedIndex = -1;
                return;
            }
        }
        private void pngCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (pngCheckBox.Checked && convertToComboBox.SelectedIndex == 3) {
                convertToComboBox.SelectedIndex = -1;
                return;
            }
        }
        /// <summary>
        /// The dialog opens at the folder already typed in, and the text box changes only when the
        /// user confirms with OK.
        /// </summary>
        private void foundInBrowseButton_Click(object sender, EventArgs e) {
            //browse for folder
            folderBrowserDialog1.Description = "Please select a folder to search for image files.";
            folderBrowserDialog1.SelectedPath = foundInTextBox.Text;
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                foundInTextBox.Text = folderBrowserDialog1.SelectedPath;
                foundInTextBox.Focus();
            }
        }
        /// <summary>
        /// Mirrors the checkbox handlers: picking a target unchecks that source type, and -1
        /// matches no branch, so nothing changes. Together they keep the output file from ever
        /// being the source file itself.
        /// </summary>
        private void convertToComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (convertToComboBox.SelectedIndex == 0) {
                bmpCheckBox.Checked = false;
            } else if(convertToComboBox.SelectedIndex==1){
                gifCheckBox.Checked = false;
            } else if (convertToComboBox.SelectedIndex == 2) {
                jpegCheckBox.Checked = false;
            } else if (convertToComboBox.SelectedIndex == 3) {
                pngCheckBox.Checked = false;
            }
        }
        /// <summary>
        /// The point is in form client coordinates, so the menu opens at the button's top-right
        /// corner.
        /// </summary>
        private void optButton_Click(object sender, EventArgs e) {
            contextMenu1.Show(this, new Point(optButton.Right, optButton.Top));
        }
        /// <summary>
        /// The button text is the only running-or-idle state: "&amp;Cancel" is set below and
        /// "&amp;Convert" is restored in RunWorkerCompleted, and both strings must match this
        /// check. CancelAsync only raises CancellationPending, which ConvertImage checks before
        /// each file and each folder.
        /// </summary>
        private void convertButton_Click(object sender, EventArgs e) {
            if (convertButton.Text == "&Cancel") {
                statusLabel.Text = "Cancelling...";
                backgroundWorker1.CancelAsync();
                return;
            }
            //check all options are valid
            if (foundInTextBox.Text.Equals("")) {
                MessageBox.Show("Please specify the folder.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foundInTextBox.Focus();
                return;
            }

            // Checks run in order: empty folder text, missing folder, no target format; each shows
            // an error, focuses the control and starts nothing.
            ConvertImageArg cia=new ConvertImageArg();
            //check if the dir exist
            if (Directory.Exists(foundInTextBox.Text)) {
                cia.dir = foundInTextBox.Text;
            } else {
                MessageBox.Show("Folder doesn't exist.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foundInTextBox.Focus();
                return;
            }
            cia.searchSubDir = includeAllSubFoldersMenuItem.Checked;

            // The Jpeg target uses ".jpg", the same extension as the "*.jpg" source pattern.
            if (convertToComboBox.SelectedIndex == 0) {
                cia.ext = ".bmp";
                cia.imgf=ImageFormat.Bmp;
            } else if (convertToComboBox.SelectedIndex == 1) {
                cia.ext = ".gif";
                cia.imgf = ImageFormat.Gif;
            } else if (convertToComboBox.SelectedIndex == 2) {
                cia.ext = ".jpg";
                cia.imgf = ImageFormat.Jpeg;
            } else if (convertToComboBox.SelectedIndex == 3) {
                cia.ext = ".png";
                cia.imgf = ImageFormat.Png;
            } else {
                MessageBox.Show("Please select the image format to convert to.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                convertToComboBox.Focus();
                return;
            }
            // If no source type is checked the pattern list is empty, no file is found, and the
            // run ends with 0 files converted.
            cia.convertBmp = bmpCheckBox.Checked;
            cia.convertGif = gifCheckBox.Checked;
            cia.convertJpeg = jpegCheckBox.Checked;
            cia.convertPng = pngCheckBox.Checked;

            //all options are OK, continue making the converting work
            bmpCheckBox.Enabled = false;
            gifCheckBox.Enabled = false;
            jpegCheckBox.Enabled = false;
            pngCheckBox.Enabled = false;
            foundInTextBox.Enabled = false;
            foundInBrowseButton.Enabled = false;
            convertToComboBox.Enabled = false;
            optButton.Enabled = false;
            
            convertButton.Text = "&Cancel";
            statusLabel.Text = "Converting...";
            progressBar1.Value = progressBar1.Minimum;
            
            //making work on another thread so UI will not freeze
            backgroundWorker1.RunWorkerAsync(cia);
        }
        private void aboutButton_Click(object sender, EventArgs e) {
            AboutBox box = new AboutBox();
            box.ShowDialog();
        }
        /// <summary>
        /// Collects matching files depth first, this folder before its subfolders. Cancellation is
        /// checked once per folder on entry, and that folder then returns empty while its callers
        /// keep what they already gathered.
        /// </summary>
        private FileInfo[] GetfilesRecursive(DirectoryInfo dirInfo, string[] searchPattern, BackgroundWorker worker, DoWorkEventArgs e) {
            ArrayList fList = new ArrayList();
            if (worker.CancellationPending) {
                e.Cancel = true;
                return (FileInfo[])fList.ToArray(typeof(FileInfo));
            }
            
            // Any exception here ends the scan of this folder only, keeping what was found so far;
            // each recursive call has its own try, so a failing subfolder does not stop its
            // siblings.
            try {
                // The lowercased extension must equal the pattern's exactly, e.g. "a.JPG" is kept
                // as ".jpg" while "a.jpgx" is dropped if the wildcard returns it.
                for (int i = 0; i <= searchPattern.Length - 1; i++) {
                    foreach (FileInfo fInfo in dirInfo.GetFiles(searchPattern[i])) {
                        //ignore folder
                        if (fInfo.Extension.ToLower().CompareTo(Path.GetExtension(searchPattern[i]))==0)
                            fList.Add(fInfo);
                    }
                }

                foreach (DirectoryInfo dInfo in dirInfo.GetDirectories()) {
                    //process sub folder
                    foreach (FileInfo fInfo in GetfilesRecursive(dInfo, searchPattern, worker, e))
                        fList.Add(fInfo);
                }
            } catch (Exception) {
            }
            return (FileInfo[])fList.ToArray(typeof(FileInfo));
        }
        // obtains the encoder for a specific format.
        // see MSDN documentation for a list of codecs.
        private ImageCodecInfo GetEncoderInfo(String mimeType) {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j) {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }
        /// <summary>
        /// Runs on the worker thread and returns the number of files saved. ccnt counts files
        /// visited for the percentage, and cnt counts files actually converted.
        /// </summary>
        private int ConvertImage(ConvertImageArg cia, BackgroundWorker worker, DoWorkEventArgs e) {
            int cnt = 0;

            DirectoryInfo dirInfo = new DirectoryInfo(cia.dir);
            // A report with text shows it in the status label, and StartMarquee only switches the
            // bar to marquee while the files are being listed.
            worker.ReportProgress(0, "Preparing to Convert");
            worker.ReportProgress(0, "StartMarquee");

            ArrayList fType = new ArrayList();
            if (cia.convertBmp)
                fType.Add("*.bmp");
            if (cia.convertGif)
                fType.Add("*.gif");
            if (cia.convertJpeg)
                fType.Add("*.jpg");
            if (cia.convertPng)
                fType.Add("*.png");

            string[] pattern = (string[])fType.ToArray(typeof(string));
            FileInfo[] fList;
            if (cia.searchSubDir)
                fList = GetfilesRecursive(dirInfo, pattern, worker, e);
            else {
                ArrayList fiList = new ArrayList();
                try {
                    for (int i = 0; i <= pattern.Length - 1; i++) {
                        foreach (FileInfo fInfo in dirInfo.GetFiles(pattern[i])) {
                            //ignore folder
                            if (fInfo.Extension.ToLower().CompareTo(Path.GetExtension(pattern[i]))==0)
                                fiList.Add(fInfo);
                        }
                    }
                } catch (Exception) {
                }
                fList = (FileInfo[])fiList.ToArray(typeof(FileInfo));
            }

            int ccnt = 0;
            worker.ReportProgress(0, "StopMarquee");
            foreach (FileInfo fInfo in fList) {
                // The percentage is taken before ccnt grows, so with 4 files the reports are 0,
                // 25, 50 and 75; the final 100 comes from the Done report.
                if (worker.CancellationPending) {
                    e.Cancel = true;
                    break;
                } else {
                    //report progress
                    worker.ReportProgress((int)((Convert.ToSingle(ccnt) / Convert.ToSingle(fList.Length)) * 100), fInfo.Name);
                }
                ccnt++;

                //get converted filename
                string outF=Path.Combine(fInfo.DirectoryName, Path.GetFileNameWithoutExtension(fInfo.Name) + cia.ext);
                // E.g. "C:\p\a.png" with a Jpeg target gives "C:\p\a.jpg". The question is asked
                // through Invoke so the box runs on the UI thread, and the worker waits for the
                // answer, with No as the default. Cancel stops the whole run, No skips the file
                // without counting it, and Yes overwrites.
                if (File.Exists(outF)) {
                    DialogResult dr=(DialogResult)this.Invoke((Func<DialogResult>)delegate { return MessageBox.Show(this, String.Format("File '{0}' already exist, overwrite?", outF),
                        this.Text, MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2); });

                    if (dr == System.Windows.Forms.DialogResult.Cancel) {
                        e.Cancel = true;
                        break;
                    } else if (dr == System.Windows.Forms.DialogResult.Yes) {
                        //convert image to other format
                        Bitmap tImg = new Bitmap(fInfo.FullName);
                        try {
                            // jpegQuality is read for every file, defaulting to 75. A value
                            // long.Parse rejects, or a source that cannot be loaded as a Bitmap,
                            // throws out of DoWork and reaches RunWorkerCompleted as e.Error.
                            if (cia.imgf == ImageFormat.Jpeg) {
                                //set image compression if is jpeg
                                EncoderParameters encoderParameters=new EncoderParameters(1);
                                encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality,
                                    long.Parse(Util.GetSetting("jpegQuality", "75")));
                                tImg.Save(outF, GetEncoderInfo("image/jpeg"), encoderParameters);
                            } else {
                                tImg.Save(outF, cia.imgf);
                            }
                        } finally {
                            tImg.Dispose();
                        }
                        tImg = null;
                        // The delete option is read from the menu item at this point, not from
                        // cia.
                        if (deleteSourceFileAfterConversionMenuItem.Checked) {
                            System.IO.File.Delete(fInfo.FullName);
                        }
                        cnt++;
                    } else {
                        continue;
                    }
                } else {
                    //convert image to other format
                    Bitmap tImg = new Bitmap(fInfo.FullName);
                    try {
                        if (cia.imgf == ImageFormat.Jpeg) {
                            //set image compression if is jpeg
                            EncoderParameters encoderParameters=new EncoderParameters(1);
                            encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality,
                                    long.Parse(Util.GetSetting("jpegQuality", "75")));
                            tImg.Save(outF, GetEncoderInfo("image/jpeg"), encoderParameters);
                        } else {
                            tImg.Save(outF, cia.imgf);
                        }
                    } finally {
                        tImg.Dispose();
                    }
                    tImg = null;
                    if (deleteSourceFileAfterConversionMenuItem.Checked) {
                        System.IO.File.Delete(fInfo.FullName);
                    }
                    cnt++;
                }
            }
            // This is also reached after a cancel, so the count then covers only the files saved
            // before stopping.
            worker.ReportProgress(100, "Done (" + cnt.ToString() + " files converted)");
            return cnt;
        }
        /// <summary>
        /// e.Result gets the count, and any exception from ConvertImage is passed to
        /// RunWorkerCompleted as e.Error instead of ending the program.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ConvertImage((ConvertImageArg)e.Argument, worker, e);
        }
        /// <summary>
        /// Runs on the UI thread. UserState is either a marquee token or text for the status label,
        /// and the percentage stays within the bar's default 0 to 100 range.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            if (e.UserState.ToString().CompareTo("StartMarquee") == 0) {
                progressBar1.Style = ProgressBarStyle.Marquee;
            } else if (e.UserState.ToString().CompareTo("StopMarquee") == 0) {
                progressBar1.Style = ProgressBarStyle.Continuous;
            } else {
                statusLabel.Text = e.UserState.ToString();
                progressBar1.Value = e.ProgressPercentage;
            }
        }
        /// <summary>
        /// The only place that undoes what convertButton_Click set. On success the status keeps the
        /// last progress text, and an error replaces it with the exception message.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            bmpCheckBox.Enabled = true;
            gifCheckBox.Enabled = true;
            jpegCheckBox.Enabled = true;
            pngCheckBox.Enabled = true;
            foundInTextBox.Enabled = true;
            foundInBrowseButton.Enabled = true;
            convertToComboBox.Enabled = true;
            optButton.Enabled = true;

            convertButton.Text = "&Convert";
            if (e.Error != null) {
                statusLabel.Text = e.Error.Message;
                MessageBox.Show(e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The menu item does not toggle its check mark by itself, so each click flips it here; the
        /// state is saved on close.
        /// </summary>
        private void includeAllSubFoldersMenuItem_Click(object sender, EventArgs e) {
            includeAllSubFoldersMenuItem.Checked = !includeAllSubFoldersMenuItem.Checked;
        }
        private void deleteSourceFileAfterConversionMenuItem_Click(object sender, EventArgs e) {
            deleteSourceFileAfterConversionMenuItem.Checked = !deleteSourceFileAfterConversionMenuItem.Checked;
        }

        private void savingOptionsMenuItem_Click(object sender, EventArgs e) {
            savingOptionsDialog sod = new savingOptionsDialog();
            sod.ShowDialog();
        }
    }
}
