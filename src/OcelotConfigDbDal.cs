/*
 * Reads, inserts and updates configuration rows in the table named by the configuration. Each call
 * opens its own connection through the injected opener and disposes it when the call ends, so no
 * connection is shared between calls.
 */
using System.Threading.Tasks;
using Dapper;

namespace GALREVAN.APIGateway.Provider.BaseDbProvider
{
    public class OcelotConfigDbDal(IDBConnectionOpener opener, OcelotConfigDbConfiguration config) : IOcelotConfigDbDal
    {
        public async Task<OcelotConfigurationModel> GetOcelotConfig()
        {
            using var connection = await opener.OpenCustomConnection(config);
            // With no WHERE or ORDER BY, the first row the database returns is used, and an empty
            // table yields null.
            return await connection.QueryFirstOrDefaultAsync<OcelotConfigurationModel>($"SELECT Id, Payload FROM {config.ConfigTable}");
        }

        public async Task Insert(OcelotConfigurationModel ocelotConfig)
        {
            using var connection = await opener.OpenCustomConnection(config);
            // Dapper binds @Id and @Payload from the model's properties of the same names.
            await connection.ExecuteAsync($"INSERT INTO {config.ConfigTable} (Id, Payload) VALUES (@Id, @Payload)", ocelotConfig);
        }

        public async Task<int> Update(OcelotConfigurationModel ocelotConfig)
        {
            using var connection = await opener.OpenCustomConnection(config);
            // Returns the number of rows changed, which is 0 when no row has that Id.
            return await connection.ExecuteAsync($"UPDATE {config.ConfigTable} SET Payload = @Payload WHERE Id = @Id", ocelotConfig);
        }
    }
}
