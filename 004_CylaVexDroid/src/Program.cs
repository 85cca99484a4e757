/*
 * Runs the app until Ctrl+C or SIGTERM. It forces Resource's static constructor, initialises Host,
 * builds and starts App through Host.Invoke, then blocks on Stop and sends the app to sleep.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Xamarin.Forms.StandIn;

namespace CylaVex.Droid
{
    // The app's start on this machine: the host's part (what the Android activity does), and no more.
    public static class Program
    {
        static readonly ManualResetEventSlim Stop = new ManualResetEventSlim();

        public static void Main()
        {
            // Cancelling keeps the process alive, so the code after Stop.Wait still runs
            // SendSleep.
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; Stop.Set(); };
            using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; Stop.Set(); }))
            {
                RuntimeHelpers.RunClassConstructor(typeof(Resource).TypeHandle);
                Host.Init();
                var app = Host.Invoke(() => new App());
                Host.Load(app);
                Host.Invoke(() => app.SendStart());
                Stop.Wait();
                Host.Invoke(() => app.SendSleep());
            }
        }
    }
}
