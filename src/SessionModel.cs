/*
 * Holds the session as ten string properties with public getters and setters, and does no parsing
 * or checking, so any of them may be null.
 */
namespace NortaVex
{
    /// <summary>
    /// The signed-in user's session, as AndroidKeyChainUtility keeps it between starts.
    /// </summary>
    public class SessionModel
    {
        public string AccessKey { get; set; }
        public string SecretKey { get; set; }
        public string Window { get; set; }
        public string Subscriber { get; set; }
        /// <summary>
        /// Kept as text like the rest, so a caller must parse it before comparing it with a time.
        /// </summary>
        public string SubscriptionExpires { get; set; }
        public string StreamingType { get; set; }
        public string BitRate { get; set; }
        public string MemberName { get; set; }
        public string SubscriberCategory { get; set; }
        public string AutoRenew { get; set; }
    }
}
