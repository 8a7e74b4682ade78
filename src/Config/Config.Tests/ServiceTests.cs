using AmazonPriceWatch.com.bradatia;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

public class ServiceTests
{
    [Fact]
    public async Task VerifyEmailSendsAddressAndItsSha1Base64()
    {
        byte[] response = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><verifyEmailResponse xmlns=\"http://bradatia.com/\" /></soap:Body></soap:Envelope>");
        string request;
        using (HttpListener listener = OneRequestServer.Start("http://localhost:8095/"))
        {
            Task<string> answered = OneRequestServer.Answer(listener, "text/xml; charset=utf-8", response);
            string email = "you@example.com";
            new Service().verifyEmail(email, PriceWatchUtils.ComputeSha1Base64(email));
            request = await answered;
        }
        Assert.Contains("<email>you@example.com</email>", request);
        Assert.Contains("<hash>UOK0bvh3hUlEXJYQ9P6iB9mVyTc=</hash>", request);
    }
}
