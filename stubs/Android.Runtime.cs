// Stand-in for Xamarin.Android's Android.Runtime: handles stand for managed objects, and JNIEnv's calls
// reach the object behind a handle as JNI reaches a Java object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    public struct JValue
    {
        internal readonly IntPtr Reference;

        public JValue(IntPtr reference)
        {
            Reference = reference;
        }
    }

    public static class JNIEnv
    {
        static readonly Dictionary<IntPtr, object> references = new Dictionary<IntPtr, object>();
        static long lastReference;

        internal static IntPtr NewRef(object target)
        {
            lock (references)
            {
                var handle = new IntPtr(++lastReference);
                references[handle] = target;
                return handle;
            }
        }

        static object Target(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (references)
                return references[handle];
        }

        /// <summary>
        /// Finds the method of that name whose parameter count matches the JNI signature, such as
        /// "(Ljava/io/InputStream;[C)V".
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            Type type = ((Java.Lang.Class)Target(kls)).Type;
            int count = 0;
            for (int i = 1; signature[i] != ')'; i++)
            {
                if (signature[i] == '[')
                    continue;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                count++;
            }
            // JNI matches the exact name and full signature; this stub matches the name ignoring
            // case and only the parameter count that the loop above counts, so
            // "(Ljava/io/InputStream;[C)V" gives 2, since '[' adds nothing and an L type runs to
            // its ';'.
            MethodInfo method = type.GetMethods().FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == count);
            if (method == null)
                throw new MissingMethodException(type.FullName, name);
            return NewRef(method);
        }

        public static IntPtr NewArray(char[] array) => array == null ? IntPtr.Zero : NewRef(array.Clone());

        public static void CopyArray(IntPtr src, char[] dest) => ((char[])Target(src)).CopyTo(dest, 0);

        public static void DeleteLocalRef(IntPtr handle)
        {
            lock (references)
                references.Remove(handle);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            try
            {
                ((MethodInfo)Target(jmethod)).Invoke(Target(jobject), parms.Select(p => Target(p.Reference)).ToArray());
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
