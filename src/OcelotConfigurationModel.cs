/*
 * One stored configuration row: a numeric Id and its Payload text.
 */
namespace GALREVAN.APIGateway.Provider.BaseDbProvider
{
    public class OcelotConfigurationModel
    {
        public int Id { get; set; }

        public string Payload { get; set; }
    }
}
