/*
 * Opens a database connection from the settings held in an OcelotConfigDbConfiguration.
 */
using System.Data;
using System.Threading.Tasks;

namespace GALREVAN.APIGateway.Provider.BaseDbProvider
{
    public interface IDBConnectionOpener
    {
        Task<IDbConnection> OpenCustomConnection(OcelotConfigDbConfiguration config);
    }
}
