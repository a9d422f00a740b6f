/*
 * Reads and writes the 8-byte packet header: Init fills cmdInfo from bytes 0-3 and the command ids
 * from bytes 4-7, and ToArray writes the same layout back in the same order.
 */
using System;

namespace VelbeRo.Core
{
    /// <summary>
    /// 包头：CmdInfo + CmdCommand，共 8 字节，小端
    /// </summary>
    public class CmdHead
    {
        public const int Size = CmdInfo.Size + CmdCommand.Size;

        public CmdInfo cmdInfo;
        public CmdCommand cmdCommand;

        /// <summary>
        /// data needs at least 8 bytes; reading the sub id at offset 6 makes BitConverter throw on
        /// a shorter array.
        /// </summary>
        public void Init(byte[] data)
        {
            cmdInfo.Init(data);
            // BitConverter follows the host's byte order, so the little-endian layout depends on a
            // little-endian machine, both here and in ToArray.
            cmdCommand.wMainCmdID = BitConverter.ToUInt16(data, CmdInfo.Size);
            cmdCommand.wSubCmdID = BitConverter.ToUInt16(data, CmdInfo.Size + 2);
        }

        public byte[] ToArray()
        {
            byte[] data = new byte[Size];
            BitConverter.GetBytes(cmdInfo.wPacketSize).CopyTo(data, 0);
            data[2] = cmdInfo.cbCheckCode;
            data[3] = cmdInfo.cbMessageVer;
            BitConverter.GetBytes(cmdCommand.wMainCmdID).CopyTo(data, CmdInfo.Size);
            BitConverter.GetBytes(cmdCommand.wSubCmdID).CopyTo(data, CmdInfo.Size + 2);
            return data;
        }
    }
}
