// Stand-in for the maker's web service (Service.asmx of http://bradatia.com/), which can't be had here.
// It answers the one operation that Config calls, verifyEmail, and prints each verification it accepts;
// a GET sends the file of that name from the folder given as the second argument.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

internal static class Program
{
    private static string folder;

    private static void Main(string[] args)
    {
        folder = args.Length > 1 ? args[1] : null;
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://localhost:8085/");
        listener.Start();
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                Answer(context);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                context.Response.StatusCode = 400;
            }
            context.Response.Close();
        }
    }

    private static void Answer(HttpListenerContext context)
    {
        if (context.Request.HttpMethod == "GET")
        {
            SendFile(context);
            return;
        }
        if (context.Request.HttpMethod != "POST" || context.Request.Headers["SOAPAction"] != "\"http://bradatia.com/verifyEmail\"")
        {
            context.Response.StatusCode = 404;
            return;
        }
        XmlDocument request = new XmlDocument();
        request.Load(context.Request.InputStream);
        XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
        names.AddNamespace("b", "http://bradatia.com/");
        XmlNode email = request.SelectSingleNode("//b:verifyEmail/b:email", names);
        XmlNode hash = request.SelectSingleNode("//b:verifyEmail/b:hash", names);
        if (email != null && hash != null && hash.InnerText == ComputeSha1Base64(email.InnerText))
        {
            Console.WriteLine("verification email to " + email.InnerText);
            WriteEnvelope(context, 200, "<verifyEmailResponse xmlns=\"http://bradatia.com/\" />");
        }
        else
        {
            WriteEnvelope(context, 500, "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>The hash does not match the email address.</faultstring><detail /></soap:Fault>");
        }
    }

    private static void SendFile(HttpListenerContext context)
    {
        string path = (folder == null) ? null : Path.Combine(folder, Path.GetFileName(context.Request.Url.AbsolutePath));
        if (path == null || !File.Exists(path))
        {
            context.Response.StatusCode = 404;
            return;
        }
        byte[] bytes = File.ReadAllBytes(path);
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
    }

    private static string ComputeSha1Base64(string value)
    {
        using (SHA1 sha1 = SHA1.Create())
        {
            return Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(value)));
        }
    }

    private static void WriteEnvelope(HttpListenerContext context, int statusCode, string body)
    {
        byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
        context.Response.StatusCode = statusCode;
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
    }
}
