using AmazonPriceWatch.com.bradatia;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

public class ServiceTests
{
    [Fact]
    public async Task VerifyEmailSendsAddressAndItsSha1Base64()
    {
        string request = null;
        using (HttpListener listener = new HttpListener())
        {
            listener.Prefixes.Add("http://localhost:8095/");
            listener.Start();
            Task serve = listener.GetContextAsync().ContinueWith(delegate (Task<HttpListenerContext> task)
            {
                HttpListenerContext context = task.Result;
                request = new StreamReader(context.Request.InputStream).ReadToEnd();
                byte[] response = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><verifyEmailResponse xmlns=\"http://bradatia.com/\" /></soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(response, 0, response.Length);
                context.Response.Close();
            });
            string email = "you@example.com";
            new Service().verifyEmail(email, PriceWatchUtils.ComputeSha1Base64(email));
            await serve;
        }
        Assert.Contains("<email>you@example.com</email>", request);
        Assert.Contains("<hash>UOK0bvh3hUlEXJYQ9P6iB9mVyTc=</hash>", request);
    }
}
