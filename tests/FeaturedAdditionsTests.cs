/*
 * Checks that DataHelper.GetFeaturedAdditionsData turns the XML at Globals.FeaturedAdditionsURL
 * into one TrackListModel for each Catalogue, and that an empty address, a missing file or cut-off
 * XML leaves an empty list rather than throwing.
 */
using System.IO;
using Xunit;

namespace NortaVex.Tests
{
    public class FeaturedAdditionsTests
    {
        static void Load(string url)
        {
            // Cleared first, so the list that a test asserts on comes from this load and not from
            // an earlier one.
            Globals.FeaturedAdditionsData = null;
            Globals.FeaturedAdditionsURL = url;
            DataHelper.GetFeaturedAdditionsData();
        }

        [Fact]
        public void EachCatalogueBecomesATrackListModel()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<FeaturedList><Catalogue><CatNo>C1</CatNo><DiscTitle>Blue Train</DiscTitle><CoverName>c1.jpg</CoverName></Catalogue>"
                + "<Catalogue><CatNo>C2</CatNo><DiscTitle>Kind of Blue</DiscTitle><CoverName>c2.jpg</CoverName></Catalogue></FeaturedList>");
            // Each cover becomes CENTRAL_REPO joined to the cover name, so "/repo" and "c1.jpg"
            // give "/repo/c1.jpg".
            Globals.CENTRAL_REPO = "/repo";

            Load(path);

            Assert.Collection(Globals.FeaturedAdditionsData,
                t => Assert.Equal(("C1", "Blue Train", "/repo/c1.jpg"), (t.Id, t.Title, t.AlbumCover)),
                t => Assert.Equal(("C2", "Kind of Blue", "/repo/c2.jpg"), (t.Id, t.Title, t.AlbumCover)));
        }

        [Fact]
        public void AnEmptyUrlAMissingFileOrMalformedXmlLeavesAnEmptyList()
        {
            Load("");
            Assert.Empty(Globals.FeaturedAdditionsData);

            Load(Path.Combine(Path.GetTempPath(), "no-such-featured-list.xml"));
            Assert.Empty(Globals.FeaturedAdditionsData);

            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<FeaturedList><Catalogue><CatNo>C1</Cat");
            Load(path);
            Assert.Empty(Globals.FeaturedAdditionsData);
        }
    }
}
