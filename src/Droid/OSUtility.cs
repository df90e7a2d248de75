/*
 * Holds a static platform label, which stays null until SetupDeviceConstants sets it to "Android".
 */
using System;
namespace NortaVex.Droid
{
    public class OSUtility
    {
        public OSUtility()
        {
        }

        public static String AOSVersion;

        public static void SetupDeviceConstants()
        {
            AOSVersion = "Android";
        }
    }
}
