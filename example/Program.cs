using System;
using Android.Runtime;
using NortaVex.Droid;

namespace NortaVex.Example
{
    /// <summary>
    /// Does the Android host's part of starting the app: makes the application object, then
    /// creates and terminates it.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            var application = new PELTENIXMusicApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            application.OnCreate();
            application.OnTerminate();
        }
    }
}
