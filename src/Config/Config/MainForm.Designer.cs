using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm
{
    private void InitializeComponent()
    {
        this.tabControl2 = new TabControl();
        this.tabPage6 = new TabPage();
        this.tabPage7 = new TabPage();
        this.tabPage8 = new TabPage();
        this.tabPage9 = new TabPage();
        this.tabPage10 = new TabPage();
        this.tabControl2.SuspendLayout();
        base.SuspendLayout();
        this.tabControl2.Controls.Add(this.tabPage6);
        this.tabControl2.Controls.Add(this.tabPage7);
        this.tabControl2.Controls.Add(this.tabPage8);
        this.tabControl2.Controls.Add(this.tabPage9);
        this.tabControl2.Controls.Add(this.tabPage10);
        this.tabControl2.Dock = DockStyle.Fill;
        this.tabControl2.Location = new Point(0, 0);
        this.tabControl2.Name = "tabControl2";
        this.tabControl2.SelectedIndex = 0;
        this.tabControl2.Size = new Size(456, 333);
        this.tabControl2.TabIndex = 0;
        this.tabPage6.Name = "tabPage6";
        this.tabPage6.TabIndex = 0;
        this.tabPage6.Text = "tabPage6";
        this.tabPage7.Name = "tabPage7";
        this.tabPage7.TabIndex = 1;
        this.tabPage7.Text = "tabPage7";
        this.tabPage8.Name = "tabPage8";
        this.tabPage8.TabIndex = 2;
        this.tabPage8.Text = "tabPage8";
        this.tabPage9.Name = "tabPage9";
        this.tabPage9.TabIndex = 3;
        this.tabPage9.Text = "tabPage9";
        this.tabPage10.Name = "tabPage10";
        this.tabPage10.TabIndex = 4;
        this.tabPage10.Text = "tabPage10";
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(456, 333);
        base.Controls.Add(this.tabControl2);
        base.Name = "MainForm";
        this.Text = "MainForm";
        this.tabControl2.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
