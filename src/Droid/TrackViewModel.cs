/*
 * Holds Android view models: TrackViewModel resolves a track's audio resource to a playable
 * address, either a local file inside the offline library or a signed, expiring API URL built from
 * the session keys, while the other classes hold display data.
 */
using System;
using System.Linq;
using System.Web;

namespace NortaVex.Droid
{
    public class TrackViewModel : TrackGroupList
    {
		public int AudioPosition { get; set; }
		public FooterPlayerView viewPlayerFooter
		{
			get
			{
				// Each read creates a new footer view bound to this track.
				return new FooterPlayerView
				{
					CurrentTrack = this
				};
			}
		}

		public string UrlStream
		{
			get
			{
				if (Audio != null && !string.IsNullOrEmpty(Audio.Resource))
				{
                    // Offline paths never fall back to the server; a missing file yields null.
                    if (Audio.Resource.Contains(OfflineHelper.GetLibraryPath()))
                    {
                        if (System.IO.File.Exists(Audio.Resource))
                            return Audio.Resource;
                        return null;
                    }
                    // Expiry is one day after now.
                    int epoch = AndroidAPISigningHelper.ToInt(DateTime.UtcNow.AddDays(1));
                    // Signed text is "GET", two empty fields, the expiry and the resource, joined
                    // by newlines.
                    string stringToSign = string.Format("{0}\n\n\n{1}\n{2}", "GET", epoch.ToString(), Audio.Resource);
                    string signature = AndroidAPISigningHelper.GenerateSignature(stringToSign, Globals.session.SecretKey);

                    // The signature is URL-encoded so it survives as a query value.
                    string queryString = string.Format("?NXSAccessKeyID={0}&Expires={1}&Signature={2}", Globals.session.AccessKey, epoch.ToString(), HttpUtility.UrlEncode(signature));
                    return Globals.API_URL + Audio.Resource + queryString;
                }
                // No audio or an empty resource yields null.
                return null;
			}
		}
    }

    public class PlaylistViewModel : ResourcesModel
    {
		public string MainArtwork { get; set; }
    }

	public class AudioSettingsItem
	{
		public bool EnabledItem { get; set; }
		public bool SelectedItem { get; set; }
		public string ItemText { get; set; }
		public string ItemDescription { get; set; }
	}
}
