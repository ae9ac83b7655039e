/*
 * Checks that event-bus registration, given its settings through in-memory configuration, adds the
 * settings first and then exactly one provider client, matched by service type name.
 */
#:package xunit.v3@3.2.2
#:project ../src
using GALREVAN.Framework.EventBus.Integrations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

public class RegistrationTests
{
    [Theory]
    [InlineData("AzureServiceBus", "Endpoint=sb://a/;SharedAccessKeyName=k;SharedAccessKey=v", "ServiceBusClient")]
    [InlineData("azureservicebus", "amqp://localhost/", "IConnectionFactory")]
    public void RegistersSettingsThenOneProvider(string provider, string connectionString, string client)
    {
        // The colon-separated keys put both values under the EventBusSettings configuration
        // section.
        IConfiguration configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?> { ["EventBusSettings:Provider"] = provider, ["EventBusSettings:ConnectionString"] = connectionString }).Build();
        // Sequence equality also checks order and count, so an extra or reordered registration
        // fails the case.
        Assert.Equal(new[] { "EventBusSettings", client }, new ServiceCollection().RegisterEventBusIntegration(configuration).Select(s => s.ServiceType.Name));
    }
}
