using System;
using System.ServiceModel;
using System.Threading;

using DorleNex.ServerApps.Services.ChessManagerService;
using DorleNex.ServerApps.Services.NotificationService;
using DorleNex.Shared.Delegates;
using DorleNex.Shared.Interfaces;
using DorleNex.Shared.Util;

namespace DorleNex.ServerApps.Host
{
    /// <summary>
    /// The server's start: opens ChessManagerService and NotificationService on net.tcp at the
    /// addresses in App.config and prints the services' messages until the process is stopped.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            Start(Console.WriteLine);
            Console.WriteLine("DorleNex server started; stop it with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Constructs both services, hands them the server's message delegate and opens each one.
        /// </summary>
        public static ServiceHost[] Start(ServerMessageCallBack server)
        {
            ChessManagerService chessManagerService = new ChessManagerService();
            chessManagerService.Server = server;
            chessManagerService.Init();

            NotificationService notificationService = new NotificationService();
            notificationService.Server = server;
            notificationService.Init();

            return new ServiceHost[] {
                Open(chessManagerService, typeof(IChessManagerServer), "ChessManagerServiceAddress", server),
                Open(notificationService, typeof(INotificationService), "NotificationServiceAddress", server)
            };
        }

        private static ServiceHost Open(object service, Type contract, string addressSetting, ServerMessageCallBack server)
        {
            string address = ConfigurationHelper.ReadAppSetting(addressSetting);
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, new NetTcpBinding(SecurityMode.None), address);
            host.Open();
            server(contract.Name + " is open at " + address);
            return host;
        }
    }
}
