using System.Threading;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Java's Semaphore.acquire(permits) for System.Threading.Semaphore: waits until it has taken
    /// that many permits.
    /// </summary>
    public static class SemaforExtention
    {
        public static void Acquire(this Semaphore semaphore, int permits)
        {
            for (int i = 0; i < permits; i++)
            {
                semaphore.WaitOne();
            }
        }
    }
}
