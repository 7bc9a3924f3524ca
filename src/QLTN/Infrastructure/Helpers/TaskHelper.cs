using System;
using System.Threading;
using System.Threading.Tasks;

namespace QLTN.Infrastructure.Helpers
{
    public static class TaskHelper
    {
        /// <summary>
        /// Chờ task xong; khi token bị hủy thì thôi chờ ngay và báo OperationCanceledException
        /// (task vẫn chạy tiếp ở nền).
        /// </summary>
        public static async Task<T> WaitAsyncWithOnlyCancellationToken<T>(Task<T> task, CancellationToken cancellationToken)
        {
            await WaitAsyncWithOnlyCancellationToken((Task)task, cancellationToken);
            return await task;
        }

        public static async Task WaitAsyncWithOnlyCancellationToken(Task task, CancellationToken cancellationToken)
        {
            var tcs = new TaskCompletionSource<bool>();
            using (cancellationToken.Register(() => tcs.TrySetResult(true)))
            {
                if (await Task.WhenAny(task, tcs.Task) != task)
                    throw new OperationCanceledException(cancellationToken);
            }
            await task;
        }
    }
}
