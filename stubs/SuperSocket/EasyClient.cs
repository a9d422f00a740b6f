// Stand-in for SuperSocket.ClientEngine EasyClient: a TCP client that cuts what it receives into packages with a
// receive filter and hands each to a handler. Connect, receive and the events run on a thread of the link's own
// (the package's AsyncTcpSession was tried here and sometimes raised Connected on a link that never sent), and
// the events are raised with the EasyClient as sender; ErrorEventArgs comes from the SuperSocket.ClientEngine package.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SuperSocket.ProtoBase;

namespace SuperSocket.ClientEngine
{
    public class EasyClient
    {
        private Socket _socket;
        private volatile bool _connected;
        private volatile bool _closing;
        // Feeds received bytes to the filter given to Initialize.
        private Action<byte[], int, int> _receive;

        public event EventHandler Connected;
        public event EventHandler Closed;
        public event EventHandler<ErrorEventArgs> Error;

        public EasyClient()
        {
        }

        public bool IsConnected
        {
            get { return _connected; }
        }

        public void Initialize<TPackageInfo>(IReceiveFilter<TPackageInfo> receiveFilter, Action<TPackageInfo> handler)
            where TPackageInfo : IPackageInfo
        {
            _receive = (data, offset, length) => receiveFilter.Filter(data, offset, length, handler);
        }

        public void BeginConnect(EndPoint remoteEndPoint)
        {
            _socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            new Thread(() => Run(remoteEndPoint)) { IsBackground = true }.Start();
        }

        public void Send(byte[] data)
        {
            try
            {
                _socket.Send(data);
            }
            catch (Exception)
            {
                // The receive loop sees the broken link and raises Closed.
                _socket.Close();
            }
        }

        public void Close()
        {
            if (_socket != null)
            {
                _closing = true;
                _socket.Close();
            }
        }

        // A refused connect raises Error only. A bad package (the filter throws) or a broken link raises Error, then
        // Closed; a link closed by either side raises Closed.
        private void Run(EndPoint remoteEndPoint)
        {
            try
            {
                _socket.Connect(remoteEndPoint);
            }
            catch (Exception e)
            {
                Error?.Invoke(this, new ErrorEventArgs(e));
                return;
            }
            _connected = true;
            Connected?.Invoke(this, EventArgs.Empty);
            byte[] buffer = new byte[8192];
            try
            {
                int count;
                while ((count = _socket.Receive(buffer)) > 0)
                {
                    _receive(buffer, 0, count);
                }
            }
            catch (Exception e)
            {
                if (!_closing)
                {
                    Error?.Invoke(this, new ErrorEventArgs(e));
                }
            }
            _connected = false;
            _socket.Close();
            Closed?.Invoke(this, EventArgs.Empty);
        }
    }
}
