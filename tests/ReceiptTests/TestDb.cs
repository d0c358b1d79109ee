using System;
using System.IO;
using ReceiptData;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ReceiptTests
{
    /// <summary>
    /// A fresh database: the OLE DB stand-in recreates a missing receipt.mdb from receipt.sql.
    /// </summary>
    public static class TestDb
    {
        public static void Fresh()
        {
            var conn = DataOperation.dop.dp.myConn;
            conn.Close();
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "receipt.mdb"));
            conn.Open();
        }
    }
}
