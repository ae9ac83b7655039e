/*
 * Adds a RabbitMQ connection factory to dependency injection, set up by parsing the event-bus
 * settings' connection string as a URI.
 */
using Microsoft.Extensions.DependencyInjection;
using RabbitMQ.Client;

namespace GALREVAN.Framework.EventBusRabbitMQ
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterEventBusRabbitMQ(this IServiceCollection services, EventBusSettings eventBus)
        {
            // The factory is registered under the IConnectionFactory interface, and System.Uri
            // throws here, at registration, if the string is not a valid absolute URI.
            return services.AddSingleton<IConnectionFactory>(new ConnectionFactory { Uri = new System.Uri(eventBus.ConnectionString) });
        }
    }
}
