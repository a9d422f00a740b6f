using System.IO;
using UnityEngine;

/// <summary>
/// 文件工具
/// </summary>
public static class FileUtility
{
    /// <summary>
    /// 读取 Resources 下的文本，例如 "Protocol.txt"；Resources.Load 的路径不带扩展名。
    /// A missing file gives null.
    /// </summary>
    public static string LoadTxt(string fileName)
    {
        TextAsset asset = Resources.Load<TextAsset>(Path.ChangeExtension(fileName, null));
        return asset != null ? asset.text : null;
    }
}
