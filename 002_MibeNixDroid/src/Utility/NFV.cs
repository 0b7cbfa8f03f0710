/*
 * Lazily builds one face verification client, constructed with argument 1, on the first
 * getInstance call, then returns that same object to every caller.
 */
namespace MibeNix.Droid.Utility
{
    using Com.Neurotec.Face.Verification.Client;

    /// <summary>
    /// Singleton class for using face verification library.
    /// </summary>
    public class NFV
    {
        private static NFaceVerificationClient instance;

        protected NFV()
        {
        }

        public static NFaceVerificationClient getInstance()
        {
            if (instance == null)
            {
                instance = new NFaceVerificationClient(1);
            }
            return instance;
        }
    }
}
