/*
 * Reads an id, a name and a short name from the command line and loads appsettings.json into the
 * static Helper.Config. It then saves one MCountry through an NHibernate session, prints every
 * country ordered by ID, and writes a Save_OK log entry. All settings go into Helper.Config, and
 * the log folder is created, before any session is opened or log is written.
 */
namespace RalleLor.TMS.CommonLibrary.Example
{
    using System;
    using System.IO;
    using System.Linq;
    using Microsoft.Extensions.Configuration;
    using RalleLor.TMS.CommonLibrary.Admin.Models;

    /// <summary>
    /// Does a caller's part: sets the library's settings from appsettings.json, saves a country,
    /// lists the countries and logs the save.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // Exactly three arguments are required, and the first must parse as an int. For
            // example, "5 India IN" gives id 5; anything else prints the usage text and exits with
            // code 1.
            if (args.Length != 3 || !int.TryParse(args[0], out int id))
            {
                Console.WriteLine("usage: dotnet run --project example -- <id> <name> <short name>");
                return 1;
            }

            IConfiguration configuration = new ConfigurationBuilder()
                .SetBasePath(AppContext.BaseDirectory)
                .AddJsonFile("appsettings.json")
                .Build();
            Helper.Config.Configuration = configuration;
            // DbType in the file must name a Helper.DbConnectionType member exactly, because
            // Enum.Parse throws on a missing or unknown value.
            Helper.Config.DbType = Enum.Parse<Helper.DbConnectionType>(configuration["DbType"]);
            Helper.Config.ConString = configuration["ConString"];
            Helper.Config.LoggedPath = configuration["LoggedPath"];
            Directory.CreateDirectory(Helper.Config.LoggedPath);

            var country = new MCountry { ID = id, CountryName = args[1], ShortName = args[2], Active = 1, AddedDate = DateTime.Now };
            using (var session = NHibernateHelper.OpenSession())
            {
                session.SaveOrUpdate(country);
                // Flush sends the save to the database before the query below reads the table, so
                // the new country appears in the listing.
                session.Flush();
                Console.WriteLine("saved: " + country.ID + " " + country.CountryName + " (" + country.ShortName + ")");

                Console.WriteLine("countries:");
                foreach (var each in session.Query<MCountry>().OrderBy(c => c.ID))
                {
                    Console.WriteLine("  " + each.ID + " " + each.CountryName + " (" + each.ShortName + ")");
                }
            }

            // The log entry is written after the session is disposed, with empty user info.
            CommonLibrary.WriteLog(CommonLibrary.LogType.Save_OK, "Country", "", "country " + id);
            Console.WriteLine("logged: " + CommonLibrary.GetLogMessage(CommonLibrary.LogType.Save_OK, "Country") + " country " + id);
            return 0;
        }
    }
}
