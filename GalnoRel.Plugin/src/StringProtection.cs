using System;
using System.Security.Cryptography;
using System.Text;

namespace GalnoRel.Plugin
{
    /// <summary>
    /// Protects text for the current Windows user (the stored sign-in token) as Base64.
    /// </summary>
    public static class StringProtection
    {
        public static string EncryptString(this string text)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Gives null for text that EncryptString did not write for this user.
        /// </summary>
        public static string DecryptString(this string text)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return null;
            }
        }
    }
}
