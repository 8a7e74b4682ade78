using System.IO;
using System.Net;
using System.Threading.Tasks;

// Listens on a localhost prefix, answers its first request with the given body and gives back that request's body.
internal static class OneRequestServer
{
    internal static async Task<string> Answer(HttpListener listener, string contentType, byte[] body)
    {
        HttpListenerContext context = await listener.GetContextAsync().ConfigureAwait(false);
        string request = new StreamReader(context.Request.InputStream).ReadToEnd();
        context.Response.ContentType = contentType;
        context.Response.ContentLength64 = body.Length;
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
        return request;
    }

    internal static HttpListener Start(string prefix)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        return listener;
    }
}
