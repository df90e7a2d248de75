/*
 * Checks how a track gets the address it plays from. A remote track gets the API address plus its
 * resource path, with an access key, an expiry one day ahead and an HMAC-SHA1 signature in the
 * query. A downloaded file is played from its path while it exists. The signing helper is tested
 * on its own first, so the later test can recompute the signature with it.
 */
using System;
using System.IO;
using System.Web;
using NortaVex.Droid;
using Xunit;

namespace NortaVex.Tests
{
    public class TrackViewModelTests
    {
        [Fact]
        public void SignatureIsTheBase64OfHmacSha1AndTimesCountSecondsFrom1970()
        {
            // The string to sign is the method, two empty lines, the expiry in seconds and the
            // resource path. The result is the Base64 of the HMAC-SHA1 of that string keyed with
            // the secret.
            Assert.Equal("NpgCjnDzrM+WFzoENXmpNDUsSn8=", AndroidAPISigningHelper.GenerateSignature(
                "GET\n\n\n1175139620\n/johnsmith/photos/puppy.jpg", "wJalrXUtnFEMI/K7MDENG/bPxRfiCYEXAMPLEKEY"));
            // ToInt counts whole seconds from the Unix epoch in UTC, here 1175139620.
            Assert.Equal(1175139620, AndroidAPISigningHelper.ToInt(new DateTime(2007, 3, 29, 3, 40, 20, DateTimeKind.Utc)));
        }

        [Fact]
        public void StreamAddressIsSignedForOneDay()
        {
            TestHost.Start();
            Globals.API_URL = "http://localhost/api";
            Globals.session = new SessionModel { AccessKey = "AK", SecretKey = "SK" };
            var track = new TrackViewModel { Audio = new ResourcesModel { Resource = "/tracks/1.m4a" } };

            // UrlStream reads the clock itself, so the expiry is bracketed by readings taken just
            // before and after it.
            int before = AndroidAPISigningHelper.ToInt(DateTime.UtcNow.AddDays(1));
            Uri url = new Uri(track.UrlStream);
            int after = AndroidAPISigningHelper.ToInt(DateTime.UtcNow.AddDays(1));

            // The resource path is appended straight to API_URL.
            Assert.Equal("http://localhost/api/tracks/1.m4a", url.GetLeftPart(UriPartial.Path));
            var query = HttpUtility.ParseQueryString(url.Query);
            Assert.Equal("AK", query["NXSAccessKeyID"]);
            int expires = int.Parse(query["Expires"]);
            Assert.InRange(expires, before, after);
            // The signature is recomputed over the same string layout with the session's secret
            // key, using the expiry the URL carries.
            Assert.Equal(AndroidAPISigningHelper.GenerateSignature("GET\n\n\n" + expires + "\n/tracks/1.m4a", "SK"), query["Signature"]);
        }

        [Fact]
        public void DownloadedTrackPlaysFromItsFileUntilItIsDeleted()
        {
            TestHost.Start();
            // A file under the library path counts as downloaded, so UrlStream returns the file
            // path instead of a signed address.
            string path = Path.Combine(OfflineHelper.GetLibraryPath(), "1.m4a");
            File.WriteAllText(path, "");
            var track = new TrackViewModel { Audio = new ResourcesModel { Resource = path } };

            Assert.Equal(path, track.UrlStream);
            File.Delete(path);
            // Once the file is gone UrlStream gives null, as it does with no audio or an empty
            // resource.
            Assert.Null(track.UrlStream);

            Assert.Null(new TrackViewModel().UrlStream);
            Assert.Null(new TrackViewModel { Audio = new ResourcesModel { Resource = "" } }.UrlStream);
        }

        [Fact]
        public void EachFooterReadIsANewViewOfTheTrack()
        {
            var track = new TrackViewModel();

            // Each read of viewPlayerFooter builds a new footer view bound to this track.
            FooterPlayerView footer = track.viewPlayerFooter;

            Assert.Same(track, footer.CurrentTrack);
            Assert.NotSame(footer, track.viewPlayerFooter);
        }
    }
}
