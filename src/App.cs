using NortaVex.Droid;

namespace NortaVex
{
    /// <summary>
    /// Process-wide holder for the running PELTENIXMusicApplication; callers reach it through
    /// App.Current.
    /// </summary>
    public class App
    {
        /// <summary>
        /// Created once when the type initialises. The constructor is public, but Current always
        /// returns this instance.
        /// </summary>
        static readonly App instance = new App();

        private PELTENIXMusicApplication selberioApp;

        public App()
        {

        }

        public static void Initialize()
        {
        }

        public static App Current => instance;

        /// <summary>
        /// This throws NullReferenceException if it is read before the PELTENIXMusicApplication
        /// property has been assigned.
        /// </summary>
        public PELTENIXMediaService PELTENIXMediaService => selberioApp.PELTENIXMediaService;

        public PELTENIXMusicApplication PELTENIXMusicApplication { get => selberioApp; set => selberioApp = value; }
    }
}
