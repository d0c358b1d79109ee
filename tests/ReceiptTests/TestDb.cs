using System;
using System.IO;
using System.Reflection;
using ReceiptData;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ReceiptTests
{
    /// <summary>
    /// A fresh database: the OLE DB stand-in recreates a missing receipt.mdb from receipt.sql.
    /// </summary>
    public static class TestDb
    {
        static TestDb()
        {
            // Under Mono the xunit AppDomain's base directory lacks the trailing '/' that the program's
            // BaseDirectory + "Version.dat" paths rely on (a program's own domain has it).
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/"))
                setup.ApplicationBase += "/";
        }

        public static void Fresh()
        {
            var conn = DataOperation.dop.dp.myConn;
            conn.Close();
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "receipt.mdb"));
            conn.Open();
        }
    }
}
