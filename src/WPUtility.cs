using System.Configuration;
using System.Data.Common;

namespace WPUtility
{
    /// <summary>
    /// Opens every connection of the program through the provider that the CyviMexConnectionString30
    /// entry names, so that the central database and each store's data source use the same provider.
    /// </summary>
    public static class DataConnection
    {
        /// <summary>
        /// A new, closed connection to the given connection string, or to the configured central
        /// database when it is null.
        /// </summary>
        public static DbConnection Create(string connectionString)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["CyviMexConnectionString30"];
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = connectionString ?? settings.ConnectionString;
            return connection;
        }
    }
}
