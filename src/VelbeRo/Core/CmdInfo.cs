/*
 * Reads the first 4 header bytes: a 16-bit packet size from bytes 0-1, then one check code byte
 * and one message version byte; for example, bytes 10 00 give a size of 16.
 */
using System;

namespace VelbeRo.Core
{
    /// <summary>
    /// 包头信息：包大小(含包头)、校验码、消息版本，共 4 字节，小端
    /// </summary>
    public struct CmdInfo
    {
        public const int Size = 4;

        public ushort wPacketSize;
        public byte cbCheckCode;
        public byte cbMessageVer;

        public void Init(byte[] data)
        {
            wPacketSize = BitConverter.ToUInt16(data, 0);
            cbCheckCode = data[2];
            cbMessageVer = data[3];
        }
    }
}
