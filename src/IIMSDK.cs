/*
 * Defines the contract for a voice and chat service: account login and logout, recording audio,
 * uploading and downloading audio files, and playing them from a path or a URL. The protected
 * delegate fields let an implementation keep the delegate passed to Login or Logout and call it
 * later, when the service answers.
 */
using UnityEngine;
using YunvaIM;
using System;

/// <summary>
/// 账号登陆成功/失败回调
/// </summary>
/// <param name="ret"></param>
public delegate void IMSDKLoginDelegate(bool ret, uint userId);
public delegate void IMSDKLogoutDelegate();
/// <summary>
/// Receives the recording length and the URL of the uploaded file.
/// </summary>
public delegate void IMSDKUploadFileDelegate(uint time, string url);
public delegate void IMSDKLocationDelegate(int ret, string lat, string lon, string location);


public abstract class IIMSDK
{
    protected IMSDKLoginDelegate accountLoginCallBack = null;
    protected IMSDKLogoutDelegate accountLogoutCallback = null;
    protected IMSDKLocationDelegate locationCallback = null;

    public abstract int Init();
    public abstract void Login(string nick, string user, IMSDKLoginDelegate cb1);
    public abstract void Logout(IMSDKLogoutDelegate cb);
    public abstract void RecordStart();
    public abstract void RecordStop(IMSDKUploadFileDelegate cb);
    public abstract void UploadFile(string filePath, uint time, IMSDKUploadFileDelegate cb);
    public abstract void DownloadFile(string url, string filePath, Action cb);
    public abstract void RecordStartPlayFile(string filepath);
    public abstract void RecordStartPlayUrl(string url);
}
