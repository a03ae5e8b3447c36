/*
 * Runs an external file-carving executable against a chosen drive image, collects the carved files
 * from a new folder under a storage root, and lists each one in the results grid with shell
 * metadata, size, extension, location, MD5 and SHA-1. recover drives a run: startProgram blocks
 * until the carver exits, Search walks the output folder, and addFile appends one row per file.
 * State shared across handlers is carverFolder (set by the constructor and setBut_Click) and
 * outputFolder (set by each run, read by viewFiles_Click). The open and export handlers rebuild a
 * file's path as column 6 (where) plus column 0 (name), so they depend on addFile keeping that
 * column order. The result buttons appear only once a run has finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Shell;

namespace Carver_Recovery
{
    /// <summary>
    /// Main Carver recovery tool class
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Root for run folders; it is expected to end with a backslash because run paths are built
        /// by plain string concatenation.
        /// </summary>
        private String carverFolder = "";
        /// <summary>
        /// Image path; set by the file dialog, then overwritten by recover from the text box.
        /// </summary>
        private String strFileName = "";
        /// <summary>
        /// Folder of the most recent run; stays empty until recover has run.
        /// </summary>
        private String outputFolder = "";

        public Form1()
        {
            InitializeComponent();
            // Default root is a "carver" folder under the user's roaming application-data folder,
            // ending in a backslash.
            carverFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\carver\\";
            if (!Directory.Exists(carverFolder))
                Directory.CreateDirectory(carverFolder);

            storeText.Text = carverFolder;
            // This static setting turns off the WinForms cross-thread access check for every
            // control in the process.
            Control.CheckForIllegalCrossThreadCalls = false;
        }


        /// <summary>
        /// Starts an executable through the shell with a hidden window and waits for it to exit. It
        /// returns true whenever the process started and exited, whatever its exit code, and false
        /// if any exception was thrown, which is logged to the console.
        /// </summary>
        private bool startProgram(string filename, string args)
        {
            try
            {
                Console.WriteLine("\r\n\r\n Running \r\n " + filename + "   " + args + "\r\n\r\n");

                Process proc = new System.Diagnostics.Process();

                proc.StartInfo.RedirectStandardOutput = false;
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.StartInfo.UseShellExecute = true;
                proc.StartInfo.FileName = filename;
                proc.StartInfo.Arguments = args;

                // Process.Start returns a new Process object; the earlier instance only carried
                // the start settings.
                proc = System.Diagnostics.Process.Start(proc.StartInfo);
                proc.WaitForExit();
                proc.Close();
                return true;
            }
            catch (Exception Err) { Console.WriteLine(Err.ToString()); return false; }
        }

        /// <summary>
        /// Runs the whole extraction and listing on the calling UI thread, first the carver and
        /// then a pass over every file it produced.
        /// </summary>
        private void recover()
        {
            strFileName = driveImage.Text;
            statusText.Text = "Extracting files from image...";

            String drive = Path.GetFileName(strFileName);

            // Each run gets its own folder: the image file name, an underscore, then the current
            // time as a file time, for example "disk.dd_" followed by a long tick count.
            outputFolder = carverFolder + drive + "_" + DateTime.Now.ToFileTime().ToString();

            // Quotes keep paths containing spaces as single arguments; -o precedes the output
            // folder.
            String parameters = "\"" + strFileName + "\" -o \"" + outputFolder + "\"";

            // Blocks the UI thread until the carver exits; if it can't be started the run stops
            // here.
            if (!startProgram("scalpel.exe", parameters))
            {
                statusText.Text = "Carver could not be started";
                return;
            }

            // Rows from the previous run are cleared only once the carver has started
            // successfully.
            fileResults.Rows.Clear();

            // Load results

            statusText.Text = "Loading results";

            fileResults.Visible = true;
            
            // Search is lazy, so each file is processed as soon as the traversal finds it.
            foreach (String f in Search(outputFolder, "*.*"))
            {
                ShellFile shellFile = ShellFile.FromFilePath(f);

                // Keywords can be null for files that carry none; the join further down checks for
                // that.
                String[] tags = (string[])shellFile.Properties.System.Keywords.ValueAsObject;
                String strTags = "";
                Boolean bFirst = true;

                String modifiedDate = shellFile.Properties.System.DateModified.ValueAsObject.ToString();
                String createDate = shellFile.Properties.System.DateCreated.ValueAsObject.ToString();
                // Size in thousands of bytes using integer division, e.g. 2,500 bytes shows as
                // "2".
                String size = ((Int64.Parse(shellFile.Properties.System.Size.ValueAsObject.ToString()) / 1000)).ToString();
                String fileType = "";
                if (f.Contains("."))
                {
                    // Extension is the text after the last dot in the full path, for example "jpg"
                    // for "...\00000012.jpg".
                    fileType = f.Split('.')[f.Split('.').Length - 1];
                }

                String filereal = Path.GetFileName(f);
                // Strips the file name from the path while leaving the trailing backslash, so
                // location plus name gives the path back; open and export rely on this.
                String location = f.Replace(filereal, "");

                // Both hashes are taken before any rename; renaming does not change the contents.
                String MD5 = GetMd5HashFromFile(f);
                String SHA = GetSHAFromFile(f);

                // Only files carved with the ".mso" extension.
                if (f.EndsWith(".mso"))
                {
                    try
                    {
                        // Runs a helper executable on the file and reads its standard output;
                        // redirection requires UseShellExecute to be false. The lowercased output
                        // is tested for "excel", then "powerpoint", then "word", and the first
                        // match decides the new extension. If none of them matches, the file keeps
                        // its .mso name.
                        Process cmd = new Process();

                        cmd.StartInfo.FileName = "ex.exe";
                        cmd.StartInfo.Arguments = "\"" + f + "\"";
                        cmd.StartInfo.UseShellExecute = false;
                        cmd.StartInfo.RedirectStandardOutput = true;
                        cmd.StartInfo.CreateNoWindow = true;
                        cmd.Start();

                        // Standard output is read to the end before WaitForExit, so the helper
                        // cannot block on a full output pipe.
                        string output = cmd.StandardOutput.ReadToEnd().ToLower();
                        cmd.WaitForExit();
                        cmd.Close();

                        Console.WriteLine("output is: " + output);
                        Console.WriteLine("\r\n\r\n file is: " + f + "   -   " + f.Replace(fileType, "xlsx") + "\r\n\r\n");

                        if (output.Contains("excel"))
                        {
                            // The file is renamed on disk, for example "00000003.mso" to
                            // "00000003.xlsx", and filereal and fileType follow so the row points
                            // to the new name.
                            File.Move(f, f.Replace("." + fileType, ".xlsx"));
                            filereal = filereal.Replace(fileType, "xlsx");
                            fileType = "xlsx";
                        }
                        else if (output.Contains("powerpoint"))
                        {
                            File.Move(f, f.Replace("." + fileType, ".pptx"));
                            filereal = filereal.Replace(fileType, "pptx");
                            fileType = "pptx";
                        }
                        else if (output.Contains("word"))
                        {
                            File.Move(f, f.Replace("." + fileType, ".docx"));
                            filereal = filereal.Replace(fileType, "docx");
                            fileType = "docx";
                        }
                    }
                    catch (Exception ex)
                    {
                        // If the helper cannot be started or the move fails, the exception is
                        // logged and the row keeps the original .mso name, since filereal is
                        // changed only after a successful move.
                        Console.WriteLine(ex.ToString());
                    }
                }


                // Keywords are joined with commas, for example {"a","b"} gives "a,b"; with none
                // the text stays empty.
                if (tags != null)
                {
                    foreach (String tag in tags)
                    {
                        if (!bFirst) strTags += ","; else bFirst = false;
                        strTags += tag;
                    }
                }

                // filereal goes in as the name parameter, which addFile writes to column 0.
                addFile(f, strTags, modifiedDate, createDate, size, fileType, filereal, location, MD5, SHA);
            }

            exportFilesBut.Visible = true;
            exportResultsBut.Visible = true;
            viewFiles.Visible = true;
            openSelected.Visible = true;
            exportSelected.Visible = true;

            statusText.Text = "Finished";
        }

        /// <summary>
        /// Allows the user to select the hard drive image to invastigate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectImage_Click(object sender, EventArgs e)
        {
            // strFileName changes only when the dialog returns OK, so cancelling keeps the
            // previous selection and the message below appears only if none was ever made.
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = "All files (*.*)|*.*";

            OpenFileDialog1.Title = "Select hard drive file";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                strFileName = OpenFileDialog1.FileName;

            if (strFileName == string.Empty)
            {
                statusText.Text = "No file selected";
            }
            else
                driveImage.Text = strFileName;
        }

        /// <summary>
        /// Appends one grid row in column order: name, tags, created, modified, size, kind, where,
        /// MD5, SHA.
        /// </summary>
        private void addFile(String filename, String tags, String modified, String created, String size, String kind, String name, String where, String MD5, String SHA)
        {
            // Invoke runs the delegate on the UI thread; when called from the UI thread, as
            // recover does, it runs synchronously.
            this.Invoke((MethodInvoker)delegate
            {
                DataGridViewRowCollection col = fileResults.Rows;
                // Fields are joined with '¬' and split back into an array of strings, one per grid
                // column.
                string data = name + "¬" + tags + "¬" + created + "¬" + modified + "¬" + size + "¬" + kind + "¬" + where + "¬" + MD5 + "¬" + SHA;
                col.Add(data.Split('¬'));
            });
        }

        /// <summary>
        /// Returns the SHA-1 of the file as 40 uppercase hex digits, or an empty string if opening
        /// or reading throws.
        /// </summary>
        private static string GetSHAFromFile(string filename)
        {
            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open))
                {
                    using (BufferedStream bs = new BufferedStream(fs))
                    {
                        using (SHA1Managed sha1 = new SHA1Managed())
                        {
                            byte[] hash = sha1.ComputeHash(bs);
                            StringBuilder formatted = new StringBuilder(2 * hash.Length);
                            foreach (byte b in hash)
                            {
                                formatted.AppendFormat("{0:X2}", b);
                            }
                            return formatted.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return "";
            }
        }

        /// <summary>
        /// Returns the MD5 of the file as 32 lowercase hex digits, or an empty string on any
        /// exception, so the two hash columns differ in letter case.
        /// </summary>
        public static string GetMd5HashFromFile(string fileName)
        {
            try
            {
                FileStream file = new FileStream(fileName, System.IO.FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return "";
            }
        }

        /// <summary>
        /// Breadth-first walk using a queue: all files of a directory are yielded before its
        /// subdirectories are queued, so root files come first, then those of each child.
        /// Directories whose files or subfolders cannot be listed are passed over silently. Being
        /// an iterator, it does no work until enumerated.
        /// </summary>
        IEnumerable<string> Search(string root, string searchPattern)
        {
            Queue<string> pending = new Queue<string>();
            pending.Enqueue(root);
            string[] tmp;
            while (pending.Count > 0)
            {
                Console.WriteLine("Dir count is " + pending.Count);
                var path = pending.Dequeue();
                tmp = null;
                try
                {
                    tmp = Directory.GetFiles(path, searchPattern);
                }
                catch
                {
                }
                if (tmp != null && tmp.Length > 0)
                {
                    foreach (var t in tmp)
                    {
                        yield return t;
                    }
                }
                tmp = null;
                try
                {
                    tmp = Directory.GetDirectories(path);
                }
                catch
                {
                }
                if (tmp != null && tmp.Length > 0)
                {
                    foreach (var t in tmp)
                    {
                        pending.Enqueue(t);
                    }
                }
            }
        }
        private void searchBut_Click(object sender, EventArgs e)
        {
            recover();
        }       

        /// <summary>
        /// Copies every listed file into the chosen folder under its grid name. File.Copy does not
        /// overwrite, so a name clash or missing file throws for that row only; the error is logged
        /// and the loop continues.
        /// </summary>
        private void exportFiles()
        {
            try
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    String saveFolder = dlg.SelectedPath + "\\";

                    foreach (DataGridViewRow row in fileResults.Rows)
                    {
                        try
                        {
                            String thefile = row.Cells[6].Value.ToString() + row.Cells[0].Value.ToString();
                            File.Copy(thefile, saveFolder + row.Cells[0].Value.ToString());
                        }
                        catch (Exception ex) { Console.WriteLine(ex.ToString()); }
                    }
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); }

        }
        private void exportResultsBut_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "CSV files (*.csv)|*.csv";
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = true;
                sfd.Title = "Export Excel File To";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    //Write to csv file                
                    File.WriteAllText(sfd.FileName, "Name,Tags,Created,Modified,Size (Kb),Kind,Where,MD5,SHA" + Environment.NewLine);

                    foreach (DataGridViewRow row in fileResults.Rows)
                    {
                        String csvline = "";

                        // Cells of hidden columns (Created, Modified) are written too. Commas
                        // become semicolons so a value like "a,b" stays in one column, every value
                        // is followed by a comma, and a cell whose value is null throws and is
                        // left out of the line.
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            try
                            {
                                csvline += cell.Value.ToString().Replace(",", ";") + ",";
                            }
                            catch (Exception ex) { Console.WriteLine(ex.ToString()); }
                        }

                        csvline += Environment.NewLine;

                        File.AppendAllText(sfd.FileName, csvline);
                    }

                    statusText.Text = "Results exported";
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); }
        }
        private void exportFilesBut_Click(object sender, EventArgs e)
        {
            exportFiles();
            statusText.Text = "Files exported";
        }
        private void viewFiles_Click(object sender, EventArgs e)
        {
            // Relies on shell execution to open the run folder in the default file browser.
            System.Diagnostics.Process.Start(outputFolder);
            statusText.Text = "Output folder opened";
        }
        private void fileResults_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void openSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentCell is null when the grid has no current cell; the exception is caught
                // and logged.
                DataGridViewRow row = fileResults.CurrentCell.OwningRow;
                String thefile = row.Cells[6].Value.ToString() + row.Cells[0].Value.ToString();

                Console.WriteLine("file name is:" + thefile);

                // The shell opens the file in the application associated with its extension.
                System.Diagnostics.Process.Start(thefile);
                statusText.Text = "File opened";
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); }
        }

        private void exportSelected_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = fileResults.CurrentCell.OwningRow;
                String thefile = row.Cells[6].Value.ToString() + row.Cells[0].Value.ToString();

                FolderBrowserDialog dlg = new FolderBrowserDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    String saveFolder = dlg.SelectedPath + "\\";
                    // Copies without overwriting, so a file of the same name in the target folder
                    // makes the copy throw.
                    File.Copy(thefile, saveFolder + row.Cells[0].Value.ToString());

                    statusText.Text = "File exported";

                }
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); }

        }

        private void setBut_Click(object sender, EventArgs e)
        {
            // Ensures a trailing backslash because folder names are built by plain concatenation.
            if (!storeText.Text.EndsWith("\\"))
                storeText.Text += "\\";

            // Only runs started afterwards use the new root; outputFolder still points to the last
            // run.
            carverFolder = storeText.Text;

            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(carverFolder))
                Directory.CreateDirectory(carverFolder);
        }
    }
}
