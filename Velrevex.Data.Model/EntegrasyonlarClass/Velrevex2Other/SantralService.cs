using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    /// <summary>
    /// Accepts TCP connections on one port on every local interface, keeps each client in a list
    /// and raises events when a client connects and for each chunk of text received.
    /// </summary>
    public class SantralService
    {
        // The TcpListener object.
        private TcpListener _tcpListener;

        // List of the connected clients.
        private List<TcpClient> _connectedClients;

        // The thread used to listen to the incoming clients.
        private Thread _listenThread;

        // Callback delegate for OnClientConnectedEvent.
        public delegate void OnClientConnected(object sender);
        /// <summary>
        /// Raised once per successful read, so one logical message may arrive split across several
        /// calls, or several messages may arrive in one call.
        /// </summary>
        public delegate void OnMessageReceived(object sender, String message);

        // OnClientConnectedEvent that is raised when a new client connects.
        public event OnClientConnected ClientConnected;
        public event OnMessageReceived MessageReceived;

        // Exposed _connectedClients list for external access.
        public List<TcpClient> ConnectedClients
        {
            get { return _connectedClients; }
        }

        /// <summary>
        /// Written by every reader thread on each non-empty read, so it holds whichever client sent
        /// data most recently across all connections.
        /// </summary>
        public TcpClient LastCommunicatedClient
        {
            get { return _lastCommunicatedClient; }
        }

        private TcpClient _lastCommunicatedClient;

        // Constructor to initiate the SantralService object.
        public SantralService(int port)
        {
            // IPAddress.Any binds the port on all network interfaces, not just loopback.
            _tcpListener = new TcpListener(System.Net.IPAddress.Any, port);
        }

        // Method to start the listener thread.
        public void Start()
        {
            _listenThread = new Thread(ListenToClients);
            _listenThread.Start();
        }

        // Method to shutdown the services.
        public void Stop()
        {
            if (_tcpListener != null)
                _tcpListener.Stop();

            if (_listenThread != null)
                _listenThread.Abort();

            // Closing each client ends its reader thread, whose blocked read then fails.
            if (_connectedClients != null)
            {
                foreach (var item in _connectedClients.ToArray())
                {
                    if (item != null)
                        item.Close();
                }
            }
        }

        // Method to listen to the connected clients.
        private void ListenToClients()
        {
            // Start Listeneting at the specified port.
            _tcpListener.Start();

            // The list is created on the listener thread when listening starts, so it is null
            // until Start has got that far.
            _connectedClients = new List<TcpClient>();

            while (true)
            {
                try
                {
                    // Check for client connection.
                    TcpClient connectedClient = _tcpListener.AcceptTcpClient();

                    _connectedClients.Add(connectedClient);

                    // Notify the subscriber that a new client is connected.
                    if (ClientConnected != null)
                    {
                        ClientConnected(connectedClient);
                    }

                    // Create a new listening thread for each of the connected clients.
                    Thread communicationThread = new Thread(HandleClientComm);
                    // Each client gets its own thread, so MessageReceived handlers run on that
                    // client's thread, not on the listener thread.
                    communicationThread.Start(connectedClient);
                }
                catch (Exception)
                {
                    // A failed accept is skipped and the loop goes back to waiting for the next
                    // client.
                    continue;
                }
            }
        }

        public void SendMessageAllClient(String message)
        {
            foreach (var item in _connectedClients)
            {
                if (item != null)
                    if (item.Connected)
                    {
                        SendDataToClient(item, message);
                    }
            }
        }

        // Method to handle clients communication. 
        private void HandleClientComm(object client)
        {
            TcpClient connectedClient = (TcpClient)client;

            NetworkStream clientStream = connectedClient.GetStream();

            // At most 4096 bytes are read per call, so a longer message comes through as several
            // events.
            byte[] messageBuffer = new byte[4096];
            while (true)
            {
                int bytesRead = 0;
                try
                {
                    bytesRead = clientStream.Read(messageBuffer, 0, 4096);
                }
                catch
                {
                    break;
                }

                // A zero-byte read means the peer closed the connection, and a read error ends the
                // loop the same way.
                if (bytesRead == 0)
                {
                    break;
                }

                _lastCommunicatedClient = connectedClient;

                // ASCII decoding turns every byte above 127 into '?'.
                ASCIIEncoding encoder = new ASCIIEncoding();
                String encodedMessage = encoder.GetString(messageBuffer, 0, bytesRead);

                if (MessageReceived != null)
                {
                    MessageReceived(connectedClient, encodedMessage);
                }
            }

            // The closed client stays in ConnectedClients, and SendMessageAllClient passes over it
            // through the Connected check.
            connectedClient.Close();
        }

        // Method to send message to a particular client. 
        public void SendDataToClient(TcpClient tcpClient, string message)
        {
            NetworkStream clientStream = tcpClient.GetStream();

            ASCIIEncoding encoder = new ASCIIEncoding();
            // ASCII encoding replaces every non-ASCII character with '?' before sending.
            byte[] buffer = encoder.GetBytes(message);

            clientStream.Write(buffer, 0, buffer.Length);
            clientStream.Flush();
        }
    }
}
