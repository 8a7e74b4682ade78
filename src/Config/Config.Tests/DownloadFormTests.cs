using System.IO;
using System.Net;
using System.Threading.Tasks;
using Xunit;

// Tests that show forms hang under Mono's Windows Forms when they run on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DownloadFormTests
{
    [Fact]
    public async Task DownloadsFileAtDownloadUrlIntoDestinationPath()
    {
        byte[] served = new byte[] { 0x50, 0x4b, 0x03, 0x04, 0x00, 0xff, 0x10, 0x7f };
        string path = Path.GetTempFileName();
        using (HttpListener listener = OneRequestServer.Start("http://localhost:8096/"))
        using (DownloadForm form = new DownloadForm())
        {
            Task<string> answered = OneRequestServer.Answer(listener, "application/zip", served);
            form.destinationPath = path;
            form.ShowDialog();
            await answered;
            Assert.True(form.completed);
        }
        Assert.Equal(served, File.ReadAllBytes(path));
        File.Delete(path);
    }

    [Fact]
    public void ClosesWithoutCompletedWhenNothingServesDownloadUrl()
    {
        string path = Path.GetTempFileName();
        using (DownloadForm form = new DownloadForm())
        {
            form.destinationPath = path;
            form.ShowDialog();
            Assert.False(form.completed);
        }
        File.Delete(path);
    }
}
