/*
 * Android application object that starts and binds the media service as soon as the process
 * creates the app, and hands itself to shared code through App.Current. OnCreate registers this
 * object for activity lifecycle callbacks, whose handlers are all empty, and then binds the
 * service. The PELTENIXMediaService property reads the service from the connection's binder, so it
 * throws until a binder has arrived. UnBind releases the binding, and GetTracker returns the
 * Firebase Analytics instance.
 */
using System;
using Android.Content;
using Android.App;
using Android.OS;
using Android.Util;
using Firebase.Analytics;
using Android.Graphics;

namespace NortaVex.Droid
{
    [Application]
    public class PELTENIXMusicApplication : Application, Application.IActivityLifecycleCallbacks
    {
        PELTENIXMediaServiceConnection musicConnection;
        bool isBound;
        Intent musicIntent;

        FirebaseAnalytics fbaNML;

        /// <summary>
        /// Xamarin needs this constructor to wrap an instance that Android creates.
        /// </summary>
        public PELTENIXMusicApplication(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {

        }
        public override void OnCreate()
        {
            base.OnCreate();
            // Shared code can reach this instance before the service is connected.
            App.Current.PELTENIXMusicApplication = this;
            RegisterActivityLifecycleCallbacks(this);
            BindNMLService();
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(this);
        }


        public void BindNMLService()
        {
            // isBound is set right after BindService is called, not when the connection completes,
            // so a repeat call returns even while the bind is pending.
            if (isBound) { return; }
            musicIntent = new Intent(this, typeof(PELTENIXMediaService));
            // On Android a started service keeps running after it is unbound, until it is stopped.
            StartService(musicIntent);


            musicConnection = new PELTENIXMediaServiceConnection();
            musicConnection.ServiceConnected += (sender, e) =>
            {
                Log.Debug("PELTENIXMusicApplication ", "Service Conected.....");
            };
            BindService(musicIntent, musicConnection, Bind.AutoCreate);
            isBound = true;
        }

        public PELTENIXMediaService PELTENIXMediaService
        {
            get
            {
                // Binding is asynchronous, so reading the service straight after OnCreate can hit
                // this exception.
                if (musicConnection.Binder == null)
                {
                    throw new Exception("not bound yet");
                }
                return musicConnection.Binder.Service;
            }
        }

        public void UnBind()
        {
            if (isBound)
                this.UnbindService(musicConnection);
            // The flag is cleared on every call, which lets BindNMLService bind again afterwards.
            isBound = false;
        }

        public FirebaseAnalytics GetTracker()
        {
            // Every call fetches the instance again and overwrites the field.
            fbaNML = FirebaseAnalytics.GetInstance(this);

            return fbaNML;
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }
}
