/*
 * Holds one process-wide snapshot queue dispatcher; each Register call replaces the previous
 * instance.
 */
namespace WF_SQLite.Queue
{
    public static class QueueDispatcher
    {
        public static ISnapshotQueueDispatcher Instance { get; private set; }

        public static void Register(ISnapshotQueueDispatcher dispatcher)
        {
            Instance = dispatcher;
        }
    }
}
