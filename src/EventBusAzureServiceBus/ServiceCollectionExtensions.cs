/*
 * Adds an Azure Service Bus client to dependency injection, built from the event-bus settings'
 * connection string.
 */
using Azure.Messaging.ServiceBus;
using Microsoft.Extensions.DependencyInjection;

namespace GALREVAN.Framework.EventBusAzureServiceBus
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterEventBusAzureServiceBus(this IServiceCollection services, EventBusSettings eventBus)
        {
            // The client is created once, here at registration, and every resolution gets that
            // same instance.
            return services.AddSingleton(new ServiceBusClient(eventBus.ConnectionString));
        }
    }
}
