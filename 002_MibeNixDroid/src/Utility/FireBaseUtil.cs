namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// The Firebase installation of this app.
    /// </summary>
    public static class FireBaseUtil
    {
        /// <summary>
        /// The id Firebase gives this installation.
        /// </summary>
        public static string GetInstallationId()
        {
            return Firebase.Iid.FirebaseInstanceId.Instance.Id;
        }
    }
}
