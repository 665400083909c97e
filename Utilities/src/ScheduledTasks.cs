using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32.TaskScheduler;

namespace Utilities
{
    /// <summary>
    /// Manages one task in the root folder, always found by the same fixed name in every method.
    /// </summary>
    public static class ScheduledTasks
    {
        /// <summary>
        /// Does nothing if the task exists, so an existing task's settings are never changed here.
        /// </summary>
        public static void CreateScheduledTaskForUpdater()
        {
            var task = GetTask("ObsaDex Updater");
            if (task == null)
            {
                using (TaskService ts = new TaskService())
                {
                    var isWin7 = ts.HighestSupportedVersion >= new Version(1, 2); // 1.2 is win7
                    var tasksDefinition = ts.NewTask();
                    tasksDefinition.RegistrationInfo.Description = "ObsaDex Updater";
                    tasksDefinition.RegistrationInfo.Author = "ObsaDex Corporation";
                    tasksDefinition.Settings.DisallowStartIfOnBatteries = false;
                    tasksDefinition.Settings.RunOnlyIfIdle = false;
                    tasksDefinition.Settings.StopIfGoingOnBatteries = false;
                    tasksDefinition.Settings.ExecutionTimeLimit = new TimeSpan(12, 0, 0); // If this task runs for more than 12 hours, go ahead and kill it
                    // Without scheduler version 1.2, Compatibility and StartWhenAvailable keep
                    // their defaults.
                    if (isWin7)
                    {
                        tasksDefinition.Settings.Compatibility = TaskCompatibility.V2; //Tell the task scheduling service to register this task as a version 2 task
                        tasksDefinition.Settings.StartWhenAvailable = true; // If the scheduled time has missed, go ahead and start the task when the machine is available
                    }

                    // Daily trigger, trigger this task once per day (daily time unknown), starting today
                    using (DailyTrigger dt = new DailyTrigger())
                    {
                        dt.DaysInterval = 1;
                        tasksDefinition.Triggers.Add(dt);
                    }
                    // You cannot run another program from the current native executable running within this scheduled tasks context
                    // Run the calling executable with "all" instead, this fires off the entire Updater as expected
                    var executablePath = Assembly.GetCallingAssembly().Location;
                    // The assembly that called this method supplies the executable path. Its
                    // folder becomes the working directory.
                    var workingDirectory = Path.GetDirectoryName(executablePath);
                    using (var et = new ExecAction(executablePath, "all", workingDirectory))
                    {
                        tasksDefinition.Actions.Add(et);
                    }
                    ts.RootFolder.RegisterTaskDefinition("ObsaDex Updater", tasksDefinition);
                }
            }
        }


        /// <summary>
        /// No-op when the task is absent.
        /// </summary>
        public static void DeleteScheduledTaskForUpdater()
        {
            using (TaskService ts = new TaskService())
            {
                var task = GetTask("ObsaDex Updater");
                if (task != null)
                {
                    ts.RootFolder.DeleteTask("ObsaDex Updater");
                }
            }
        }

        /// <summary>
        /// No-op when the task is absent. Enable below behaves the same way.
        /// </summary>
        public static void DisableScheduledTaskForUpdater()
        {
            Task task = GetTask("ObsaDex Updater");
            if (task != null)
            {
                task.Enabled = false;
            }
        }

        public static void EnableScheduledTaskForUpdater()
        {
            Task task = GetTask("ObsaDex Updater");
            if (task != null)
            {
                task.Enabled = true;
            }
        }

        /// <summary>
        /// Case-insensitive name match, root folder only. Subfolders are not searched. Returns null
        /// when absent.
        /// </summary>
        private static Task GetTask(string taskName)
        {
            using (TaskService ts = new TaskService())
            {
                foreach (var item in ts.RootFolder.Tasks)
                {
                    if (String.Compare(item.Name, taskName, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return item;
                    }
                }
            }
            return null;
        }
    }
}
