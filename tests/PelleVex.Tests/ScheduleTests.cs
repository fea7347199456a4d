/*
 * Creates and edits Windows Task Scheduler tasks through the profile and edit-schedule forms, then
 * checks the registered task's trigger and action. xUnit builds a new instance for each test, so
 * the constructor opens a fresh main window and profile editor with VM "DevVM", a one-time date
 * and a time of 14:30, and Dispose closes the forms. Registered tasks are named
 * "PelberiaHyperVBackup DevVM", the plan keyword and the random task name. Refused attempts are
 * shown to register nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using Xunit;
using static PelleVex.Tests.TestEnvironment;

namespace PelleVex.Tests
{
    public class ScheduleTests : IDisposable
    {
        private readonly frmMain main = new frmMain();
        private readonly frmProfile profile;
        /// <summary>
        /// Keeping six of the 32 hex digits gives names such as "nightly3f9a0c", so tasks from
        /// different runs do not clash.
        /// </summary>
        private readonly string taskName = "nightly" + Guid.NewGuid().ToString("N").Substring(0, 6);

        public ScheduleTests()
        {
            NewAppPath();
            main.Show();
            Answer(() => Click(main, "button_NewProfile"));
            profile = GlobalVariables.frmProfile;
            Get<ComboBox>(profile, "comboBox_VMName").Text = "DevVM";
            Get<TextBox>(profile, "textBox_TaskName").Text = taskName;
            Get<DateTimePicker>(profile, "dateTimePicker1").Value = new DateTime(2026, 12, 24);
            // Only the time of day matters here; it appears as "At 14:30" in every trigger.
            Get<DateTimePicker>(profile, "dateTimePicker2").Value = DateTime.Today.AddHours(14).AddMinutes(30);
        }

        public void Dispose()
        {
            // Only the edit test opens frmEditSchedule, hence the null check.
            GlobalVariables.frmEditSchedule?.Close();
            profile.Close();
            main.Close();
        }

        /// <summary>
        /// Ticks the plan and then the extra boxes, clicks create, and returns every message box
        /// text shown.
        /// </summary>
        private List<string> Create(string plan, params string[] boxes)
        {
            Get<CheckBox>(profile, plan).Checked = true;
            foreach (string box in boxes) Get<CheckBox>(profile, box).Checked = true;
            return Answer(() => Click(profile, "button1"));
        }

        /// <summary>
        /// GetTask returns null when no task has that name, which the refusal checks depend on. The
        /// service is disposed after the lookup.
        /// </summary>
        private static Task Registered(string name)
        {
            using (TaskService ts = new TaskService()) return ts.GetTask(name);
        }

        [Theory]
        [InlineData("checkBox_OneTime", "ONETIME", "Task Created !", "At 14:30 on 12/24/2026")]
        [InlineData("checkBox_Daily", "DAILY", "Daily Task Created !", "At 14:30 every day")]
        [InlineData("checkBox_Weekly", "WEEKLY", "Weekly Task Created !\nDays: MONDAY THURSDAY", "At 14:30 every Monday, Thursday of every week")]
        [InlineData("checkBox_Monthly", "MONTHLY", "Monthly Task Created !", "At 14:30 on day 1,15,last of every month")]
        public void EachPlanCreatesItsTaskAndTheMainWindowListsIt(string plan, string keyword, string message, string trigger)
        {
            // Every plan gets the same day boxes, but each trigger shows only its own: Daily
            // ignores them, Weekly uses Monday and Thursday, and Monthly uses 1, 15 and last. The
            // expected message uses "\n", which is replaced to match the platform's newline.
            Assert.Equal(new[] { message.Replace("\n", Environment.NewLine) }, Create(plan, "checkBox_Monday", "checkBox_Thursday", "checkBox_1d", "checkBox_15d", "checkBox_LastDay"));

            string name = "PelberiaHyperVBackup DevVM " + keyword + " " + taskName;
            Assert.Equal(trigger, Registered(name).Definition.Triggers.ToString());
            Assert.EndsWith(" 1", Registered(name).Definition.Actions.ToString());
            // Raising OnActivated by reflection runs the window's activation handling, after which
            // the task grid must list the new task.
            Raise(main, "OnActivated", EventArgs.Empty);
            Assert.Contains(name, Get<DataGridView>(main, "dataGridView_Tasks").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void PlansAreExclusiveAndEnableOnlyTheirOwnControls()
        {
            Get<CheckBox>(profile, "checkBox_OneTime").Checked = true;
            Assert.True(Get<DateTimePicker>(profile, "dateTimePicker1").Enabled);
            Assert.True(Get<TextBox>(profile, "textBox_Pass").Enabled);

            // Ticking a second plan unticks the first and swaps which controls are enabled. It
            // also rebuilds the standard name prefix from the VM and the plan.
            Get<CheckBox>(profile, "checkBox_Weekly").Checked = true;
            Assert.False(Get<CheckBox>(profile, "checkBox_OneTime").Checked);
            Assert.False(Get<DateTimePicker>(profile, "dateTimePicker1").Enabled);
            Assert.True(Get<CheckBox>(profile, "checkBox_Monday").Enabled);
            Assert.True(Get<TextBox>(profile, "textBox_Pass").Enabled);
            Assert.Equal("PelberiaHyperVBackup DevVM WEEKLY ", Get<TextBox>(profile, "textBox_TaskNameStandard").Text);

            // With no plan ticked, both the day boxes and the password box are disabled.
            Get<CheckBox>(profile, "checkBox_Weekly").Checked = false;
            Assert.False(Get<CheckBox>(profile, "checkBox_Monday").Enabled);
            Assert.False(Get<TextBox>(profile, "textBox_Pass").Enabled);
        }

        [Fact]
        public void WeeklyAndMonthlyDayRulesAndTakenNames()
        {
            // Three weekly days exceed the limit of two, and the refused task is never registered.
            Assert.Equal(new[] { "Please choose up to 2 days" }, Create("checkBox_Weekly", "checkBox_Monday", "checkBox_Tuesday", "checkBox_Friday"));
            Assert.Null(Registered("PelberiaHyperVBackup DevVM WEEKLY " + taskName));

            Assert.Equal(new[] { "Please choose at least one day" }, Create("checkBox_Monthly"));
            Assert.Null(Registered("PelberiaHyperVBackup DevVM MONTHLY " + taskName));

            Create("checkBox_Daily");
            // Creating the same daily task twice is refused by name.
            Assert.Equal(new[] { "A task with the same name already exists." }, Create("checkBox_Daily"));
        }

        [Theory]
        [InlineData("checkBox_Weekly", "WEEKLY", new[] { "checkBox_Monday", "checkBox_Thursday" }, "checkBox_Tuesday", "At 14:30 every Tuesday of every week", "Please choose up to 2 days")]
        [InlineData("checkBox_Monthly", "MONTHLY", new[] { "checkBox_1d", "checkBox_15d", "checkBox_LastDay" }, "checkBox_20d", "At 14:30 on day 20 of every month", "Please choose at least one day")]
        public void EditScheduleShowsTheTaskAndReplacesItUnderTheSameName(string plan, string keyword, string[] days, string newDay, string newTrigger, string noDayWarning)
        {
            Create(plan, days);
            string name = "PelberiaHyperVBackup DevVM " + keyword + " " + taskName;
            Raise(main, "OnActivated", EventArgs.Empty);
            DataGridView tasks = Get<DataGridView>(main, "dataGridView_Tasks");
            // Selecting the task's row makes Edit Schedule act on it. Single fails if the name is
            // missing or listed twice.
            tasks.CurrentCell = tasks.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == name).Cells[0];

            Answer(() => Click(main, "button_EditSchedule"));
            frmEditSchedule edit = GlobalVariables.frmEditSchedule;
            Assert.True(Get<CheckBox>(edit, plan).Checked);
            Assert.Equal("14:30", Get<DateTimePicker>(edit, "dateTimePicker2").Value.ToString("HH:mm"));
            foreach (string day in days) Assert.True(Get<CheckBox>(edit, day).Checked, day);

            foreach (string day in days) Get<CheckBox>(edit, day).Checked = false;
            Get<CheckBox>(edit, newDay).Checked = true;
            // The first box is the save question, which Answer clicks Yes on; the second reports
            // the result.
            List<string> texts = Answer(() => Click(edit, "button_Save"));
            Assert.Equal("Do you want to save changes ?", texts[0]);
            Assert.StartsWith("Changes saved successfully !", texts[1]);
            // The task is replaced under the same name, so only the new day remains in its
            // trigger.
            Assert.Equal(newTrigger, Registered(name).Definition.Triggers.ToString());
            Assert.EndsWith(" 1", Registered(name).Definition.Actions.ToString());

            Get<CheckBox>(edit, newDay).Checked = false;
            // With no day ticked the save is refused with the expected warning, and the trigger
            // stays as saved.
            Assert.Equal(new[] { noDayWarning }, Answer(() => Click(edit, "button_Save")));
            Assert.Equal(newTrigger, Registered(name).Definition.Triggers.ToString());

            Get<CheckBox>(edit, plan).Checked = false;
            // Without a plan nothing is saved, and the task stays registered.
            Assert.Equal(new[] { "Fill all the information needed to edit this task" }, Answer(() => Click(edit, "button_Save")));
            Assert.NotNull(Registered(name));
        }
    }
}
