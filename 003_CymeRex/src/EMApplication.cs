using System.IO;

namespace CymeRex
{
    /// <summary>
    /// The program as a whole on this machine.
    /// </summary>
    static class EMApplication
    {
        /// <summary>
        /// Held, locked, while this copy runs.
        /// </summary>
        static FileStream mLock;

        /// <summary>
        /// True when another copy of the program runs; otherwise this copy is the running one from
        /// now until it ends.
        /// </summary>
        public static bool IsProgramRunning()
        {
            mLock = new FileStream(Path.Combine(Path.GetTempPath(), "BradaZo.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                mLock.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                mLock.Close();
                return true;
            }
        }
    }
}
