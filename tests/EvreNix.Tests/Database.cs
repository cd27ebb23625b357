using System;
using System.IO;
using EvreNix.Dal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvreNix.Tests
{
    /// <summary>
    /// Each test starts on a new database built from src/DataBase.sql, one statement at a time.
    /// </summary>
    public abstract class DatabaseTest
    {
        protected DatabaseTest()
        {
            File.Delete(Path.Combine(AppContext.BaseDirectory, "DataBase.mdb"));
            string schema = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "DataBase.sql"));
            foreach (string statement in schema.Split(';'))
            {
                if (statement.Trim().Length > 0)
                {
                    SqlHelper.ExecuteNonQuery(statement);
                }
            }
        }
    }
}
