using Android.App;
using Android.Content;
using Android.OS;

namespace NortaVex.Droid
{
    /// <summary>
    /// The app's media service: PELTENIXMusicApplication starts and binds it, and reaches it
    /// through the binder that OnBind gives.
    /// </summary>
    [Service]
    public class PELTENIXMediaService : Service
    {
        public override IBinder OnBind(Intent intent)
        {
            return new PELTENIXMediaServiceBinder(this);
        }
    }

    public class PELTENIXMediaServiceBinder : Binder
    {
        public PELTENIXMediaServiceBinder(PELTENIXMediaService service)
        {
            Service = service;
        }

        public PELTENIXMediaService Service { get; private set; }
    }
}
