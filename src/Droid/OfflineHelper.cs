using System.IO;
using Android.App;

namespace NortaVex.Droid
{
    public class OfflineHelper
    {
        /// <summary>
        /// The folder in the app's private storage where downloaded tracks are kept.
        /// </summary>
        public static string GetLibraryPath()
        {
            return Directory.CreateDirectory(Path.Combine(Application.Context.FilesDir.AbsolutePath, "Library")).FullName;
        }
    }
}
