// Stand-in for the image and web hosts behind the URLs the servers send: avatars and announcement pictures are one
// blank grey 64x64 PNG; a path ending in .html gets a one-line page.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace SanGongServer
{
    public static class HttpImages
    {
        private static readonly byte[] _png = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAEAAAABACAIAAAAlC+aJAAAATElEQVR42u3PMQ0AAAwDoPpXV0mVsHsJOCB9LgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgIClwFUmQJKlHKogQAAAABJRU5ErkJggg==");
        private static readonly byte[] _page = Encoding.UTF8.GetBytes(
            "<html><head><meta charset=\"utf-8\"></head><body>本地替身服务器的页面</body></html>");

        public static void Start(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("images on http://127.0.0.1:" + port + "/");
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    bool page = context.Request.Url.AbsolutePath.EndsWith(".html");
                    byte[] body = page ? _page : _png;
                    context.Response.ContentType = page ? "text/html; charset=utf-8" : "image/png";
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }
    }
}
