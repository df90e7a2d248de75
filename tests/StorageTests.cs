/*
 * Checks the settings store and the session store in the app's private data. Settings are plain
 * key and value pairs read back as empty strings when absent. Sessions are written to a file by
 * AddCredential and loaded by CreateStore, so several tests reload the store to prove that the
 * data reached the file. Globals.IsFreeUser is static and changes what saving and removing do, so
 * each test that sets it restores it in a finally block.
 */
using System.IO;
using System.Reflection;
using Android.App;
using NortaVex.Droid;
using Xunit;

namespace NortaVex.Tests
{
    public class StorageTests
    {
        /// <summary>
        /// All eleven fields are set so the order of the read-back array can be checked. The user
        /// name passed to AddCredential comes back between MemberName and SubscriberCategory.
        /// </summary>
        static SessionModel Session() => new SessionModel
        {
            AccessKey = "AK", SecretKey = "SK", Window = "30", Subscriber = "true",
            SubscriptionExpires = "2027-01-31 10:30:00", StreamingType = "HLS", BitRate = "320",
            MemberName = "Anna Lind", SubscriberCategory = "Student", AutoRenew = "false"
        };

        [Fact]
        public void SettingIsReadBackAndAKeyNeverSetGivesEmpty()
        {
            TestHost.Start();

            AndroidUserDefaultSetting.SetDefaultPath("UserName", "anna");

            Assert.Equal("anna", AndroidUserDefaultSetting.GetUserName());
            Assert.Equal("anna", AndroidUserDefaultSetting.GetUserDefault("UserName"));
            // A key that was never written reads back as "", not null.
            Assert.Equal("", AndroidUserDefaultSetting.GetUserDefault("NeverSet"));
        }

        [Fact]
        public void RemoveAllUserDefaultRemovesTheKeysItListsAndKeepsTheOthers()
        {
            TestHost.Start();
            AndroidUserDefaultSetting.SetDefaultPath("LastCatalogueID", "CAT-1");
            AndroidUserDefaultSetting.SetDefaultPath("Theme", "dark");
            AndroidUserDefaultSetting.SetDefaultPath("Volume", "7");

            // RemoveUserDefault drops one key and leaves the rest.
            AndroidUserDefaultSetting.RemoveUserDefault("Volume");
            Assert.Equal("", AndroidUserDefaultSetting.GetUserDefault("Volume"));
            Assert.Equal("dark", AndroidUserDefaultSetting.GetUserDefault("Theme"));

            // RemoveAllUserDefault clears LastCatalogueID but leaves Theme, so it removes only the
            // keys it names.
            AndroidUserDefaultSetting.RemoveAllUserDefault();
            Assert.Equal("", AndroidUserDefaultSetting.GetUserDefault("LastCatalogueID"));
            Assert.Equal("dark", AndroidUserDefaultSetting.GetUserDefault("Theme"));
        }

        [Fact]
        public void SessionIsSavedFromAFirstStartAndReadBackWhenTheStoreIsLoadedAgain()
        {
            TestHost.Start();
            // Deleting the sessions file makes CreateStore start empty within this run's data
            // folder, whatever earlier tests saved.
            File.Delete(Path.Combine(Application.Context.FilesDir.AbsolutePath, "PELTENIX.Sessions"));
            AndroidKeyChainUtility.CreateStore();
            Assert.Empty(AndroidKeyChainUtility.GetSavedCredential());

            AndroidKeyChainUtility.AddCredential("anna", Session());
            // Loading the store again reads it back from the file, so the assertion below tests
            // what was saved, not only what is held in memory.
            AndroidKeyChainUtility.CreateStore();

            // The expiry comes back with underscores where the colons were.
            Assert.Equal(new[] { "AK", "SK", "30", "true", "2027-01-31 10_30_00", "HLS", "320", "Anna Lind", "anna", "Student", "false" },
                AndroidKeyChainUtility.GetSavedCredential());
        }

        [Fact]
        public void RemoveCredentialDeletesTheSessionButLeavesAFreeUsersSession()
        {
            TestHost.Start();
            AndroidKeyChainUtility.AddCredential("anna", Session());
            try
            {
                // With the free-user flag set, RemoveCredential keeps the session, and all eleven
                // values are still there. The finally block resets the static flag so later tests
                // see a paying user.
                Globals.IsFreeUser = true;
                AndroidKeyChainUtility.RemoveCredential();
                Assert.Equal(11, AndroidKeyChainUtility.GetSavedCredential().Length);
            }
            finally
            {
                Globals.IsFreeUser = false;
            }

            // With the flag cleared, removal deletes the session, and reloading shows it is gone
            // from the file too.
            AndroidKeyChainUtility.RemoveCredential();
            AndroidKeyChainUtility.CreateStore();
            Assert.Empty(AndroidKeyChainUtility.GetSavedCredential());
        }

        [Fact]
        public void AFreeUsersSessionIsSavedWhenNoStoreIsLoadedYet()
        {
            TestHost.Start();
            File.Delete(Path.Combine(Application.Context.FilesDir.AbsolutePath, "PELTENIX.Sessions"));
            // As at a fresh start of the app, no store is in memory yet.
            typeof(AndroidKeyChainUtility).GetField("ks", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            try
            {
                Globals.IsFreeUser = true;
                // Even with no store in memory, a free user's session must reach the file. The
                // reload below reads it back.
                AndroidKeyChainUtility.AddCredential("anna", Session());
            }
            finally
            {
                Globals.IsFreeUser = false;
            }

            AndroidKeyChainUtility.CreateStore();
            Assert.Equal(11, AndroidKeyChainUtility.GetSavedCredential().Length);
        }
    }
}
