using System.Drawing;
using System.Windows.Forms;

public sealed partial class WatchForm
{
    private void InitializeComponent()
    {
        base.SuspendLayout();
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(285, 105);
        base.Name = "WatchForm";
        this.Text = "WatchForm";
        base.ResumeLayout(false);
    }
}
