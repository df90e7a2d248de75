/*
 * Holds the media service's binder from connect until disconnect: OnServiceConnected stores it and
 * then raises ServiceConnected, and OnServiceDisconnected sets Binder back to null.
 */
using System;
using Android.Content;
using Android.OS;

namespace NortaVex.Droid
{
    /// <summary>
    /// Keeps the media service's binder while the service is connected.
    /// </summary>
    public class PELTENIXMediaServiceConnection : Java.Lang.Object, IServiceConnection
    {
        public event EventHandler ServiceConnected;

        public PELTENIXMediaServiceBinder Binder { get; private set; }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            // A binder of any other type leaves Binder null, yet the event still fires.
            Binder = service as PELTENIXMediaServiceBinder;
            ServiceConnected?.Invoke(this, EventArgs.Empty);
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            Binder = null;
        }
    }
}
