/*
 * Exercises the IP server wrapper's events with no live control. Handlers go on an
 * AxvcproIpServerX that nothing here makes AxHost create, so CreateSink never runs. The
 * multicaster's interface methods are then called by hand in a session's order: accept request,
 * connect, one text per argument, disconnect, data available.
 */
namespace Example {
    using System;
    using AxVCProX;

    public static class Program {
        public static void Main(string[] args) {
            var server = new AxvcproIpServerX();
            server.OnAcceptClient += (s, e) => {
                Console.WriteLine("client {0} asks to connect", e.connId);
                // Handlers answer the request by writing this field; the ref accept passed below
                // is what carries the answer back to the caller.
                e.accept = true;
            };
            server.OnClientConnect += (s, e) => Console.WriteLine("client {0} connected", e.connId);
            server.OnReceiveText += (s, e) => Console.WriteLine("client {0}: {1}", e.connId, e.text);
            server.OnClientDisconnect += (s, e) => Console.WriteLine("client {0} disconnected", e.connId);
            server.OnDataAvailable += (s, e) => Console.WriteLine("data available");

            // No component can be had here: play its side as CreateSink joins it.
            var component = new AxvcproIpServerXEventMulticaster(server);
            var accept = false;
            component.OnAcceptClient(1, ref accept);
            Console.WriteLine("accepted: {0}", accept);
            component.OnClientConnect(1);
            // With no command-line arguments, no OnReceiveText call is made at all.
            foreach (var text in args) {
                component.OnReceiveText(1, text);
            }
            component.OnClientDisconnect(1);
            component.OnDataAvailable();
        }
    }
}
