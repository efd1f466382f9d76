/*
 * Wraps a UdpClient that sends datagrams to one stored destination endpoint and receives replies,
 * either blocking or through callbacks. Start (re)creates the client bound to LocalPort on all
 * interfaces, so it must run before any send or receive, and LocalPort must be set before calling
 * it. An asynchronous send chains into a receive loop: once a send completes, a receive begins,
 * and each received datagram re-arms the next receive before OnReceivedEvent is raised. SendEvent
 * and ReceivedEvent carry the send result and the received bytes to handlers.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Alvaro.Comm.Net
{
    public class UDPComm
    {
        public delegate void SendEventHandler(object sender, SendEvent e);
        public event SendEventHandler OnSendEvent;

        public delegate void ReceivedEventHandler(object sender, ReceivedEvent e);
        public event ReceivedEventHandler OnReceivedEvent;

        /// <summary>
        /// Zero lets the operating system pick a free port at Bind; the value is only read when
        /// Start runs.
        /// </summary>
        public int LocalPort = 0;
        protected UdpClient _udpClient;
        private IPEndPoint _endPoint;
        /// <summary>
        /// Filled by Receive and EndReceive with the sender of the most recent datagram.
        /// </summary>
        private IPEndPoint _receiveEndPoint;

        public int Port
        {
            get
            {
                // Requires _endPoint to be set by a constructor or a Start overload taking an
                // endpoint.
                return _endPoint.Port;
            }
        }

        public IPAddress DestIP
        {
            get
            {
                return _endPoint.Address;
            }
        }

        public UDPComm()
        {
        }

        public UDPComm(IPAddress ip, int port)
        {
            _endPoint = new IPEndPoint(ip, port);
        }

        public UDPComm(IPEndPoint endP)
        {
            _endPoint = endP;
        }

        public virtual void Start()
        {
            // Disposes any previous socket so that calling Start again rebinds cleanly.
            Close();
            _udpClient = new UdpClient();
            // Set before Bind so it takes effect, letting other sockets share the same local port.
            _udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _udpClient.Client.Bind(new IPEndPoint(IPAddress.Any, LocalPort));
            _udpClient.Client.ReceiveBufferSize = 51200;
            // With this one-second timeout, ReceiveData returns null when nothing arrives in time.
            _udpClient.Client.ReceiveTimeout = 1000;
            _udpClient.Client.SendTimeout = 1000;
        }

        public virtual void Start(IPAddress ip, int port)
        {
            _endPoint = new IPEndPoint(ip, port);
            Start();
        }

        public virtual void Start(IPEndPoint endP)
        {
            _endPoint = endP;
            Start();
        }

        public virtual void Close()
        {
            if (this._udpClient != null)
            {
                this._udpClient.Close();
                this._udpClient = null;
            }
        }

        public void SendData(byte[] data)
        {
            try
            {
                _udpClient.Send(data, data.Length, _endPoint);
            }
            catch
            {
            }
        }

        public byte[] ReceiveData()
        {
            byte[] data = null;
            try
            {
                // Exceptions are caught, so the result is null on timeout or on any receive error.
                data = _udpClient.Receive(ref _receiveEndPoint);
            }
            catch (Exception)
            {
            }
            return data;
        }

        public void AsyncSendData(byte[] data)
        {
            _udpClient.BeginSend(data, data.Length, new IPEndPoint(DestIP, Port), new AsyncCallback(this.AsyncSendCallback), _udpClient);
        }

        protected void AsyncSendCallback(IAsyncResult ar)
        {
            bool sent = false;
            try
            {
                // If EndSend throws, sent stays false and no receive loop is started.
                _udpClient.EndSend(ar);
                sent = true;
                _udpClient.BeginReceive(new AsyncCallback(this.AsyncReceiveCallback), _udpClient);
            }
            catch { }

            // Copied to a local so an unsubscribe between the check and the call cannot leave it
            // null.
            SendEventHandler handler = OnSendEvent;
            if (handler != null)
            {
                handler(this, new SendEvent(sent));
            }
        }

        protected void AsyncReceiveCallback(IAsyncResult ar)
        {
            try
            {
                byte[] data = _udpClient.EndReceive(ar, ref _receiveEndPoint);
                // Re-armed before the event is raised, so receiving continues even if a handler
                // throws.
                _udpClient.BeginReceive(new AsyncCallback(this.AsyncReceiveCallback), _udpClient);
                OnReceivedEvent(this, new ReceivedEvent(data));
            }
            catch { }
        }
    }

    public class SendEvent :EventArgs
    {
        private bool _result;

        public bool Result
        {
            get
            {
                return _result;
            }
        }

        public SendEvent(bool res)
        {
            _result = res;
        }
    }

    public class ReceivedEvent : EventArgs
    {
        private byte[] _data;

        public byte[] Data
        {
            get
            {
                return _data;
            }
        }

        public ReceivedEvent(byte[] bytes)
        {
            _data = bytes;
        }
    }
}
