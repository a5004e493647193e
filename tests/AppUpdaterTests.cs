/*
 * Checks that the update schedule is saved to the user config file and read back, and that a
 * single update check fails when the updater is absent.
 */
using System.ComponentModel;
using System.IO;
using DalsaBex.AppUpdater.Context;
using Xunit;

namespace DalsaBex.Tests
{
    public class AppUpdaterTests
    {
        [Fact]
        public void ScheduleIsReadAndWrittenInTheUserConfig()
        {
            WinApp.KeepingSettings(() =>
            {
                Config.ExternUpdateSchedule = UpdateScheduleOptions.Weekly.ToString();

                Assert.Equal("Weekly", Config.ExternUpdateSchedule);
                Assert.Contains("<value>Weekly</value>", File.ReadAllText(Config.SettingsPath.FullName));
            });
        }

        [Fact]
        public void CheckOnceWithoutTheUpdaterFails()
        {
            // ThrowsAny also accepts any subclass of Win32Exception.
            Assert.ThrowsAny<Win32Exception>(() => App.CheckOnce());
        }
    }
}
