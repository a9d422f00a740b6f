// Stand-in for SuperSocket.ClientEngine EasyClient: a TCP client that cuts what it receives into packages with a
// receive filter and hands each to a handler. The socket work is done by the package's AsyncTcpSession; its events
// are raised again with the EasyClient as sender, on the socket thread.
using System;
using System.Net;
using SuperSocket.ProtoBase;

namespace SuperSocket.ClientEngine
{
    public class EasyClient
    {
        private AsyncTcpSession _session;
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
            get { return _session != null && _session.IsConnected; }
        }

        public void Initialize<TPackageInfo>(IReceiveFilter<TPackageInfo> receiveFilter, Action<TPackageInfo> handler)
            where TPackageInfo : IPackageInfo
        {
            _receive = (data, offset, length) => receiveFilter.Filter(data, offset, length, handler);
        }

        public void BeginConnect(EndPoint remoteEndPoint)
        {
            _session = new AsyncTcpSession();
            _session.Connected += (sender, e) => Connected?.Invoke(this, e);
            _session.Closed += (sender, e) => Closed?.Invoke(this, e);
            _session.Error += (sender, e) => Error?.Invoke(this, e);
            _session.DataReceived += OnDataReceived;
            _session.Connect(remoteEndPoint);
        }

        public void Send(byte[] data)
        {
            _session.Send(data, 0, data.Length);
        }

        public void Close()
        {
            if (_session != null)
            {
                _session.Close();
            }
        }

        // A bad package (the filter throws) ends the link: Error, then Closed from the session.
        private void OnDataReceived(object sender, DataEventArgs e)
        {
            try
            {
                _receive(e.Data, e.Offset, e.Length);
            }
            catch (Exception ex)
            {
                Error?.Invoke(this, new ErrorEventArgs(ex));
                _session.Close();
            }
        }
    }
}
