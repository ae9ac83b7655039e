/*
 * Binds the bus settings from configuration, registers them as a singleton, and passes the same
 * settings object to exactly one provider-specific registration chosen by its Provider value.
 */
using System;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.Framework.EventBusAzureServiceBus;
using GALREVAN.Framework.EventBusRabbitMQ;

namespace GALREVAN.Framework.EventBus.Integrations
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Register the EventBus integration to application.
        /// </summary>
        public static IServiceCollection RegisterEventBusIntegration(this IServiceCollection services, IConfiguration configuration)
        {
            EventBusSettings eventBus = configuration.GetSection("EventBusSettings").Get<EventBusSettings>();
            services.AddSingleton(typeof(EventBusSettings), eventBus);
            // The comparison is exact and case-sensitive, so any other value, such as
            // "azureservicebus", selects RabbitMQ.
            if (eventBus.Provider.Equals("AzureServiceBus"))
            {
                // Register AzureServiceBus EventBus Integration
                services.RegisterEventBusAzureServiceBus(eventBus);
            }
            else
            {
                // Register RabbitMQ EventBus Integration
                services.RegisterEventBusRabbitMQ(eventBus);
            }
            // Returns the same collection so further registrations can be chained.
            return services;
        }
    }
}
