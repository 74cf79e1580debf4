using System;
using System.Configuration;
using System.Reflection;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zennoNo.Tests
{
    /// <summary>
    /// The tests run on a fresh database made from the schema script, with the DAL setting chosen per test.
    /// </summary>
    public static class TestDb
    {
        static TestDb()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zennoNo.db"));
        }

        /// <summary>
        /// Points the Factory at one DAL assembly by saving the DAL setting, as an administrator
        /// would edit App.config.
        /// </summary>
        public static void UseDal(string dal)
        {
            if (ConfigurationManager.AppSettings["DAL"] == dal) return;
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings["DAL"].Value = dal;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            // Mono's RefreshSection reloads nothing: drop its cached configuration so it reads the file again.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            FieldInfo cached = system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance);
            if (cached != null) cached.SetValue(system, null);
        }
    }
}
