using System;
using System.ComponentModel;
using System.Configuration;
using System.Net;
using System.Windows.Forms;

public sealed partial class DownloadForm : Form
{
    public string destinationPath;
    public bool completed;
    private IContainer components;
    private ProgressBar progressBar1;
    private WebClient webClient = new WebClient();

    public DownloadForm()
    {
        InitializeComponent();
        this.webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.WebClient_DownloadProgressChanged);
        this.webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.WebClient_DownloadFileCompleted);
        base.Shown += new EventHandler(this.DownloadForm_Shown);
    }

    private void DownloadForm_Shown(object sender, EventArgs e)
    {
        this.webClient.DownloadFileAsync(new Uri(ConfigurationManager.AppSettings["DownloadUrl"]), this.destinationPath);
    }

    private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
        this.progressBar1.Value = e.ProgressPercentage;
    }

    private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
    {
        this.completed = (e.Error == null) && !e.Cancelled;
        base.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
