/*
 * Drives the main window through its private controls, which it reaches by reflection. Each test
 * gets a fresh temporary folder that serves as the application-data root and also holds the drive
 * image. Tests write a drive image of generated files to disk, type its path into the image box
 * and click search. They then find rows in the results grid by their kind column. The first test
 * shows the form fills the store box when it is constructed, so SetUp must redirect the config
 * root before any Form1 exists.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using NUnit.Framework;

namespace Carver_Recovery.Tests
{
    /// <summary>
    /// Drives the main window as a user would: run from the program's folder with stubs\ first on
    /// PATH, so scalpel.exe and ex.exe are found as on Windows.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        /// <summary>
        /// Reassigned by every SetUp and removed with all its contents by TearDown, so no test sees
        /// another's store or image.
        /// </summary>
        private String tempFolder = "";

        [SetUp]
        public void SetUp()
        {
            // Mono takes ApplicationData from XDG_CONFIG_HOME, so each test gets a new store folder.
            tempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempFolder);
            // This runs before a test creates its Form1, so the form's ApplicationData lookup
            // resolves inside tempFolder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", tempFolder);
        }

        [TearDown]
        public void TearDown()
        {
            Directory.Delete(tempFolder, true);
        }

        [Test]
        public void StartCreatesStoreFolderAndShowsIt()
        {
            using (Form1 form = new Form1())
            {
                // Built by string concatenation with backslashes and a trailing separator, not
                // Path.Combine, so it matches the form's text character for character.
                String store = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\carver\\";
                Assert.AreEqual(store, Get<TextBox>(form, "storeText").Text);
                Assert.IsTrue(Directory.Exists(store));
            }
        }

        [Test]
        public void SearchListsCarvedFilesAndNamesOfficeFiles()
        {
            byte[] jpeg = MakeJpeg();
            // The "other" archive has no word, xl or ppt part, which is why the loop below expects
            // its row with kind "mso".
            String image = MakeImage(MakeOffice("word"), MakeOffice("xl"), MakeOffice("ppt"), MakeOffice("other"), jpeg);
            using (Form1 form = Open())
            {
                Search(form, image);

                Assert.AreEqual("Finished", Get<Label>(form, "statusText").Text);
                Assert.IsTrue(Get<Button>(form, "exportResultsBut").Visible);
                // An Office file that ex.exe can't name keeps the name scalpel gave it.
                foreach (String kind in new String[] { "docx", "xlsx", "pptx", "mso", "jpg" })
                {
                    DataGridViewRow row = Row(form, kind);
                    String name = row.Cells["nameCol"].Value.ToString();
                    StringAssert.EndsWith("." + kind, name);
                    Assert.IsTrue(File.Exists(row.Cells["whereCol"].Value + name), name);
                }
                DataGridViewRow jpg = Row(form, "jpg");
                // The MD5 column is expected in lowercase hex and the SHA-1 column in uppercase;
                // the two expected values differ only by ToLower.
                Assert.AreEqual(Hex(MD5.Create(), jpeg).ToLower(), jpg.Cells["md5Col"].Value);
                Assert.AreEqual(Hex(SHA1.Create(), jpeg), jpg.Cells["shaCol"].Value);

                // A carver that can't be started stops the run; it isn't reported as finished.
                String path = Environment.GetEnvironmentVariable("PATH");
                // A PATH holding only the empty temp folder leaves the carver unfindable; finally
                // puts PATH back even if the search throws.
                Environment.SetEnvironmentVariable("PATH", tempFolder);
                try
                {
                    Search(form, image);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                Assert.AreNotEqual("Finished", Get<Label>(form, "statusText").Text);
            }
        }

        [Test]
        public void OpenSelectedWithNoCurrentCellDoesNotThrow()
        {
            using (Form1 form = Open())
            {
                Search(form, MakeImage());
                // With no current cell the button runs with nothing selected, and the test passes
                // simply by not throwing.
                Get<DataGridView>(form, "fileResults").CurrentCell = null;
                Get<Button>(form, "openSelected").PerformClick();
            }
        }

        [Test]
        public void SetCreatesStoreFolderAndSearchCarvesThere()
        {
            String store = Path.Combine(tempFolder, "store");
            using (Form1 form = Open())
            {
                TextBox storeText = Get<TextBox>(form, "storeText");
                storeText.Text = store;
                Get<Button>(form, "setBut").PerformClick();

                // Set is expected to append a trailing backslash and to create the folder.
                Assert.AreEqual(store + "\\", storeText.Text);
                Assert.IsTrue(Directory.Exists(store));

                Search(form, MakeImage(MakeJpeg()));
                // The location column must begin with the new store text, so the carved file must
                // land under the folder just set.
                StringAssert.StartsWith(storeText.Text, Row(form, "jpg").Cells["whereCol"].Value.ToString());
            }
        }

        private static Form1 Open()
        {
            Form1 form = new Form1();
            // Showing the form makes its buttons visible, which PerformClick requires before it
            // raises Click.
            form.Show();
            return form;
        }

        private static void Search(Form1 form, String image)
        {
            Get<TextBox>(form, "driveImage").Text = image;
            Get<Button>(form, "searchBut").PerformClick();
        }

        private static T Get<T>(Form1 form, String field)
        {
            // A renamed field makes GetField return null, so the test fails with a
            // NullReferenceException rather than an assertion message.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static DataGridViewRow Row(Form1 form, String kind)
        {
            foreach (DataGridViewRow row in Get<DataGridView>(form, "fileResults").Rows)
            {
                // Equals(object) lets a null cell value fail the match instead of throwing.
                if (kind.Equals(row.Cells["kindCol"].Value))
                    return row;
            }
            Assert.Fail("No " + kind + " row");
            return null;
        }

        private static String Hex(HashAlgorithm algorithm, byte[] data)
        {
            // BitConverter yields uppercase pairs joined by dashes; dropping the dashes turns
            // bytes 0x0A, 0xFF into "0AFF".
            return BitConverter.ToString(algorithm.ComputeHash(data)).Replace("-", "");
        }

        /// <summary>
        /// A drive image: each file between runs of zero bytes.
        /// </summary>
        private String MakeImage(params byte[][] files)
        {
            String image = Path.Combine(tempFolder, "disk.img");
            // Zero bytes go before each file and once more at the end, so every file is bounded by
            // zeros on both sides.
            byte[] gap = new byte[4096];
            using (FileStream fs = new FileStream(image, FileMode.Create))
            {
                foreach (byte[] file in files)
                {
                    fs.Write(gap, 0, gap.Length);
                    fs.Write(file, 0, file.Length);
                }
                fs.Write(gap, 0, gap.Length);
            }
            return image;
        }

        /// <summary>
        /// An Office Open XML file whose parts lie in the given folder: "word", "xl" or "ppt".
        /// </summary>
        private static byte[] MakeOffice(String folder)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen keeps ms usable after the archive is disposed, and disposal is what
                // writes the zip's central directory, so ToArray must come after this block.
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (String entry in new String[] { "[Content_Types].xml", "_rels/.rels", folder + "/document.xml" })
                    {
                        using (StreamWriter writer = new StreamWriter(zip.CreateEntry(entry).Open()))
                            writer.Write("<" + folder + "/>");
                    }
                }
                return ms.ToArray();
            }
        }

        private static byte[] MakeJpeg()
        {
            using (Bitmap bitmap = new Bitmap(40, 30))
            using (MemoryStream ms = new MemoryStream())
            {
                // A blank 40 by 30 bitmap saved as JPEG gives a complete JPEG stream for the
                // carver to find.
                bitmap.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
