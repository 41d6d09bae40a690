/*
 * Registers the SQLite provider, opens the entity context, builds the schema from DCDB.sql when
 * the database is empty, optionally inserts one Huyet from two command-line arguments, then prints
 * every Huyet.
 */
namespace Example
{
    using System;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using EntityDB;

    class Program
    {
        static void Main(string[] args)
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            using var db = new DCDBEntities();
            // sqlite_master lists schema objects, so no rows means a fresh database that still
            // needs the script.
            if (!db.Database.SqlQuery<long>("SELECT 1 FROM sqlite_master").Any())
            {
                db.Database.ExecuteSqlCommand(File.ReadAllText(AppContext.BaseDirectory + "DCDB.sql"));
            }
            // Any other argument count just lists existing rows.
            if (args.Length == 2)
            {
                db.Huyets.Add(new Huyet { Number = args[0], Description = args[1] });
                db.SaveChanges();
            }
            foreach (var huyet in db.Huyets)
            {
                Console.WriteLine(huyet.Number + " " + huyet.Description);
            }
        }
    }
}
