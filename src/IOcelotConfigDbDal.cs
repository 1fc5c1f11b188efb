/*
 * Reads, inserts and updates the stored Ocelot configuration record.
 */
using System.Threading.Tasks;

namespace GALREVAN.APIGateway.Provider.BaseDbProvider
{
    public interface IOcelotConfigDbDal
    {
        /// <summary>
        /// Returns a single configuration record, not a list.
        /// </summary>
        Task<OcelotConfigurationModel> GetOcelotConfig();

        Task Insert(OcelotConfigurationModel ocelotConfig);

        Task<int> Update(OcelotConfigurationModel ocelotConfig);
    }
}
