// Stand-in for the Windows Task Scheduler and its managed library (Microsoft.Win32.TaskScheduler),
// which cannot run on this machine. It holds only the members PelleVex calls. Registered tasks are
// kept in memory for as long as the program runs; nothing is ever started by them. The ToString()
// texts of the trigger and action collections have the shapes that frmEditSchedule parses back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskLogonType { S4U = 2, InteractiveTokenOrPassword = 6 }

    public enum TaskRunLevel { LUA, Highest }

    public enum TaskCreation { Create = 2 }

    [Flags]
    public enum DaysOfTheWeek : short { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64 }

    [Flags]
    public enum MonthsOfTheYear : short { AllMonths = 4095 }

    public sealed class TaskService : IDisposable
    {
        internal static readonly List<Task> Registered = new List<Task>();

        public TaskFolder RootFolder { get; } = new TaskFolder();

        public TaskDefinition NewTask() => new TaskDefinition();

        /// <summary>The registered task of that name, or null.</summary>
        public Task GetTask(string taskPath)
        {
            lock (Registered) return Registered.FirstOrDefault(t => t.Name == taskPath);
        }

        /// <summary>
        /// This Dispose is empty, whereas the real TaskService releases its connection to the Task
        /// Scheduler.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class TaskFolder
    {
        public IEnumerable<Task> AllTasks
        {
            get { lock (TaskService.Registered) return TaskService.Registered.ToList(); }
        }

        /// <summary>TaskCreation.Create refuses a name already taken, as the real scheduler does.</summary>
        public Task RegisterTaskDefinition(string path, TaskDefinition definition, TaskCreation createType, string userId,
            string password = null, TaskLogonType logonType = TaskLogonType.S4U, string sddl = null)
        {
            // The stub ignores userId, password, logonType and sddl; the real method uses them to
            // set the account and permissions the task runs with.
            lock (TaskService.Registered)
            {
                if (TaskService.Registered.Any(t => t.Name == path))
                    throw new InvalidOperationException("The task '" + path + "' already exists.");
                Task task = new Task(path, definition);
                TaskService.Registered.Add(task);
                return task;
            }
        }

        public void DeleteTask(string name)
        {
            lock (TaskService.Registered)
            {
                if (TaskService.Registered.RemoveAll(t => t.Name == name) == 0)
                    throw new System.IO.FileNotFoundException("The task '" + name + "' does not exist.");
            }
        }
    }

    public sealed class Task
    {
        internal Task(string name, TaskDefinition definition)
        {
            Name = name;
            Definition = definition;
        }

        public string Name { get; }
        public TaskDefinition Definition { get; }
    }

    public sealed class TaskDefinition
    {
        public TaskRegistrationInfo RegistrationInfo { get; } = new TaskRegistrationInfo();
        public TaskPrincipal Principal { get; } = new TaskPrincipal();
        public ActionCollection Actions { get; } = new ActionCollection();
        public TriggerCollection Triggers { get; } = new TriggerCollection();
    }

    public sealed class TaskRegistrationInfo
    {
        public string Author { get; set; }
        public string Description { get; set; }
    }

    public sealed class TaskPrincipal
    {
        public TaskLogonType LogonType { get; set; }
        public TaskRunLevel RunLevel { get; set; }
    }

    public sealed class ActionCollection
    {
        private readonly List<ExecAction> actions = new List<ExecAction>();

        public void Add(ExecAction action) => actions.Add(action);

        public override string ToString() => string.Join(Environment.NewLine, actions);
    }

    public sealed class ExecAction
    {
        public ExecAction(string path, string arguments = null, string workingDirectory = null)
        {
            Path = path;
            Arguments = arguments;
            WorkingDirectory = workingDirectory;
        }

        public string Path { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }

        public override string ToString() => "Start a program: " + Path + " " + Arguments;
    }

    public sealed class TriggerCollection
    {
        private readonly List<Trigger> triggers = new List<Trigger>();

        public void Add(Trigger trigger) => triggers.Add(trigger);

        public override string ToString() => string.Join(Environment.NewLine, triggers);
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; }

        /// <summary>"At 14:30 ": the start time, always on the 24-hour clock.</summary>
        protected string At() => "At " + StartBoundary.ToString("HH:mm", CultureInfo.InvariantCulture) + " ";
    }

    public sealed class TimeTrigger : Trigger
    {
        public override string ToString() => At() + "on " + StartBoundary.ToShortDateString();
    }

    public sealed class DailyTrigger : Trigger
    {
        public short DaysInterval { get; set; } = 1;

        public override string ToString() => At() + "every day";
    }

    public sealed class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(DaysOfTheWeek daysOfWeek = DaysOfTheWeek.Sunday, short weeksInterval = 1)
        {
            DaysOfWeek = daysOfWeek;
            WeeksInterval = weeksInterval;
        }

        public DaysOfTheWeek DaysOfWeek { get; set; }
        public short WeeksInterval { get; set; }

        /// <summary>"At 14:30 every Monday, Thursday of every week", in the current culture's day names.</summary>
        public override string ToString()
        {
            string[] names = CultureInfo.CurrentCulture.DateTimeFormat.DayNames;
            IEnumerable<string> days = Enumerable.Range(0, 7).Where(i => ((int)DaysOfWeek & (1 << i)) != 0).Select(i => names[i]);
            return At() + "every " + string.Join(", ", days) + " of every week";
        }
    }

    public sealed class MonthlyTrigger : Trigger
    {
        public MonthlyTrigger(int dayOfMonth = 1, MonthsOfTheYear monthsOfYear = MonthsOfTheYear.AllMonths)
        {
            DaysOfMonth = new[] { dayOfMonth };
            MonthsOfYear = monthsOfYear;
        }

        public int[] DaysOfMonth { get; set; }
        public MonthsOfTheYear MonthsOfYear { get; set; }
        public bool RunOnLastDayOfMonth { get; set; }

        /// <summary>"At 14:30 on day 1,15,last of every month".</summary>
        public override string ToString()
        {
            IEnumerable<string> days = DaysOfMonth.Select(d => d.ToString(CultureInfo.InvariantCulture));
            if (RunOnLastDayOfMonth) days = days.Concat(new[] { "last" });
            return At() + "on day " + string.Join(",", days) + " of every month";
        }
    }
}
