namespace NortaVex.Droid
{
    /// <summary>
    /// The player shown at the foot of the screens, bound to the track that plays.
    /// </summary>
    public class FooterPlayerView
    {
        public TrackViewModel CurrentTrack { get; set; }
    }
}
