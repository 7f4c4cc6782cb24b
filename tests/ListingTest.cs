/*
 * Builds a fresh SQLite database from a schema script, inserts two films, runs the console
 * program's entry point with output captured, and checks the exact text printed.
 */
using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

public class ListingTest
{
    [Fact]
    public void PrintsEveryFilmOnItsOwnLine()
    {
        // Removing the old file makes the schema script run against an empty database.
        File.Delete("E:\\Baze\\filmi.sqlite");
        using (var conn = new SQLiteConnection("Data Source=E:\\Baze\\filmi.sqlite"))
        {
            conn.Open();
            new SQLiteCommand(File.ReadAllText("filmi.sql"), conn).ExecuteNonQuery();
            var insert = new SQLiteCommand("INSERT INTO Filmi VALUES (?, ?), (?, ?)", conn);
            // The parameters have no names, so they bind by position and must follow the order of
            // the four placeholders.
            foreach (var value in new object[] { "Casablanca", 1942, "Vertigo", 1958 })
                insert.Parameters.AddWithValue(null, value);
            insert.ExecuteNonQuery();
        }
        var output = new StringWriter();
        Console.SetOut(output);
        System.Reflection.Assembly.Load("Baza_konzolaCore").EntryPoint.Invoke(null, new object[] { new string[0] });
        // Each row is expected as title, " # ", year, " # ", followed by a bare "\n".
        Assert.Equal("Casablanca # 1942 # \nVertigo # 1958 # \n", output.ToString());
    }
}
