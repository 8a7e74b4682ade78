using System.ComponentModel;
using System.Windows.Forms;

public sealed class AboutForm : Form
{
    private IContainer components;
    private Label label1;
    private PictureBox pictureBox1;
    private Label label2;
    private Label label3;
    private Label label4;
    private LinkLabel linkLabel1;
    private RichTextBox richTextBox1;
    private Button button1;
    private Button button2;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
