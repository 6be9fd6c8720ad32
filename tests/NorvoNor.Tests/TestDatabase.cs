// Gives the test run fresh database files: before any test runs, the database files of the test
// output folder (*.db, with any journal) are deleted once, so the SQL Server stand-in creates them
// again from the schema scripts and the demo data.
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
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.db*")) File.Delete(file);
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
