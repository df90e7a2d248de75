// Stand-in for the Java side of Xamarin.Android (Java.Lang, Java.IO, Java.Util): only the types and
// members that the app calls, doing their work in managed code.
using System;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>
    /// A Java object. Its Handle stands for the object in JNIEnv's calls.
    /// </summary>
    public class Object
    {
        Class javaClass;
        IntPtr? handle;

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer) : this()
        {
        }

        /// <summary>
        /// Entered in JNIEnv's table the first time it is read, so only objects that reach JNI are
        /// kept there.
        /// </summary>
        public IntPtr Handle => handle ??= JNIEnv.NewRef(this);

        /// <summary>
        /// The object's class; its Handle is what JNIEnv.GetMethodID looks methods up in.
        /// </summary>
        public Class Class => javaClass ??= new Class(GetType());
    }

    public sealed class Class : Object
    {
        internal Class(Type type)
        {
            Type = type;
        }

        internal Type Type { get; }
    }

    public sealed class String : Object
    {
        readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString() => value;
    }
}

namespace Java.IO
{
    public class FileNotFoundException : Exception
    {
        public FileNotFoundException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// A path on the device's file system.
    /// </summary>
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            AbsolutePath = System.IO.Path.GetFullPath(path);
        }

        public string AbsolutePath { get; }
    }
}

namespace Java.Util
{
    public interface IEnumeration
    {
        bool HasMoreElements { get; }

        Java.Lang.Object NextElement();
    }
}
