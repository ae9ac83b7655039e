/*
 * Builds configuration from command-line arguments, registers the event-bus integration into an
 * empty service collection, and prints the name of each registered service type.
 */
#:project src
#:package Microsoft.Extensions.Configuration.CommandLine@10.0.10
using GALREVAN.Framework.EventBus.Integrations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

foreach (ServiceDescriptor service in new ServiceCollection().RegisterEventBusIntegration(new ConfigurationBuilder().AddCommandLine(args).Build()))
{
    Console.WriteLine(service.ServiceType.Name);
}
