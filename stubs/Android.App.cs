// Stand-in for Xamarin.Android's Android.App: the application and service objects that the host
// makes and calls.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    public class Application : Context
    {
        readonly List<IActivityLifecycleCallbacks> lifecycleCallbacks = new List<IActivityLifecycleCallbacks>();

        /// <summary>
        /// The host makes the application object through this constructor; it becomes
        /// Application.Context.
        /// </summary>
        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Context = this;
        }

        /// <summary>
        /// The running application.
        /// </summary>
        public static Context Context { get; private set; }

        public virtual void OnCreate()
        {
        }

        public virtual void OnTerminate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => lifecycleCallbacks.Add(callback);

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => lifecycleCallbacks.Remove(callback);

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);

            void OnActivityDestroyed(Activity activity);

            void OnActivityPaused(Activity activity);

            void OnActivityResumed(Activity activity);

            void OnActivitySaveInstanceState(Activity activity, Bundle outState);

            void OnActivityStarted(Activity activity);

            void OnActivityStopped(Activity activity);
        }
    }

    public class Activity : Context
    {
    }

    /// <summary>
    /// Made by the host through its public parameterless constructor when an intent names it.
    /// </summary>
    public abstract class Service : Context
    {
        /// <summary>
        /// What OnBind gave, handed to every later connection.
        /// </summary>
        internal IBinder binder;

        public virtual void OnCreate()
        {
        }

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnDestroy()
        {
        }
    }
}
