namespace NortaVex.Droid
{
    /// <summary>
    /// A track of a list; its Audio's Resource is the track's path on the server, or the path of
    /// the downloaded file.
    /// </summary>
    public class TrackGroupList
    {
        public ResourcesModel Audio { get; set; }
    }

    public class ResourcesModel
    {
        public string Resource { get; set; }
    }
}
