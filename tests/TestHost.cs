using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Runtime;
using NortaVex.Droid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NortaVex.Tests
{
    /// <summary>
    /// Starts the app as example/Program.cs does, with its private data in a new folder for each run.
    /// </summary>
    static class TestHost
    {
        [ModuleInitializer]
        internal static void UseNewDataFolder()
        {
            Environment.SetEnvironmentVariable("ANDROID_DATA", Path.Combine(Path.GetTempPath(), "nortavex-tests", Guid.NewGuid().ToString()));
        }

        public static PELTENIXMusicApplication Start()
        {
            var application = new PELTENIXMusicApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            application.OnCreate();
            return application;
        }
    }
}
