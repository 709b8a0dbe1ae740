/*
 * Exercises the main window only through its named controls, because the fields are private. One
 * test runs the real entry point and inspects the form on the first idle tick. The others build
 * the window directly and go through Normalize.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PSTConverterWizard.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainOpensTheMainWindow()
        {
            String strTitle = null;
            bool bHasControls = false;
            EventHandler onIdle = null;
            // Fires once the message loop starts and removes itself so later idle ticks do
            // nothing; closing the form ends Application.Run, so Invoke returns.
            onIdle = delegate
            {
                Application.Idle -= onIdle;
                Form form = Application.OpenForms[0];
                strTitle = form.Text;
                bHasControls = form.Controls.Find("txtText", false).Length == 1 &&
                               form.Controls.Find("btnNormalize", false).Length == 1;
                form.Close();
            };
            Application.Idle += onIdle;
            typeof(MainWindow).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("PST Converter Wizard", strTitle);
            Assert.True(bHasControls);
        }

        [Fact]
        public void NormalizeGivesTheHiddenStringsTextBackAsItWentIn()
        {
            String strText = "Caf&eacute; &amp; na\u00efve \u00e9t\u00e9";
            using (MainWindow window = new MainWindow())
            {
                // PerformClick does nothing unless the button can be selected, which needs the
                // form to be shown.
                window.Show();
                Assert.Equal(strText, Normalize(window, strText));
            }
        }

        [Fact]
        public void EachNormalizeAppendsALineToTheLogFile()
        {
            String strLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogFile.txt");
            // Start from no file so the two-line count reflects only this test's clicks.
            File.Delete(strLogFile);
            using (MainWindow window = new MainWindow())
            {
                window.Show();
                Normalize(window, "first text");
                Normalize(window, "second text");
            }
            String[] arrLines = File.ReadAllLines(strLogFile);
            Assert.Equal(2, arrLines.Length);
            Assert.EndsWith(" first text", arrLines[0]);
            Assert.EndsWith(" second text", arrLines[1]);
        }

        private static String Normalize(MainWindow window, String strText)
        {
            Control txtText = window.Controls.Find("txtText", false)[0];
            txtText.Text = strText;
            ((Button)window.Controls.Find("btnNormalize", false)[0]).PerformClick();
            return txtText.Text;
        }
    }
}
