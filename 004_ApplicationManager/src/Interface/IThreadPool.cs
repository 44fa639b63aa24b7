/*
 * Start, end, suspend, resume and abort operations for running a ThreadStart delegate.
 */
using System.Threading;

namespace ApplicationManager.Interface
{
    public interface IThreadPool
    {

        void Start(ThreadStart _thrstart);
        void End();
        void Suspend();
        void Resume();
        void Abort();

    }
}
