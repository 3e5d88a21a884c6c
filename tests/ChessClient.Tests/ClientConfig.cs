using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using DorleNex.ClientApps.ChessClient.ChessManagerService;
using DorleNex.ClientApps.ChessClient.NotificationService;

namespace ChessClient.Tests
{
    /// <summary>
    /// Builds the client's proxies from the endpoints and binding in the client's App.config. On
    /// Mono a proxy cannot take its endpoint by name: Mono looks the contract up through every type
    /// of the client assembly, and the WPF types do not load there.
    /// </summary>
    public static class ClientConfig
    {
        public static ChessManagerServerClient ChessManager()
        {
            ChannelEndpointElement endpoint = Endpoint("ChessManagerService.IChessManagerServer");
            return new ChessManagerServerClient(Binding(endpoint), new EndpointAddress(endpoint.Address));
        }

        public static NotificationServiceClient Notification(INotificationServiceCallback callback)
        {
            ChannelEndpointElement endpoint = Endpoint("NotificationService.INotificationService");
            return new NotificationServiceClient(new InstanceContext(callback), Binding(endpoint), new EndpointAddress(endpoint.Address));
        }

        private static ChannelEndpointElement Endpoint(string name)
        {
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            return client.Endpoints.Cast<ChannelEndpointElement>().Single(endpoint => endpoint.Name == name);
        }

        private static NetTcpBinding Binding(ChannelEndpointElement endpoint)
        {
            BindingsSection bindings = (BindingsSection)ConfigurationManager.GetSection("system.serviceModel/bindings");
            NetTcpBinding binding = new NetTcpBinding();
            bindings.NetTcpBinding.Bindings[endpoint.BindingConfiguration].ApplyConfiguration(binding);
            return binding;
        }
    }
}
