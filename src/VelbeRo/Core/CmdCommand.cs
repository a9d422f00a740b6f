/*
 * Holds a header's main and sub command ids, two ushorts making up the 4 bytes of Size; ToString
 * prints them as main/sub, e.g. 1/3 for main 1 and sub 3.
 */
namespace VelbeRo.Core
{
    /// <summary>
    /// 命令码：主命令 + 子命令，共 4 字节
    /// </summary>
    public struct CmdCommand
    {
        public const int Size = 4;

        public ushort wMainCmdID;
        public ushort wSubCmdID;

        public override string ToString()
        {
            return wMainCmdID + "/" + wSubCmdID;
        }
    }
}
