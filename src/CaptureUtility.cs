using System;
using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// 截图工具
/// </summary>
public static class CaptureUtility
{
    /// <summary>
    /// 帧结束后读取屏幕 rect 区域，存成 PNG（persistentDataPath/fileName），再把图片数据交给 done。
    /// camera is the one that drew the screen (Camera.main at the caller); the pixels are read from
    /// the finished frame.
    /// </summary>
    public static IEnumerator CaptureByCamera(Camera camera, Rect rect, string fileName, Action<byte[]> done)
    {
        yield return new WaitForEndOfFrame();

        Texture2D texture = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.ARGB32, false);
        texture.ReadPixels(rect, 0, 0);
        texture.Apply();
        byte[] bytes = texture.EncodeToPNG();
        File.WriteAllBytes(Path.Combine(Application.persistentDataPath, fileName), bytes);

        if (done != null)
        {
            done(bytes);
        }
    }
}
