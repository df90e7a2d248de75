/*
 * Holds the application's shared mutable state as public static fields: configuration URLs and
 * paths, page sizes, UI and playback flags, cached lists with their expiration times, and
 * analytics event names. Any code can read or write these fields, so a change made on one screen
 * is visible everywhere, and nothing here coordinates access across threads. Numeric settings and
 * URLs start at zero or empty, so code that depends on them must run after they are assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace NortaVex
{
    public class Globals
    {
        /// <summary>
        /// The integer values 0 through 4 are fixed explicitly. The Description attribute is
        /// metadata that can be read only through reflection; ToString returns the member name, for
        /// example "Others".
        /// </summary>
        public enum MenuButton
        {
            [Description("Home")] Home = 0,
            [Description("Browse")] Browse = 1,
            [Description("Search")] Search = 2,
            [Description("Playlists")] Playlists = 3,
            [Description("Others")] Others = 4
        };

        /// <summary>
        /// Starts as Home, because an unassigned enum field holds 0.
        /// </summary>
        public static MenuButton LastActiveMenu;
        public static bool IsFreeUser;

        /// <summary>
        /// Both image paths are fragments with a leading and a trailing slash, so they fit between
        /// a host part and a file name without extra separators.
        /// </summary>
        public static string CDN_IMAGES_HI = "/sharedfiles/images/cds/hires/";
        public static string CDN_IMAGES_LOW = "/sharedfiles/images/cds/others/";
        public static string Free_Prefix = "/Free";
        public static string Free_AccessKey = "YOUR_ACCESS_KEY";
        public static string Free_SecretKey = "YOUR_SECRET_KEY";

        public static string LastViewController = "";
        /// <summary>
        /// Stays null until a session is assigned, so readers must check for null before
        /// dereferencing it.
        /// </summary>
        public static SessionModel session = null;
        public static int iPlayNumber = 0;

        public static string API_URL = "";
        public static string CENTRAL_REPO = "";
        public static string AboutNMLURL = "";
        public static string FAQURL = "";
        public static string PrivacyPolicyURL = "";
        public static string TermsOfUseURL = "";
        /// <summary>
        /// While this is empty, DataHelper.DeserializeXMLFileToObject returns default at once, and
        /// GetFeaturedAdditionsData therefore stores an empty list.
        /// </summary>
        public static string FeaturedAdditionsURL = "";
        /// <summary>
        /// Unlike the URL fields above, this has a non-empty default, which is a relative path
        /// rather than a full URL.
        /// </summary>
        public static string FeaturedAdditionsOffline = "/xml/FeaturedNewAdditions.xml";

        public static string SupportEmail = "";

        /// <summary>
        /// All paging limits start at 0 and hold no usable value until they are configured.
        /// </summary>
        public static int MaxRecords = 0;
        public static int PerPage = 0;
        public static int MaxRecords_Category = 0;
        public static int PerPage_Category = 0;

        public static int MaxRecords_Recent = 0;
        public static int PerPage_Recent = 0;

        public static int PerPage_Search = 0;

        public static float Seek_Rate = 0;

        /// <summary>
        /// Both day counts start at 0; the texts in Messages that mention 30 days are literal and
        /// do not read this value.
        /// </summary>
        public static int AboutToExpireWarningDays = 0;
        public static int OfflineContentExpirationDays = 0;

        //OFFLINE LIST
        public static bool IfSessionExpired = false;

        public static bool isShowPlayingFooter = false;
        public static bool isPlayListShuffle = false;
        public static bool isPlayListLoop = false;
        public static bool isAudioPlaying = false;

        public static bool IsFirstTimeGreeting = true;
        public static bool ShowLastView = true;
        public static bool NetworkBroken = false;
        public static bool NormalHeader = true;

        public static bool SubscriptionAboutToExpireWarning = false;
        public static bool StudentStaleWarning = false;
        public static bool HandlingOnError = false;
        public static bool LastPlaySong = false;

        public static bool ShowUpdateToNewVersion = true;

        //RECENT ADDITION LIST
        public static List<TrackListModel> RecentAdditionsData;
        /// <summary>
        /// An unassigned DateTime holds DateTime.MinValue, so any comparison with the current time
        /// treats the cached list as expired until a real time is stored.
        /// </summary>
        public static DateTime RecentAdditionsDataExpiration;

        //FEATURED ADDITION LIST
        public static List<TrackListModel> FeaturedAdditionsData;
        /// <summary>
        /// DataHelper.GetFeaturedAdditionsData replaces FeaturedAdditionsData but leaves this value
        /// unchanged.
        /// </summary>
        public static DateTime FeaturedAdditionsDataExpiration;

        //ANALYTICS EVENTS
        public static string MainView = "Main View";
        public static string CreateAccount = "Create Account";
        public static string SignUp = "SignUp";

        //ANALYTICS API EVENTS
        public static string LogOutAPI = "Logout API";
        public static string ResetPWD1 = "Reset Password1";
        public static string ResetPWD2 = "Reset Password2";
        public static string ResetPWDAPI = "Reset Pwd API";
        public static string ExtendAPI = "Extend API";
        public static string RestRequestIPAuthAPI = "RestRequest IPAuth API";
        public static string RestRequestLoginAPI = "RestRequest Login API";
        public static string RestRequestSignUpAPI = "RestRequest SignUp API";
        public static string RestRequestActivateCodeAPI = "RestRequest ActivateCode API";
        public static string GetFolderAPI = "GetFolder API";
        public static string GetFolderListAPI = "GetFolder List API";
        public static string CreateFolderAPI = "Create Folder API";
        public static string CreatePlaylistFolderAPI = "Create Playlist Folder API";
        public static string CreateUserAPI = "Create User API";
        public static string ActivateUserAPI = "Activate User API";
        public static string CreateStreamingLogAPI = "Create Streaming Log API";
        public static string GetPlayListAPI = "GetPlayList API";
        public static string GetPlaylistOptionAPI = "Get Playlist Options API";
        public static string UpdatePlayListAPI = "Update PlayList API";
        public static string AddFolderAPI = "Add Folder API";
        /// <summary>
        /// This label does not follow the "... API" pattern of its neighbours.
        /// </summary>
        public static string CheckUserRightAPI = "Option call to check user permission";
        public static string SearchResultAPI = "Search Result API";
        public static string DeleteFolderAPI = "Delete Folder API";
        public static string RenameFolderAPI = "Rename Folder API";
        public static string GetAlbumAPI = "Get Album API";
        public static string GetRecentAdditionsAPI = "Get Recent Additions API";
        public static string RenamePlayerListAPI = "Rename Playlist API";
        public static string DeletePlayerListAPI = "Delete Playlist API";
    }
}
