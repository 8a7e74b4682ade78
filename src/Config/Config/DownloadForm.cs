using System.ComponentModel;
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
