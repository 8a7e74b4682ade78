using AmazonPriceWatch.com.bradatia;
using System;
using System.Windows.Forms;

public sealed class StartupForm : Form
{
    private string[] args;

    public StartupForm(string[] args)
    {
        this.args = args;
        base.Shown += new EventHandler(this.StartupForm_Shown);
    }

    private void StartupForm_Shown(object sender, EventArgs e)
    {
        base.Hide();
        if (this.args.Length == 0)
        {
            new MainForm(new JobSettings()).ShowDialog();
        }
        else if (this.args[0] == "email")
        {
            EmailForm emailForm = new EmailForm(this.args[1]);
            if (emailForm.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(emailForm.GetEnteredEmail());
            }
        }
        else if (this.args[0] == "watch")
        {
            new WatchForm(this.args[1], int.Parse(this.args[2]), new Job[0]).ShowDialog();
        }
        else if (this.args[0] == "download")
        {
            DownloadForm downloadForm = new DownloadForm();
            downloadForm.destinationPath = this.args[1];
            downloadForm.ShowDialog();
        }
        else if (this.args[0] == "about")
        {
            new AboutForm().ShowDialog();
        }
        base.Close();
    }
}
