using System.Drawing;
using System.Windows.Forms;

public sealed partial class DownloadForm
{
    private void InitializeComponent()
    {
        this.progressBar1 = new ProgressBar();
        base.SuspendLayout();
        this.progressBar1.Location = new Point(12, 12);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new Size(262, 23);
        this.progressBar1.TabIndex = 0;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(286, 47);
        base.Controls.Add(this.progressBar1);
        base.Name = "DownloadForm";
        this.Text = "DownloadForm";
        base.ResumeLayout(false);
    }
}
