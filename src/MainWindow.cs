/*
 * A Windows form that runs the text box contents through NormalizeSpecialCharacters by reference,
 * shows the result, and appends it with a timestamp to LogFile.txt in the application's base
 * directory.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace PSTConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Trims then re-adds one separator so the path always ends in exactly one, letting file
        /// names be appended directly.
        /// </summary>
        private String strInstallationPath =
            AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void btnNormalize_Click(object sender, EventArgs e)
        {
            String strText = txtText.Text;
            NormalizeSpecialCharacters(ref strText);
            txtText.Text = strText;
            LogFilePath(DateTime.Now + " " + strText);
        }

        private void LogFilePath(string logMessage)
        {
            try
            {
                StreamWriter wFile;
                
                FileStream wFile2 = null;
                FileInfo finfo;
                String strLogFile = strInstallationPath + "LogFile.txt";
                finfo = new FileInfo(strLogFile);
                // A new file is created empty, while an existing one is opened in Append mode, so
                // each write lands at the end.
                if (!finfo.Exists)
                {
                    wFile2 = finfo.Create();
                }
                else
                {
                    wFile2 = new FileStream(strLogFile, FileMode.Append);
                }
                wFile = new StreamWriter(wFile2);
                wFile.WriteLine(logMessage);
                // Closing the writer flushes the line and also closes the underlying FileStream.
                wFile.Close();
            }
            catch { }
        }
    }
}
