/*
 * The id, title and cover path of a list, filled from featured catalogues.
 */
namespace NortaVex
{
    public class TrackListModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string AlbumCover { get; set; }
    }
}
