/*
 * Reads the local and PostgreSQL connection strings from the application configuration once, when
 * the class first initializes.
 */
using Npgsql;
using System.Configuration;

namespace WindowsFormsApp.Database
{
    public static class AppConfig
    {
        public static string SqlConn = ConfigurationManager.ConnectionStrings["LocalDb"].ConnectionString;

        public static string PostgresConn = ConfigurationManager.ConnectionStrings["PostgresDb"].ConnectionString;

    }
}
