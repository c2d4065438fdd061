using System;
using System.IO;
using Mono.Data.Sqlite;

static class TestDatabase
{
    // A new working folder holding a fresh data.mdb made from the shipped schema; Database opens
    // data.mdb from the working folder, as VelroLia.exe does from its own.
    public static void Fresh()
    {
        string folder = Path.Combine(Path.GetTempPath(), "velrolia-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "data.mdb")))
        {
            connection.Open();
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.sql"));
                command.ExecuteNonQuery();
            }
        }
        Environment.CurrentDirectory = folder;
    }
}
