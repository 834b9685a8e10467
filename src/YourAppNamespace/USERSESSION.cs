namespace YourAppNamespace
{
    /// <summary>
    /// Static holder for the current logged-in user's session state.
    /// Populate this right after a successful login so any class or form
    /// can read the user's identity / group without parameter passing.
    /// </summary>
    public static class USERSESSION
    {
        /// <summary>Code of the logged-in user.</summary>
        public static string? UserCode { get; set; }
        /// <summary>Group of the logged-in user.</summary>
        public static string? UserGroup { get; set; }
        /// <summary>Display name of the logged-in user.</summary>
        public static string? Username  { get; set; }

        /// <summary>True once a user code has been set.</summary>
        public static bool IsLoggedIn => !string.IsNullOrWhiteSpace(UserCode);

        /// <summary>Wipe session — call on logout.</summary>
        public static void Clear()
        {
            // All three fields are cleared together so no stale group or name outlives the user
            // code.
            UserCode  = null;
            UserGroup = null;
            Username  = null;
        }
    }
}
