/*
 * Caches one SharedPreferences handle and offers string get, set and remove operations on it; each
 * write opens its own editor and commits it straight away.
 */
using Android.App;
using Android.Content;

namespace NortaVex.Droid
{
	/// <summary>
	/// Reads and writes strings in the private "PELTENIXSetting" preferences file.
	/// </summary>
	public class AndroidUserDefaultSetting
	{
		static ISharedPreferences settings;
        /// <summary>
        /// Opened on first access and reused on every later access.
        /// </summary>
        public static ISharedPreferences SharedSettings {
            get {
                if(settings==null)
                    settings = Application.Context.GetSharedPreferences("PELTENIXSetting", FileCreationMode.Private);
                return settings;
            }
        }

		public AndroidUserDefaultSetting ()
		{
		}
        public static void SetDefaultPath(string keyName,string keyValue) {
            var editor = SharedSettings.Edit();
            editor.PutString(keyName, keyValue);
            // Commit writes synchronously on the calling thread.
            editor.Commit();
        }
        public static string GetUserDefault(string keyName) {
            // A missing key returns an empty string, so an absent key and a stored empty value
            // look the same.
            return SharedSettings.GetString(keyName, "");
        }
        /// <summary>
        /// Performs the same lookup as GetUserDefault("UserName").
        /// </summary>
        public static string GetUserName() {
            return SharedSettings.GetString("UserName", "");
        }

		public static void RemoveUserDefault(string keyName) {
			var editor = SharedSettings.Edit();
			editor.Remove(keyName);
			editor.Commit();
		}
		/// <summary>
		/// Clears twenty fixed playback, navigation and account keys, with one commit each; any key
		/// not listed here is kept.
		/// </summary>
		public static void RemoveAllUserDefault() {
			RemoveUserDefault("CurrentAlbumInfo");
			RemoveUserDefault("CurrentBitRate");
			RemoveUserDefault("CurrentPlayingTrack");
			RemoveUserDefault("CurrentPlayingList");
			RemoveUserDefault("CurrentPlaylistTab");
			RemoveUserDefault("CurrentTrackGroup");
			RemoveUserDefault("isAudioPlaying");
			RemoveUserDefault("isPlayListLoop");
			RemoveUserDefault("isPlayListShuffle");
			RemoveUserDefault("LastActiveMenu");
			RemoveUserDefault("LastAutoPlayTrack");
			RemoveUserDefault("LastCatalogueID");
			RemoveUserDefault("LastContentURL");
			RemoveUserDefault("LastContentTitle");
			RemoveUserDefault("LastLoadedCategory");
			RemoveUserDefault("LastViewController");
			RemoveUserDefault("MemberName");
			RemoveUserDefault("SearchBarText");
			RemoveUserDefault("SubscriberCategory");
			RemoveUserDefault("UserName");
		}

	}
}
