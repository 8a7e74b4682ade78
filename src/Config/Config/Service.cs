using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AmazonPriceWatch.com.bradatia
{
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://bradatia.com/")]
    public class Service : SoapHttpClientProtocol
    {
        public Service()
        {
            this.Url = ConfigurationManager.AppSettings["ServiceUrl"];
        }

        [SoapDocumentMethod("http://bradatia.com/verifyEmail", RequestNamespace = "http://bradatia.com/", ResponseNamespace = "http://bradatia.com/")]
        public void verifyEmail(string email, string hash)
        {
            this.Invoke("verifyEmail", new object[] { email, hash });
        }
    }

    public class Job
    {
    }
}
