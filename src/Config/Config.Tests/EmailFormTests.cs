using Microsoft.Win32;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class EmailFormTests
{
    private static DialogResult TypeAndClick(EmailForm form, string text, string buttonName)
    {
        form.Shown += delegate
        {
            form.Controls["errtxt"].Text = text;
            ((Button) form.Controls[buttonName]).PerformClick();
        };
        return form.ShowDialog();
    }

    [Fact]
    public void YesReturnsTypedAddress()
    {
        using (EmailForm form = new EmailForm("old@example.com"))
        {
            Assert.Equal(DialogResult.OK, TypeAndClick(form, "new@example.com", "yesBtn"));
            Assert.Equal("new@example.com", form.GetEnteredEmail());
        }
    }

    [Fact]
    public void YesWithoutEditingReturnsGivenAddress()
    {
        using (EmailForm form = new EmailForm("old@example.com"))
        {
            form.Shown += delegate { ((Button) form.Controls["yesBtn"]).PerformClick(); };
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal("old@example.com", form.GetEnteredEmail());
        }
    }

    [Fact]
    public void ChangeEmailWritesEncryptedAddressToRegistry()
    {
        using (EmailForm form = new EmailForm("old@example.com"))
        {
            Assert.Equal(DialogResult.OK, TypeAndClick(form, "changed@example.com", "yesChangeEmailBtn"));
        }
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Bradatia\AmazonPriceWatch"))
        {
            byte[] encrypted = Convert.FromBase64String((string) key.GetValue("verifyEmailAddress"));
            byte[] plain = ProtectedData.Unprotect(encrypted, null, DataProtectionScope.CurrentUser);
            Assert.Equal("changed@example.com", Encoding.UTF8.GetString(plain));
        }
    }
}
