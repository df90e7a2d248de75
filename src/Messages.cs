/*
 * Holds user-facing texts as public static fields: alert titles and bodies, validation prompts,
 * empty-state labels, menu entries and format templates. Single strings are shown as they are. The
 * string arrays group related texts that callers pick by index, so element order is part of their
 * contract, and inserting an element shifts every later index. Some entries carry {0} placeholders
 * for string.Format. The fields are not readonly, so any code can replace a message at runtime.
 */
using System;
namespace NortaVex
{
    public static class Messages
    {
        //GENERIC ALERTS
        public static string Album_NoAlbumInfoFound = "Details of this album are not available this time.";
        public static string Playlist_NoPlaylistInfoFound = "Details of this playlist are not available this time.";

        /// <summary>
        /// There is one subject per platform; the Android text is the separate field below.
        /// </summary>
        public static string Email_Subject = "SELBERIO Jazz iOS Applicaton";
        public static string Email_Subject_Android = "SELBERIO Jazz Android Application";

        //VALIDATION
        public static string Val_title = "Error";
        /// <summary>
        /// These texts cover missing or malformed form input, such as an empty username, mismatched
        /// passwords or an over-long name.
        /// </summary>
        public static string Val_NoUserName = "Please enter username.";
        public static string Val_NoEmail = "Please enter email address.";
        public static string Val_NoPassword = "Please enter a password.";
        public static string Val_PwdNotMatch = "Passwords don't match.";
        public static string Val_IncorrectPassword = "Invalid password. Please try again.";
        public static string Val_InvalidEmail = "Please enter a valid email address.";
        public static string Val_NoActivationCode = "Please enter activation code.";
        public static string Val_NameTooLong = "Name too long. Please try again.";
        public static string Val_NoFirstName = "Please enter first name.";
        public static string Val_NoLastName = "Please enter last name.";
        public static string Val_NoNameCreateFolder = "Please enter the Folder Name.";
        public static string Val_NoNameCreatePlaylist = "Please enter the Playlist Name.";
        public static string Val_NoMailClient = "Unable to send email.";

        //API MESSAGES
        public static string API_title = "We're sorry";
        public static string API_TurnAway_title = "Oh No!";
        public static string API_StudentLogin_Stale = "Your SELBERIO Jazz App access has been deactivated. Please login via your institution’s proxy to reactivate your account.";
        public static string API_Login_Forbidden = "The maximum number of connections has been reached for your account. Please log out of any existing sessions, or contact your account administrator.";
        /// <summary>
        /// Built from three sentences joined with Environment.NewLine, so its line breaks follow
        /// the platform newline, whereas other messages here embed "\n" directly. As a static field
        /// initializer, the concatenation runs once, when the class is initialized.
        /// </summary>
        public static string API_Login_Unauthorized =
            "Login failed!" + System.Environment.NewLine + 
            "Please make sure that you type in your Username and Password correctly." + System.Environment.NewLine + 
            "To further enhance our system security, passwords are now case-sensitive. In case you are unable to login, please click \"Forgot Password?\" below or contact our customer service at customer.service@fenvirel.com for assistance."
            ;
        public static string API_Login_OtherErr = "Login failed for unknown reason.  Please try again.";
        public static string API_InvalidActCode = "Please enter valid activation code.";
        public static string API_UserExists = "Username or email address already exists.";
        public static string API_NoNewMusic = "Album browsing temporarily unavailable.";
        public static string API_NoTracksFound = "No tracks available at this time.";
        public static string API_NoAlbumInfoFound = "Details of this album are not available at this time.";
        public static string API_NoPlayList = "No available playlist found.";
        public static string API_FailToCreatePlaylistType = "Playlist creation failed.";
        public static string API_FailToResetPwd = "Not a valid username/email. Please try again.";
        public static string API_FailToAddFolder = "Failed to add a new folder. Please try again.";
        public static string API_FailToRenameFolder = "Failed to rename this folder. Please try again.";
        public static string API_FailToDeleteFolder = "Failed to delete this folder. Please try again.";
        public static string API_FailToAddPlaylist = "Failed to add a new playlist. Please try again.";
        public static string API_FailToRenamePlaylist = "Failed to rename this playlist. Please try again.";
        public static string API_FailToDeletePlaylist = "Failed to delete this playlist. Please try again.";
        /// <summary>
        /// Each numeric suffix in these names has its own text, and API_CreateUser_OtherErr holds a
        /// generic text.
        /// </summary>
        public static string API_CreateUser_400 = "Email already registered.";
        public static string API_CreateUser_403 = "Trying to create student account - not allowed to.";
        public static string API_CreateUser_OtherErr = "We're sorry! Something went wrong. Please try again.";

        //GENERAL
        public static string Gen_title = "Notice";
        public static string Gen_NoNetwork_Init = "Unable to connect to the internet.";
        public static string Gen_Failure = "Your request could not be completed at this time. Please check your network connection and retry.";
        public static string Gen_SucResetPWD = "Please check your email to reset your password.";
        public static string Gen_SucCreateAccount = "Please check your email to confirm your account.";
        public static string Gen_ResetPWDInstruction = "Enter your email address linked to your SELBERIO Jazz account. You will receive an email with your username and a link to reset your password.";
        public static string Gen_ResetPWDTitle = "Password Reset";
        public static string Gen_ActivationTitle = "Verify Your Subscription";
        public static string Gen_ActivationInstruction = "If you are a member of an institution subscriber, please obtain an Activation Code from your institution, probably through your library website.";
        /// <summary>
        /// Three elements in display order: a heading, a body with "\n\n" paragraph breaks, and a
        /// closing line.
        /// </summary>
        public static string[] Gen_PreviewSELBERIO = { "Welcome to Fenvirel Music Library's \"Preview SELBERIO Jazz\" Section!", "Here you will be able to view the SELBERIO Jazz catalogue and learn more about the service.\n\nYou will also be able to listen to albums preselected for preview users.", "ENJOY!" };
        public static string Gen_PreviewSELBERIO_Title = "Preview SELBERIO Jazz Notice";
        public static string Gen_PreviewSELBERIO_CannotPlay = "Log in or subscribe to experience all that SELBERIO Jazz has to offer!";

        public static string Err_NoAudio = "We apologize. This track is currently unavailable.";

        //PLAYLIST MANAGER
        public static string M_MyList = "My Playlists";
        /// <summary>
        /// All three empty-state labels are upper case; match that style when adding new ones.
        /// </summary>
        public static string Emt_Folder = "NO PLAYLISTS CREATED YET";
        public static string Emt_Playlist = "NO TRACKS ADDED YET";
        public static string Emt_Type = "NO FOLDERS CREATED YET";

        /// <summary>
        /// Only this text states that deleting a folder removes its playlists; the string itself
        /// performs nothing.
        /// </summary>
        public static string Confirm_delete_folder = "Are you sure you want to delete this playlist folder? Doing so will delete every playlist contained within.";
        public static string Confirm_delete_playlist = "Are you sure you want to delete this playlist?";
        public static string Confirm_delete_track = "Are you sure you want to delete this track from this playlist?";

        public static string Prom_New_Folder = "Folder Name";
        public static string Prom_Rename_Folder = "Rename Folder";

        public static string Prom_New_Playlist = "Playlist Name";
        public static string Prom_Rename_Playlist = "Rename Playlist";

        /// <summary>
        /// The password prompt is a pair: this title and the body text that follows.
        /// </summary>
        public static string Prom_Password_Playlist = "Playlist Folder Password";
        public static string Prom_Password_Playlist_Message = "You are trying to access a secured playlist folder. Please enter the password.";

        /// <summary>
        /// These confirmations pair success and failure texts only for tracks; folder and playlist
        /// actions have success texts only.
        /// </summary>
        public static string prom_delete_folder = "Folder deleted";
        public static string prom_delete_playlist = "Playlist deleted";
        public static string prom_delete_track = "Track was deleted";
        public static string prom_delete_track_failed = "Track not deleted. Please try again.";
        public static string prom_add_track = "Track added to playlist";
        public static string prom_add_track_failed = "Track not added to playlist. Please try again.";
        public static string prom_add_folder = "Folder Added";
        public static string prom_add_playlist = "Playlist Added";

        public static string prom_AutoLogin = "It looks like your session expired. Please log in again.";

        //SEARCH
        public static string Search_IntroTitle = "Search SELBERIO Jazz";
        public static string Search_IntroDescription = "Enter keyword, album/work title, composer, artist, label name etc.";
        public static string Search_EmptyResultTitle = "Empty Search Result";
        /// <summary>
        /// Element 0 is the heading "Suggestions:", and the remaining elements are individual
        /// suggestion lines.
        /// </summary>
        public static string[] Search_EmptyResultDescription = { "Suggestions:", "Make sure all words are spelled correctly.", "Try different keywords." };

        /// <summary>
        /// Four entries with "Cancel" last, so index 3 means cancel; inserting an item before it
        /// moves that index.
        /// </summary>
        public static string[] Track_MenuList = { "Add to Play Queue", "Download for Offline Streaming", "Add to Playlist", "Cancel" };

        //ONLINE PLAYLIST
        public static string Playlist_TabNotFound = "Playlist Tab not found.";
        public static string Playlist_TabEmpty = "No Playlist Tabs added yet.";
        public static string Playlist_TabEmptyTitle = "Empty Playlist Tab.";
        public static string Playlist_FolderNotFound = "Folder not found.";
        public static string Playlist_FolderEmpty = "No Playlist Folders added yet.";
        public static string Playlist_FolderEmptyTitle = "Empty Playlist Folder.";
        public static string Playlist_PlaylistNotFound = "Playlist not found.";
        public static string Playlist_PlaylistEmpty = "No Playlists created yet.";
        public static string Playlist_PlaylistEmptyTitle = "Empty Playlist.";
        public static string Playlist_TrackNotFound = "Playlist Track not found.";
        public static string Playlist_TrackEmpty = "No Tracks added yet.";
        /// <summary>
        /// Both menus use index 0 for rename and index 1 for delete.
        /// </summary>
        public static string[] Playlist_FolderMenuList = { "Rename Folder", "Delete Folder" };
        public static string[] Playlist_ListMenuList = { "Rename Playlist", "Delete Playlist" };
        /// <summary>
        /// Six actions; indexes 4 and 5 are the offline counterparts of the view actions at indexes
        /// 2 and 3.
        /// </summary>
        public static string[] Playlist_ViewMenuList = { "Add to Playlist", "Delete from Playlist", "View Playlist", "View Album", "View Offline Playlist", "View Offline Album" };
        /// <summary>
        /// Index 0 is a cancellation title, index 1 covers a playlist with no tracks, and index 2
        /// is a generic failure text.
        /// </summary>
        public static string[] AddToPlaylist_Messages = { "Add To Playlist Cancelled", "The selected playlist does not contain any track.", "An unknown error occured while processing your request. Please try again." };

        //Audio Settings
        public static string[] AudioSettings_MenuListValue = {"320", "128", "064"};
        public static string[] AudioSettings_MenuListText = { "Premium", "Standard", "Low Bandwidth" };
        public static string[] AudioSettings_Description = { "Premium is equivalent to 320 kbit/s.", "Standard is equivalent to 128 kbit/s", "Low Bandwidth is approximately 64 kbit/s." };
        /// <summary>
        /// Element 0 has a {0} slot. Formatting it with AudioSettings_MenuListText[0] gives "You
        /// have not subscribed to Premium Quality. ...". Element 1 has no placeholder.
        /// </summary>
        public static string[] AudioSettings_AlertMessage = { "You have not subscribed to {0} Quality. Please upgrade your subscription to enable this option.", "Please contact your institution / librarian and propose an upgrade to enable this option." };

        //Subscription/Expiration
        public static string API_Login_SubscriptionExpired = "Your subscription has expired. Please renew to access SELBERIO Jazz content.";
        /// <summary>
        /// Element 0 is a greeting. Element 1 reads "will expire {0}." and element 2 reads "will
        /// expire in {0}.", so element 1 suits a value such as "today" and element 2 a span such as
        /// "5 days".
        /// </summary>
        public static string[] Subscription_AboutToExpire = { "Welcome to Fenvirel Music Library Jazz!", "Your subscription will expire {0}.\n\nPlease renew your subscription to continue enjoying SELBERIO Jazz.", "Your subscription will expire in {0}.\n\nPlease renew your subscription to continue enjoying SELBERIO Jazz." };

        /// <summary>
        /// Two elements, a greeting followed by the body, with no placeholders.
        /// </summary>
        public static string[] Student_AboutToStale = { "Welcome to Fenvirel Music Library Jazz!", "In one month your SELBERIO Jazz App access will be deactivated. Please login to your playlist account via your institution’s proxy to reactivate your account." };

        //Recently Played
        public static string RecentlyPlayed_Empty = "No recently played data.";
        public static string RecentlyPlayed_EmptyTitle = "Empty List.";
        /// <summary>
        /// Four texts in step order: the confirmation question, the progress text, the success text
        /// and the failure text.
        /// </summary>
        public static string[] RecentlyPlayed_DeleteMessages = { "Are you sure you want to clear your recently played data?", "Clearing Recently Played data...", "Recently Played data cleared.", "Failed to clear recently played data. Please try again." };

        //Offline Mode
        public static string[] OfflineMode_Messages = { "Offline Mode", "The content of this page is not available while you're offline. Please connect to the internet and try again." };
        /// <summary>
        /// Five entries: confirm, progress, complete, error, and the case where the content has no
        /// tracks.
        /// </summary>
        public static string[] OfflineMode_DownloadMessages = { "Confirm Download for Offline Streaming?", "Please wait while the download is on-going. This will take a while.", "Download Complete!", "An unknown error occured during download. Please try again.", "The selected content does not contain any track." };
        /// <summary>
        /// The delete array mirrors the first four download entries index for index; the cancel
        /// title is this separate field.
        /// </summary>
        public static string OfflineMode_DeleteTitle_Cancel = "Delete Cancelled";
        public static string[] OfflineMode_DeleteMessages = { "Confirm Delete from Offline Streaming?", "Please wait while the delete is on-going. This will take a while.", "Content Deleted", "An unknown error occured during delete. Please try again." };

        //Offline Content
        public static string Download_AlbumExist = "This album already exists in your Offline Content. Would you like to update it?";
        public static string Download_PlaylistExist = "This playlist already exists in your Offline Content. Would you like to update it?";
        public static string Download_TrackExist = "This track already exists in your Offline Content. Would you like to overwrite it?";
        public static string Download_NoEnoughSpace = "There is not enough storage available.";

        /// <summary>
        /// Each array holds the body, a hint and the title, in that order. The title comes last
        /// here, unlike most arrays above, where a title comes first. The "30 days" is literal text
        /// and does not follow Globals.OfflineContentExpirationDays.
        /// </summary>
        public static string[] OfflineContent_PlaylistEmpty = { "There is no playlist downloaded for offline streaming", "You may download playlists for offline streaming. Downloaded contents will be available for 30 days.", "Empty Offline Playlist" };
        public static string[] OfflineContent_AlbumEmpty = { "There is no album downloaded for offline streaming", "You may download catalogues for offline streaming. Downloaded contents will be available for 30 days.", "Empty Offline Album" };

        /// <summary>
        /// These menus put the action at index 0 and "Cancel" at index 1.
        /// </summary>
        public static string[] OfflineAlbum_MenuList = { "Delete Album", "Cancel" };
        public static string[] OfflineAlbumTrack_MenuList = { "Delete Track", "Cancel" };
        public static string[] OfflinePlaylist_MenuList = { "Delete Playlist", "Cancel" };
        public static string[] OfflinePlaylistTrack_MenuList = { "Delete Playlist Track", "Cancel" };

        public static string OfflineContent_TrackCorrupted = "The audio file is corrupted. Please try to download the track again.";

        /// <summary>
        /// A single-element array, so its only valid index is 0.
        /// </summary>
        public static string[] NewVersionNotificationMessages = { "Get the latest version of the app." };
    }
}
