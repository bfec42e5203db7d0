// Stand-in for the Windows Runtime, used off Windows: the asynchronous operation types that the
// program's calls return.
using System;

namespace Windows.Foundation
{
    public enum AsyncStatus
    {
        Started,
        Completed,
        Canceled,
        Error
    }

    public delegate void AsyncOperationCompletedHandler<TResult>(IAsyncOperation<TResult> _asyncInfo, AsyncStatus _asyncStatus);
    public delegate void AsyncOperationProgressHandler<TResult, TProgress>(IAsyncOperationWithProgress<TResult, TProgress> _asyncInfo, TProgress _progressInfo);
    public delegate void AsyncOperationWithProgressCompletedHandler<TResult, TProgress>(IAsyncOperationWithProgress<TResult, TProgress> _asyncInfo, AsyncStatus _asyncStatus);

    public interface IAsyncOperation<TResult>
    {
        AsyncOperationCompletedHandler<TResult> Completed { get; set; }
    }

    public interface IAsyncOperationWithProgress<TResult, TProgress>
    {
        AsyncOperationProgressHandler<TResult, TProgress> Progress { get; set; }
        AsyncOperationWithProgressCompletedHandler<TResult, TProgress> Completed { get; set; }
        TResult GetResults();
    }

    /// <summary>
    /// An operation that has already completed, so its Completed handler is called as soon as it
    /// is set.
    /// </summary>
    internal class CompletedOperation<TResult> : IAsyncOperation<TResult>
    {
        private AsyncOperationCompletedHandler<TResult> mCompleted;

        public AsyncOperationCompletedHandler<TResult> Completed
        {
            get { return mCompleted; }
            set { mCompleted = value; value?.Invoke(this, AsyncStatus.Completed); }
        }
    }

    /// <summary>
    /// As on Windows, a Completed handler set after the operation has finished is called at once.
    /// </summary>
    internal class AsyncOperationWithProgress<TResult, TProgress> : IAsyncOperationWithProgress<TResult, TProgress>
    {
        private readonly object mLock = new object();
        private AsyncStatus mStatus = AsyncStatus.Started;
        private TResult mResults;
        private AsyncOperationWithProgressCompletedHandler<TResult, TProgress> mCompleted;

        public AsyncOperationProgressHandler<TResult, TProgress> Progress { get; set; }

        public AsyncOperationWithProgressCompletedHandler<TResult, TProgress> Completed
        {
            get { return mCompleted; }
            // A handler set after completion is called again at every set; on Windows, Completed
            // may be assigned only once and a second assignment throws.
            set
            {
                AsyncStatus status;
                lock (mLock)
                {
                    mCompleted = value;
                    status = mStatus;
                }
                if (status != AsyncStatus.Started)
                {
                    value?.Invoke(this, status);
                }
            }
        }

        /// <summary>
        /// Returns the stored results whatever the status, default before Complete; on Windows,
        /// GetResults throws while the operation is running or after it ends with Error.
        /// </summary>
        public TResult GetResults()
        {
            return mResults;
        }

        internal void ReportProgress(TProgress _progress)
        {
            Progress?.Invoke(this, _progress);
        }

        internal void Complete(AsyncStatus _status, TResult _results)
        {
            AsyncOperationWithProgressCompletedHandler<TResult, TProgress> completed;
            lock (mLock)
            {
                mResults = _results;
                mStatus = _status;
                completed = mCompleted;
            }
            completed?.Invoke(this, _status);
        }
    }
}
