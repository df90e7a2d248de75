/*
 * Keeps one saved session record in a Java KeyStore that is persisted to a private app file.
 * AddCredential packs the session fields into a colon-separated string, stores it as a raw secret
 * key under the "-PELTENIX" alias and saves the store; GetSavedCredential reads it back and splits
 * it; RemoveCredential deletes it. The store, its protection and the context are static, created
 * lazily through CreateStore, and reads and writes of the file go through fileLock.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.IO;
using Java.Security;
using Javax.Crypto;
using Object = Java.Lang.Object;

namespace NortaVex.Droid
{
	public class AndroidKeyChainUtility
	{
		static Context context;
		static KeyStore ks;
		static KeyStore.PasswordProtection prot;

		const string FileName = "PELTENIX.Sessions";
		static readonly char[] _Password = null;

		/// <summary>
		/// Serialises the file read in CreateStore and the file write in _Save, so a save cannot
		/// overlap a load.
		/// </summary>
		static readonly object fileLock = new object ();

		/// <summary>
		/// Wraps a string's UTF-8 bytes as a raw secret key so the KeyStore can hold arbitrary
		/// text; Algorithm and Format both report RAW.
		/// </summary>
		class SecretAccount : Object, ISecretKey
		{
			byte[] bytes;

			public SecretAccount (string account)
			{
				bytes = System.Text.Encoding.UTF8.GetBytes (account);
			}

			public byte[] GetEncoded ()
			{
				return bytes;
			}

			public string Algorithm {
				get {
					return "RAW";
				}
			}

			public string Format {
				get {
					return "RAW";
				}
			}
		}

		public AndroidKeyChainUtility ()
		{
		}
		/// <summary>
		/// Builds a new store of the platform default type and loads it from the private file;
		/// calling this again replaces ks with what is on disk.
		/// </summary>
		public static void CreateStore(){
			context = Application.Context;

			ks = KeyStore.GetInstance (KeyStore.DefaultType);
			prot = new KeyStore.PasswordProtection (_Password);
			try {
				lock (fileLock) {
					// OpenFileInput raises Java.IO.FileNotFoundException when the file does not
					// exist, and the catch below turns that into an empty store.
					using (var s = context.OpenFileInput (FileName)) {
						ks.Load (s, _Password);
					}
				}
			} catch (FileNotFoundException) {
				// This is fine, maybe first time load
				LoadEmptyKeyStore (_Password);
			}
		}
		/// <summary>
		/// Returns the saved fields, or an empty array when there is no entry or any exception
		/// occurs. The result depends on the last alias enumerated: a later alias that does not end
		/// in "-PELTENIX" resets it to empty.
		/// </summary>
		public static string[] GetSavedCredential(){
			string[] cred = new string[0];
			try{
				if (ks == null)
					CreateStore ();
				var alias=MakeAlias ("PELTENIX");
			    var aliases=ks.Aliases();
                while(aliases.HasMoreElements)
                {
                    var currentAlias=  aliases.NextElement().ToString();

                    if (currentAlias.EndsWith(alias))
                    {
                        if (ks.GetEntry(currentAlias, prot) is KeyStore.SecretKeyEntry entry)
                        {
                            byte[] account = entry.SecretKey.GetEncoded();
                            // For a string written by AddCredential, index 0 is AccessKey, index 8
                            // is UserName and index 10 is AutoRenew.
                            cred = System.Text.Encoding.UTF8.GetString(account).Split(':');
                        }
                        else
                        {
                            cred = new string[0];
                        }
                    }
                    else{
                        cred = new string[0];
                    }


                }
			    return cred;
			}
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                cred = new string[0];
            }
            return cred;
		}
		/// <summary>
		/// Does nothing for free users; for other users it deletes the entry and rewrites the file,
		/// and any exception is logged and swallowed.
		/// </summary>
		public static void RemoveCredential(){
            try
            {
                if (!Globals.IsFreeUser)
                {
                    if (ks == null)
                        CreateStore();


                    var alias = MakeAlias("PELTENIX");

                    ks.DeleteEntry(alias);

                    _Save();
                }
             
			}
			catch(Exception e) {
			    System.Console.WriteLine(e.Message);

			}
		}

		public static void AddCredential(string UserName, SessionModel currentsession){
			RemoveCredential ();

			var alias = MakeAlias ("PELTENIX");

			// Fields are joined in a fixed order that readers index into. Colons in
			// SubscriptionExpires become underscores, for example "10:30" becomes "10_30", so that
			// splitting on ':' keeps the field count.
			var entry = 
				new KeyStore.SecretKeyEntry (
					new SecretAccount (currentsession.AccessKey +":"+
						currentsession.SecretKey +":" +
						currentsession.Window+":"+
				          currentsession.Subscriber+":"+
				          currentsession.SubscriptionExpires.Replace(":","_")+":"+
                            currentsession.StreamingType+":"+
                            currentsession.BitRate+":"+
                            currentsession.MemberName+":"+
				          UserName+
				          ":"+currentsession.SubscriberCategory+":"+
                            currentsession.AutoRenew));

			// RemoveCredential creates ks only for users who are not free.
			if (ks == null)
				CreateStore ();
			ks.SetEntry (alias, entry, prot);

			_Save ();
		}
		/// <summary>
		/// Rewrites the whole file from ks, and relies on context having been set by CreateStore.
		/// </summary>
		static void _Save ()
		{
			lock (fileLock) {
				using (var fs = context.OpenFileOutput (FileName, FileCreationMode.Private)) {
					ks.Store (fs, _Password);
				}
			}
		}

		/// <summary>
		/// "PELTENIX" becomes "-PELTENIX". GetSavedCredential matches aliases by this suffix.
		/// </summary>
		static string MakeAlias (string serviceId)
		{
			return "-" + serviceId;
		}




		static IntPtr id_load_Ljava_io_InputStream_arrayC;

		/// <summary>
		/// Calls KeyStore.load(InputStream, char[]) with a null stream through JNI, which in Java's
		/// KeyStore API initialises an empty store; the method ID is cached after the first lookup.
		/// </summary>
		static void LoadEmptyKeyStore (char[] password)
		{
			if (id_load_Ljava_io_InputStream_arrayC == IntPtr.Zero) {
				id_load_Ljava_io_InputStream_arrayC = JNIEnv.GetMethodID (ks.Class.Handle, "load", "(Ljava/io/InputStream;[C)V");
			}
			IntPtr native_password = JNIEnv.NewArray (password);
			JNIEnv.CallVoidMethod (ks.Handle, id_load_Ljava_io_InputStream_arrayC, new JValue (IntPtr.Zero),
				new JValue (native_password));
			JNIEnv.DeleteLocalRef (IntPtr.Zero);

			// When a password was given, copies the Java array back into it and then releases the
			// local reference.
			if (password != null) {
				JNIEnv.CopyArray (native_password, password);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}
	}
}
