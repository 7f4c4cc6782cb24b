/*
 * Prints every row of the Filmi table from an SQLite file, with fields joined by " # ", and waits
 * for a key after each 50 rows.
 */
using System;
using System.Data.SQLite;

namespace Baza_konzolaCore
{
    class Program
    {
        static void Main(string[] args)
        {
            string conns = "Data Source=E:\\Baze\\filmi.sqlite; Version=3;";
            SQLiteConnection conn = new SQLiteConnection(conns);
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Connection = conn;
            cmd.CommandText = "SELECT * FROM Filmi";
            SQLiteDataReader dr = cmd.ExecuteReader();
            int i = 0;
            while (dr.Read())
            {
                // Fields are read by position, so the output follows the query's column order.
                for (int j = 0; j < dr.VisibleFieldCount; j++)
                {
                    Console.Write(dr[j].ToString()+" # ");
                }
                Console.WriteLine();
                i++;
                // Wrapping at 50 returns the counter to zero after rows 50, 100 and so on, which
                // triggers the key wait.
                i %= 50;
                if (i == 0)
                    Console.ReadKey();
            }
        }
    }
}
