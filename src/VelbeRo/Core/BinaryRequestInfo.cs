/*
 * Holds one received packet as a parsed CmdHead and its raw body bytes for SuperSocket's
 * IPackageInfo; the constructor keeps the references it is given and copies nothing.
 */
using SuperSocket.ProtoBase;

namespace VelbeRo.Core
{
    /// <summary>
    /// 收到的一个包：包头 + 包体
    /// </summary>
    public class BinaryRequestInfo : IPackageInfo
    {
        private CmdHead _head;
        private byte[] _body;

        public BinaryRequestInfo(CmdHead head, byte[] body)
        {
            _head = head;
            _body = body;
        }

        public byte[] Body
        {
            get { return _body; }
        }

        public CmdHead GetCmdHead()
        {
            return _head;
        }
    }
}
