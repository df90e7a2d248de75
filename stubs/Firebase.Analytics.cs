// Stand-in for Firebase Analytics: analytics is not rebuilt, so an instance records nothing.
using System.Runtime.CompilerServices;
using Android.Content;

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        static readonly ConditionalWeakTable<Context, FirebaseAnalytics> instances = new ConditionalWeakTable<Context, FirebaseAnalytics>();

        public static FirebaseAnalytics GetInstance(Context context) => instances.GetValue(context, c => new FirebaseAnalytics());
    }
}
