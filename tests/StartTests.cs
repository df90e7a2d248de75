/*
 * Checks that starting the application registers it and its media service in App.Current, and that
 * the version values come from the manifest.
 */
using NortaVex.Droid;
using Xunit;

namespace NortaVex.Tests
{
    public class StartTests
    {
        [Fact]
        public void OnCreateRegistersTheAppAndKeepsItsServiceRunningAcrossARebind()
        {
            PELTENIXMusicApplication application = TestHost.Start();

            Assert.Same(application, App.Current.PELTENIXMusicApplication);
            PELTENIXMediaService service = App.Current.PELTENIXMediaService;
            Assert.NotNull(service);

            // Unbinding and binding again must leave the same service instance in App.Current, not
            // a new one.
            application.UnBind();
            application.BindNMLService();
            Assert.Same(service, App.Current.PELTENIXMediaService);
        }

        [Fact]
        public void VersionComesFromTheManifest()
        {
            TestHost.Start();

            Assert.Equal("1.0", AndroidAppVersion.GetVersion());
            Assert.Equal(1, AndroidAppVersion.GetBuild());
            // The full version is built as "V", the version, a space and the build in parentheses,
            // so "1.0" and 1 give "V1.0 (1)".
            Assert.Equal("V1.0 (1)", AndroidAppVersion.GetAppFullVersion());
        }
    }
}
