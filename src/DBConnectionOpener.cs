/*
 * Opens a PostgreSQL connection from the configured connection string and returns it already open.
 */
using System.Data;
using System.Threading.Tasks;
using Npgsql;

namespace GALREVAN.APIGateway.Provider.BaseDbProvider
{
    public class DBConnectionOpener : IDBConnectionOpener
    {
        public async Task<IDbConnection> OpenCustomConnection(OcelotConfigDbConfiguration config)
        {
            var connection = new NpgsqlConnection(config.ConnectionString);
            // Callers receive a live connection they own and must dispose.
            await connection.OpenAsync();
            return connection;
        }
    }
}
