/*
 * Runs one end-to-end test against a live PostgreSQL database reached through a local socket,
 * where each step depends on what the earlier steps left in the table.
 */
#:package xunit.v3@3.2.2
#:project ../src
#:property PublishAot=false
using System.Threading.Tasks;
using Xunit;

namespace GALREVAN.APIGateway.Provider.BaseDbProvider
{
    public class OcelotConfigDbDalTests
    {
        [Fact]
        public async Task StoresReadsAndUpdatesTheRecord()
        {
            var dal = new OcelotConfigDbDal(new DBConnectionOpener(), new OcelotConfigDbConfiguration { ConnectionString = "Host=/run/postgresql;Database=postgres" });
            // The table must start empty for this to pass.
            Assert.Null(await dal.GetOcelotConfig());
            await dal.Insert(new OcelotConfigurationModel { Id = 1, Payload = "old" });
            Assert.Equal(1, await dal.Update(new OcelotConfigurationModel { Id = 1, Payload = "new" }));
            Assert.Equal("new", (await dal.GetOcelotConfig()).Payload);
            // Id 2 was never inserted, so this update matches no row and returns 0.
            Assert.Equal(0, await dal.Update(new OcelotConfigurationModel { Id = 2 }));
        }
    }
}
