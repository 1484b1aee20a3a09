namespace Renbevio.Common.Extentions
{
    using System.Threading.Tasks;

    public static class TaskExtentions
    {
        /// <summary>
        /// Lets a task run on without being awaited; a fault is observed, not rethrown.
        /// </summary>
        public static void DoTheJob(this Task task)
        {
            task.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
