namespace DalleRio;

/// <summary>
/// Awaits started tasks together: ParallelTasks.Add(a).Add(b).RunAsync() ends when all have ended,
/// and throws the first failure.
/// </summary>
public static class ParallelTasks
{
    public static TaskGroup Add(Task task) => new TaskGroup().Add(task);

    public class TaskGroup
    {
        private readonly List<Task> _tasks = new();

        public TaskGroup Add(Task task)
        {
            _tasks.Add(task);
            return this;
        }

        public Task RunAsync() => Task.WhenAll(_tasks);
    }
}
