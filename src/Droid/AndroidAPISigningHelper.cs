using System;
using System.Security.Cryptography;
using System.Text;

namespace NortaVex.Droid
{
    /// <summary>
    /// Signs stream addresses for the API.
    /// </summary>
    public class AndroidAPISigningHelper
    {
        /// <summary>
        /// The time in whole seconds since 1970-01-01 UTC.
        /// </summary>
        public static int ToInt(DateTime dateTime)
        {
            return (int)(dateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// The Base64 of HMAC-SHA1 over the UTF-8 text, keyed with the UTF-8 secret.
        /// </summary>
        public static string GenerateSignature(string stringToSign, string secretKey)
        {
            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secretKey)))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(stringToSign)));
            }
        }
    }
}
