// Stand-in for Xamarin.Android's Android.Content: a Context that reads the package from the
// AndroidManifest.xml and the assets beside the program, keeps the app's private files under
// ANDROID_DATA as a device does, and starts and binds the app's services in this process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0
    }

    [Flags]
    public enum Bind
    {
        AutoCreate = 1
    }

    public class Context : Java.Lang.Object
    {
        static readonly Dictionary<Type, Service> running = new Dictionary<Type, Service>();
        static readonly HashSet<Service> started = new HashSet<Service>();
        static readonly Dictionary<IServiceConnection, Service> bound = new Dictionary<IServiceConnection, Service>();
        static readonly Dictionary<string, ISharedPreferences> preferences = new Dictionary<string, ISharedPreferences>();
        static readonly Lazy<XElement> manifest = new Lazy<XElement>(() => XElement.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")));

        public Context()
        {
        }

        public Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        internal static XElement Manifest => manifest.Value;

        public string PackageName => (string)Manifest.Attribute("package");

        public PackageManager PackageManager => new PackageManager();

        public AssetManager Assets => new AssetManager(Path.Combine(AppContext.BaseDirectory, "Assets"));

        /// <summary>
        /// The app's private folder: data/&lt;package name&gt; under ANDROID_DATA, or under the temp
        /// folder when that is unset.
        /// </summary>
        string DataDir
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("ANDROID_DATA");
                if (string.IsNullOrEmpty(root))
                    root = Path.Combine(Path.GetTempPath(), "android");
                return Path.Combine(root, "data", PackageName);
            }
        }

        public Java.IO.File FilesDir => new Java.IO.File(Directory.CreateDirectory(Path.Combine(DataDir, "files")).FullName);

        public Stream OpenFileInput(string name)
        {
            string path = Path.Combine(FilesDir.AbsolutePath, name);
            if (!File.Exists(path))
                throw new Java.IO.FileNotFoundException(path + " (No such file or directory)");
            return File.OpenRead(path);
        }

        public Stream OpenFileOutput(string name, FileCreationMode mode) => File.Create(Path.Combine(FilesDir.AbsolutePath, name));

        /// <summary>
        /// One instance for each name in the process, kept in shared_prefs/&lt;name&gt;.xml.
        /// </summary>
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            string path = Path.Combine(DataDir, "shared_prefs", name + ".xml");
            lock (preferences)
            {
                if (!preferences.TryGetValue(path, out ISharedPreferences found))
                    preferences[path] = found = new SharedPreferences(path);
                return found;
            }
        }

        public ComponentName StartService(Intent service)
        {
            // Android calls the service's OnStartCommand on each start; this stub only creates the
            // service if it is not running and records it as started.
            lock (running)
                started.Add(Run(service));
            return new ComponentName(PackageName, service.Type.FullName);
        }

        /// <summary>
        /// Creates the service if it is not running, asks it for its binder once, and hands that to
        /// the connection.
        /// </summary>
        public bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            Service created;
            // The flags are ignored: on Android a service that is not running is created only with
            // Bind.AutoCreate, but this stub always creates it.
            lock (running)
            {
                created = Run(service);
                created.binder ??= created.OnBind(service);
                bound[conn] = created;
            }
            // Android delivers OnServiceConnected later, on the main thread; this stub calls it
            // before BindService returns, so the connection's handlers run inside the bind call.
            conn.OnServiceConnected(new ComponentName(PackageName, service.Type.FullName), created.binder);
            // Always true, unlike Android, which returns false when the service cannot be found;
            // here a type that cannot be made throws from Activator.CreateInstance instead.
            return true;
        }

        /// <summary>
        /// A service that was bound but never started is destroyed with its last connection.
        /// </summary>
        public void UnbindService(IServiceConnection conn)
        {
            Service service;
            lock (running)
            {
                if (!bound.Remove(conn, out service))
                    throw new ArgumentException("Service not registered: " + conn);
                if (started.Contains(service) || bound.ContainsValue(service))
                    return;
                running.Remove(service.GetType());
            }
            service.OnDestroy();
        }

        static Service Run(Intent intent)
        {
            if (!running.TryGetValue(intent.Type, out Service service))
            {
                service = (Service)Activator.CreateInstance(intent.Type);
                running[intent.Type] = service;
                service.OnCreate();
            }
            return service;
        }
    }

    public class Intent : Java.Lang.Object
    {
        public Intent(Context packageContext, Type type)
        {
            Type = type;
        }

        internal Type Type { get; }
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }
    }

    public interface IServiceConnection
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }

    public interface ISharedPreferences
    {
        ISharedPreferencesEditor Edit();

        string GetString(string key, string defValue);
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);

        bool Commit();
    }

    /// <summary>
    /// String values kept in memory and written, on each commit, to the XML file that Android uses.
    /// </summary>
    class SharedPreferences : ISharedPreferences
    {
        readonly string path;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public SharedPreferences(string path)
        {
            this.path = path;
            if (File.Exists(path))
                foreach (XElement value in XElement.Load(path).Elements("string"))
                    values[(string)value.Attribute("name")] = value.Value;
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        public string GetString(string key, string defValue)
        {
            lock (values)
                return values.TryGetValue(key, out string value) ? value : defValue;
        }

        class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences preferences;
            readonly Dictionary<string, string> changes = new Dictionary<string, string>();

            public Editor(SharedPreferences preferences)
            {
                this.preferences = preferences;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                changes[key] = value;
                return this;
            }

            /// <summary>
            /// Recorded as a null value, which Commit takes away.
            /// </summary>
            public ISharedPreferencesEditor Remove(string key)
            {
                changes[key] = null;
                return this;
            }

            public bool Commit()
            {
                var values = preferences.values;
                lock (values)
                {
                    foreach (var change in changes)
                        if (change.Value == null)
                            values.Remove(change.Key);
                        else
                            values[change.Key] = change.Value;
                    changes.Clear();
                    var map = new XElement("map");
                    foreach (var value in values)
                        map.Add(new XElement("string", new XAttribute("name", value.Key), value.Value));
                    Directory.CreateDirectory(Path.GetDirectoryName(preferences.path));
                    new XDocument(new XDeclaration("1.0", "utf-8", "yes"), map).Save(preferences.path);
                }
                return true;
            }
        }
    }
}

namespace Android.Content.PM
{
    public enum PackageInfoFlags
    {
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; internal set; }

        public int VersionCode { get; internal set; }
    }

    /// <summary>
    /// Knows the one package that the AndroidManifest.xml beside the program describes.
    /// </summary>
    public class PackageManager : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            XElement manifest = Context.Manifest;
            if ((string)manifest.Attribute("package") != packageName)
                throw new NameNotFoundException(packageName);
            return new PackageInfo
            {
                VersionName = (string)manifest.Attribute(android + "versionName"),
                VersionCode = (int)manifest.Attribute(android + "versionCode")
            };
        }

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// Opens the files of the Assets folder beside the program, as the package carries them.
    /// </summary>
    public sealed class AssetManager : Java.Lang.Object
    {
        readonly string root;

        internal AssetManager(string root)
        {
            this.root = root;
        }

        public Stream Open(string fileName)
        {
            string path = Path.Combine(root, fileName);
            if (!File.Exists(path))
                throw new Java.IO.FileNotFoundException(fileName);
            return File.OpenRead(path);
        }
    }
}
