// Gives the test run fresh database files: before any test runs, the database files of the test
// output folder (*.db, with any journal) are deleted once, so the SQL Server stand-in creates them
// again from the schema scripts and the demo data; its print and mail folders are deleted with them.
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace NorvoNor.Tests
{
    static class TestDatabase
    {
        [ModuleInitializer]
        internal static void DeleteFiles()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(folder, "*.db*")) File.Delete(file);
            // The printed pages and sent e-mails of an earlier run go too: the fresh data hands out the same numbers.
            foreach (string output in new[] { "Printed", "Outbox" })
                if (Directory.Exists(Path.Combine(folder, output))) Directory.Delete(Path.Combine(folder, output), true);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's module initializer attribute, which net48 does not have.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
