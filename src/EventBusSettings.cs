/*
 * Holds the chosen event-bus provider name and the connection string that is passed to its client.
 */
namespace GALREVAN.Framework
{
    public class EventBusSettings
    {
        public string Provider { get; set; }
        public string ConnectionString { get; set; }
    }
}
