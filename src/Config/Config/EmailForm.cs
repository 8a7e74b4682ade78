using AmazonPriceWatch.com.bradatia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class EmailForm : Form
{
    private IContainer components;
    private Label messageLabel;
    private TextBox emailTextBox;
    private Button yesButton;
    private Button changeEmailButton;
    private Button verifyButton;
    private string email;
    private string enteredEmail = string.Empty;

    public EmailForm(string email)
    {
        this.email = email;
        this.InitializeComponent();
        this.emailTextBox.Text = email;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.messageLabel = new Label();
        this.emailTextBox = new TextBox();
        this.yesButton = new Button();
        this.changeEmailButton = new Button();
        this.verifyButton = new Button();
        base.SuspendLayout();
        this.messageLabel.AutoSize = true;
        this.messageLabel.Location = new Point(12, 9);
        this.messageLabel.Name = "errtxtlabel";
        this.messageLabel.Size = new Size(262, 26);
        this.messageLabel.TabIndex = 0;
        this.messageLabel.Text = string.Format("Edit the following email address,{0}only if it is incorrect. If not click\"yes\"", Environment.NewLine);
        this.emailTextBox.Location = new Point(16, 47);
        this.emailTextBox.Name = "errtxt";
        this.emailTextBox.Size = new Size(258, 20);
        this.emailTextBox.TabIndex = 1;
        this.yesButton.Location = new Point(12, 73);
        this.yesButton.Name = "yesBtn";
        this.yesButton.Size = new Size(75, 23);
        this.yesButton.TabIndex = 2;
        this.yesButton.Text = "Yes";
        this.yesButton.UseVisualStyleBackColor = true;
        this.yesButton.Click += new EventHandler(this.YesButton_Click);
        this.changeEmailButton.Location = new Point(93, 73);
        this.changeEmailButton.Name = "yesChangeEmailBtn";
        this.changeEmailButton.Size = new Size(110, 23);
        this.changeEmailButton.TabIndex = 3;
        this.changeEmailButton.Text = "Yes, change email!";
        this.changeEmailButton.UseVisualStyleBackColor = true;
        this.changeEmailButton.Click += new EventHandler(this.ChangeEmailButton_Click);
        this.verifyButton.Location = new Point(209, 73);
        this.verifyButton.Name = "verifyBtn";
        this.verifyButton.Size = new Size(65, 23);
        this.verifyButton.TabIndex = 4;
        this.verifyButton.Text = "Verify";
        this.verifyButton.UseVisualStyleBackColor = true;
        this.verifyButton.Click += new EventHandler(this.VerifyButton_Click);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(285, 105);
        base.Controls.Add(this.verifyButton);
        base.Controls.Add(this.changeEmailButton);
        base.Controls.Add(this.yesButton);
        base.Controls.Add(this.emailTextBox);
        base.Controls.Add(this.messageLabel);
        base.FormBorderStyle = FormBorderStyle.Fixed3D;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "VerifyEmail";
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "VerifyEmail";
        base.TopMost = true;
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    public string GetEnteredEmail()
    {
        return this.enteredEmail;
    }

    private void VerifyButton_Click(object sender, EventArgs e)
    {
        if (DialogResult.Yes == MessageBox.Show(Resources.UnverifiedError, Resources.Verify, MessageBoxButtons.YesNo))
        {
            try
            {
                new Service().verifyEmail(this.email, PriceWatchUtils.ComputeSha1Base64(this.email));
                MessageBox.Show(Resources.VerifyApproval);
                base.Close();
            }
            catch
            {
            }
        }
    }

    private void YesButton_Click(object sender, EventArgs e)
    {
        this.enteredEmail = this.emailTextBox.Text;
        base.DialogResult = DialogResult.OK;
    }

    private void ChangeEmailButton_Click(object sender, EventArgs e)
    {
        this.enteredEmail = this.emailTextBox.Text;
        PriceWatchUtils.SetRegistryValue("verifyEmailAddress", PriceWatchUtils.Encrypt(this.enteredEmail));
        base.DialogResult = DialogResult.OK;
    }
}
