// Stand-in for the unity-webview plug-in (WebViewObject): a component that prints what it is given; no page
// is shown or loaded.
using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
    public void Init(Action<string> cb = null, bool transparent = false, string ua = "", Action<string> err = null,
        Action<string> ld = null, bool enableWKWebView = false)
    {
        Console.WriteLine("[WebView] init, transparent " + transparent + ", user agent " + ua);
    }

    public void SetMargins(int left, int top, int right, int bottom)
    {
        Console.WriteLine("[WebView] margins " + left + " " + top + " " + right + " " + bottom);
    }

    public void SetVisibility(bool v)
    {
        Console.WriteLine("[WebView] visible " + v);
    }

    public void LoadURL(string url)
    {
        Console.WriteLine("[WebView] load " + url);
    }
}
