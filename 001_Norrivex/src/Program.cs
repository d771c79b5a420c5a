/*
 * Starts the application by running a splash screen on its own message loop on a background STA
 * thread. Main waits until S_Shown is 1, pauses three seconds and then runs Form1 on the main
 * thread. CloseSplash closes the splash from any thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Norrivex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// 
        
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Main spins on an Interlocked read of this flag, and nothing in Main sets it to 1, so
            // Form1 starts only after the flag is set elsewhere.
            S_Shown = 0;

            System.Threading.Thread t;
            t = new System.Threading.Thread(ShowSplashScreen);
            // A background thread does not keep the process alive after Form1's loop ends.
            t.IsBackground = true;
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start();

            do
            {
            }
            while (System.Threading.Interlocked.Read(ref S_Shown) != 1);

            Thread.Sleep(3000);
            Application.Run(new Form1());

            
        }

        public static long S_Shown;

        static SplashScreen s_SplashScreen = null;

        public static void ShowSplashScreen()
        {
            Application.Run(s_SplashScreen = new SplashScreen());            
        }

        public static void CloseSplash()
        {
            if (s_SplashScreen != null)
            {
                if (s_SplashScreen.InvokeRequired)
                {
                    // Invoke reruns this method on the splash's own thread, where the else branch
                    // closes it.
                    s_SplashScreen.Invoke(new DelegateVoid(CloseSplash));
                }
                else
                {
                    s_SplashScreen.Close();
                    s_SplashScreen.Dispose();
                    // Cleared so that later calls do nothing.
                    s_SplashScreen = null;
                }
            }
        }

        
    }
}
