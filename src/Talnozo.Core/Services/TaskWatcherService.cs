/*
 * Tracks a batch of running tasks so callers can show progress. Each added task is counted in
 * AllTasks, awaited with any failure ignored, and then counted in CompletedTasks. When the
 * completed count reaches the total, both lists are cleared, which ends the batch and resets
 * Progression to 0. Tasks added with the indeterminate flag are also held in IndeterminateTasks
 * until they finish. TaskCountChange is raised after each add and after each finish.
 */
using Talnozo.Core.Contracts.Services;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Talnozo.Core.Services
{
    public class TaskWatcherService : ITaskWatcherService
    {
        public IList<Task> AllTasks { get; } = new List<Task>();

        public IList<Task> CompletedTasks { get; } = new List<Task>();

        public IList<Task> IndeterminateTasks { get; } = new List<Task>();

        public event EventHandler? TaskCountChange;


        public int Progression
        {
            get
            {
                int total = this.AllTasks.Count;
                int completed = this.CompletedTasks.Count;
                if (total == 0) return 0;
                // Gives a whole-number percentage: with 2 of 3 done, 66.67 is rounded to 67.
                return (int)Math.Round((double)completed / total * 100);
            }
        }

        public bool IsRunning
        {
            get { return this.AllTasks.Any(); }
        }

        public bool IsIndeterminate
        {
            get { return this.IndeterminateTasks.Any(); }
        }

        public async void Add(Task task)
        {
            // The lock on AllTasks also guards CompletedTasks, since both lists change together
            // under it.
            lock (this.AllTasks) this.AllTasks.Add(task);
            this.OnTaskCountChange();
            try
            {
                // Exceptions are swallowed, so a faulted or cancelled task still counts as
                // completed.
                await task;
            }
            catch (Exception) { }
            finally
            {
                lock (this.AllTasks)
                {
                    this.CompletedTasks.Add(task);
                    // Equal counts mark the end of a batch, and a task added after the clear
                    // starts a new batch at 0%.
                    if (this.CompletedTasks.Count == this.AllTasks.Count)
                    {
                        this.AllTasks.Clear();
                        this.CompletedTasks.Clear();
                    }
                }
                this.OnTaskCountChange();
            }   
        }

        public async void Add(Task task, bool isIndeterminate)
        {
            if (isIndeterminate) lock (this.IndeterminateTasks) IndeterminateTasks.Add(task);
            // The base Add awaits the task on its own; the await below only decides when the task
            // leaves IndeterminateTasks.
            this.Add(task);
            try
            {
                await task;
            }
            catch (Exception) { }
            finally
            {
                lock (this.IndeterminateTasks) this.IndeterminateTasks.Remove(task);
            }
        }


        private void OnTaskCountChange()
        {
            this.TaskCountChange?.Invoke(this, EventArgs.Empty);
        }
    }
}
