/*
 * Database connection and table-name settings; every property defaults to a non-null string.
 */
namespace GALREVAN.APIGateway.Provider.BaseDbProvider
{
    public class OcelotConfigDbConfiguration
    {
        public string ConnectionString { get; set; } = "ConnectionString";

        public string ConfigTable { get; set; } = "ConfigTable";

        public string SubscriberCollectionTbl { get; set; } = "am_SubscriberCollection";

        /// <summary>
        /// Database kind, held as plain text.
        /// </summary>
        public string DbType { get; set; } = "PostgreDatabase";
    }
}
