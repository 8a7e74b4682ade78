using AmazonPriceWatch.com.bradatia;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class WatchForm : Form
{
    private string itemTitle;
    private int selectedIndex;
    private int siteMarker;
    private Job[] existingJobs;
    private IContainer components;
    private TextBox textBox1;
    private Button button1;
    private Label label1;
    private ComboBox comboBox1;
    private Label label2;
    private Button button2;
    private Button button3;
    private ProgressBar progressBar1;
    private Label label3;
    private ComboBox comboBox2;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private TextBox textBox2;
    private RadioButton radioButton3;
    private TextBox textBox3;
    private Label label4;
    private string asin = string.Empty;
    private string currentPrice = string.Empty;
    private string itemUrl = string.Empty;

    public WatchForm(string asin, int siteMarker, Job[] existingJobs)
    {
        InitializeComponent();
        this.asin = asin;
        this.siteMarker = siteMarker;
        this.existingJobs = existingJobs;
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
