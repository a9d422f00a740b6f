/*
 * Wraps Buffer.BlockCopy to copy count bytes from src at srcOffset into dst at dstOffset;
 * BlockCopy throws if either range runs past its array.
 */
using System;

/// <summary>
/// 字节拷贝
/// </summary>
public static class Memory
{
    public static void CopyMemory(byte[] src, int srcOffset, byte[] dst, int dstOffset, int count)
    {
        Buffer.BlockCopy(src, srcOffset, dst, dstOffset, count);
    }
}
