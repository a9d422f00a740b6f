/*
 * Cuts a SuperSocket byte stream into packets whose total size is carried in a fixed-size header,
 * and turns each packet into a BinaryRequestInfo holding the parsed head and body.
 */
using SuperSocket.ProtoBase;
using VelbeRo.Core;
/// <summary>
/// 重写粘包解决方案->></summary>
public class OneFixedHeaderReceiveFilter : FixedHeaderReceiveFilter<BinaryRequestInfo>
{
    /// <summary>
    /// The base class buffers CmdInfo.Size bytes before it asks GetBodyLengthFromHeader for the
    /// body length.
    /// </summary>
    public OneFixedHeaderReceiveFilter() : base(CmdInfo.Size)
    {


    }
    protected override int GetBodyLengthFromHeader(IBufferStream bufferStream, int length)
    {
        var header = new byte[CmdInfo.Size];
        bufferStream.Read(header, 0, CmdInfo.Size);

        CmdInfo info = new CmdInfo();
        info.Init(header);

        // Rejecting sizes below either header size keeps both subtractions from going negative.
        // For example, if CmdInfo were 8 bytes, a total of 40 would leave 32 body bytes.
        if (info.wPacketSize < CmdInfo.Size || info.wPacketSize < CmdHead.Size)
            throw new ProtocolException("Invalid packet size in header: " + info.wPacketSize);

        return info.wPacketSize - CmdInfo.Size;
    }

    public override BinaryRequestInfo ResolvePackage(IBufferStream bufferStream)
    {
        byte[] headByte = new byte[CmdHead.Size];
        bufferStream.Read(headByte, 0, CmdHead.Size);
        CmdHead head = new CmdHead();
        head.Init(headByte);

        if (head.cmdInfo.wPacketSize < CmdHead.Size)
            throw new ProtocolException("Invalid packet size in header: " + head.cmdInfo.wPacketSize);

        // The body is the total size minus the full CmdHead, because this read starts at the
        // beginning of the packet.
        byte[] body = new byte[head.cmdInfo.wPacketSize- CmdHead.Size];
        bufferStream.Read(body, 0, (int)head.cmdInfo.wPacketSize- CmdHead.Size);
        return new BinaryRequestInfo(head, body);
    }
}
