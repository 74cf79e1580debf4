using System;
using System.Configuration;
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

        public static void UseDal(string dal)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings["DAL"].Value != dal)
            {
                config.AppSettings.Settings["DAL"].Value = dal;
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }
    }
}
