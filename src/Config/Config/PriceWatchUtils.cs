using Microsoft.Win32;
using System;
using System.Security.Cryptography;
using System.Text;

internal static class PriceWatchUtils
{
    internal static string ComputeSha1Base64(string value)
    {
        using (SHA1 sha1 = SHA1.Create())
        {
            return Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(value)));
        }
    }

    internal static string Encrypt(string value)
    {
        return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser));
    }

    internal static void SetRegistryValue(string name, string value)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Bradatia\AmazonPriceWatch"))
        {
            key.SetValue(name, value);
        }
    }
}
