/*
 * Starts the host through Program.Start, handing it a callback that appends each printed message
 * to a shared list. Tests read that list through Printed while host threads are still writing, so
 * both sides take the same lock. ChessManager opens a client channel to the chess manager
 * endpoint. Dispose aborts every host once the collection ends.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using DorleNex.ServerApps.Host;
using DorleNex.Shared.Interfaces;
using Xunit;

namespace DorleNex.Server.Tests
{
    /// <summary>
    /// Opens the host's own services once, at the addresses in this project's App.config, and
    /// keeps what the server prints.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly ServiceHost[] hosts;

        public ServerFixture()
        {
            hosts = Program.Start(message => { lock (Messages) Messages.Add(message); });
        }

        public bool Printed(string text)
        {
            // Contains makes this a substring match, so the text can be part of a longer message.
            lock (Messages) return Messages.Exists(message => message.Contains(text));
        }

        public static IChessManagerServer ChessManager()
        {
            return new ChannelFactory<IChessManagerServer>(new NetTcpBinding(SecurityMode.None),
                "net.tcp://127.0.0.1:8741/ChessManagerService").CreateChannel();
        }

        public void Dispose()
        {
            // Abort tears each host down at once without waiting for open client channels to
            // close.
            foreach (ServiceHost host in hosts) host.Abort();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
