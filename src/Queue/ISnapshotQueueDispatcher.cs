namespace WF_SQLite.Queue
{
    /// <summary>
    /// Kinds of queued jobs; contractor create, update, delete and project delete.
    /// </summary>
    public enum JobType
    {
        CREATE_CONTRACTOR,
        UPDATE_CONTRACTOR,
        DELETE_CONTRACTOR,
        DELETE_PROJECT
    }

    /// <summary>
    /// Defines the contract for a snapshot queue dispatcher that queues jobs for processing.
    /// </summary>
    public interface ISnapshotQueueDispatcher
    {
        /// <summary>
        /// Enqueues a Job for processing by the snapshot queue.
        /// </summary>
        /// <param name="job">The job to be processed.</param>
        void Enqueue(QueueJob job);
    }
}
