/*
 * Starts the Windows Forms sample. The main thread is set to the invariant culture, then visual
 * styles are enabled and the main form runs. Enums give numbered option values for speakers, gain,
 * punctuation and Base64 encoding.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace PelviDor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs first so that number and text formatting on this thread, including the form
            // created below, ignores the machine's regional settings.
            SetInvariantCulture();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

        public static void SetInvariantCulture()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
        }
    }

    public enum Speakers
    {
        Female1 = 1,
        /// <summary>
        /// Implicit values follow Female1 = 1, so Male1 is 2 and Male2 is 3; no member has the
        /// value 0.
        /// </summary>
        Male1,
        Male2
    }

    public enum GainLevel
    {
        Default = 0,
        Level1 = 1, Level2 = 2, Level3 = 3, Level4 = 4, Level5 = 5
    }

    public enum PunctuationLevel
    {
        Default = 0,
        Level1 = 1, Level2 = 2, Level3 = 3
    }

    public enum Base64Encode
    {
        Default = 0,
        None = 1,
        InputParams = 2,
        OutputParams = 3,
        InputAndOutputParams = 4
    }
}
