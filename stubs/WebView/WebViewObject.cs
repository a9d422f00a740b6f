// Stand-in for the unity-webview plug-in (WebViewObject): a component that keeps and prints what it is given; no page
// is shown or loaded.
using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
    internal Action<string> _callFromJS;
    internal Action<string> _onError;
    internal Action<string> _onLoaded;
    internal string _userAgent;
    internal int[] _margins = new int[4];
    internal bool _visible;
    internal string _url;

    public void Init(Action<string> cb = null, bool transparent = false, string ua = "", Action<string> err = null,
        Action<string> ld = null, bool enableWKWebView = false)
    {
        _callFromJS = cb;
        _onError = err;
        _onLoaded = ld;
        _userAgent = ua;
        Console.WriteLine("[WebView] init, transparent " + transparent + ", user agent " + ua);
    }

    public void SetMargins(int left, int top, int right, int bottom)
    {
        _margins = new[] { left, top, right, bottom };
        Console.WriteLine("[WebView] margins " + left + " " + top + " " + right + " " + bottom);
    }

    public void SetVisibility(bool v)
    {
        _visible = v;
        Console.WriteLine("[WebView] visible " + v);
    }

    public void LoadURL(string url)
    {
        _url = url;
        Console.WriteLine("[WebView] load " + url);
    }
}
