/*
 * Starts the application as a single instance per session: a named mutex guards startup, and a
 * second launch asks the running copy to come forward and then exits. Only the first instance
 * loads settings and translations and runs the main form, holding the mutex until the form's
 * message loop ends.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace TSOTimer
{
    internal static class Program
    {
        [DllImport("user32")] private static extern int RegisterWindowMessage(string message);
        [DllImport("user32")] private static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
        public const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// RegisterWindowMessage returns the same id in every process for the same string, so the
        /// running instance can recognize this broadcast.
        /// </summary>
        public static readonly int WM_TSOTIMER_ACTIVATE = RegisterWindowMessage("WM_TSOTIMER_ACTIVATE");

        [STAThread]
        private static void Main(string[] args)
        {
            // A restarted copy waits two seconds so the exiting one can release the mutex.
            if (args.Contains("-restart")) Thread.Sleep(2000);

            string MutexNimi = "F15F616B-9F0F-492E-B761-20716CDA9DA1";
            using (Mutex mutex = new Mutex(false, "Local\\" + MutexNimi))
            {
                if (!mutex.WaitOne(0, false))
                {
                    Process kuluvaProsessi = Process.GetCurrentProcess();
                    Process[] muutProsessit = Process.GetProcessesByName(kuluvaProsessi.ProcessName);

                    foreach (Process proc in muutProsessit)
                    {
                        if (proc.Id != kuluvaProsessi.Id)
                        {
                            PostMessage((IntPtr)HWND_BROADCAST, WM_TSOTIMER_ACTIVATE, IntPtr.Zero, IntPtr.Zero);

                            return;
                        }
                    }

                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Asetustiedosto.Lataa();
                Käännökset.Lataa();

                Application.Run(new frmMain());
            }
        }
    }
}
