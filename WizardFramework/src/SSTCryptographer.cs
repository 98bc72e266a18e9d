namespace WizardFramework
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>Reads key files: base64 text enciphered with TripleDES under the MD5 hash of a key.</summary>
    public static class SSTCryptographer
    {
        /// <summary>The plain text, or an empty string when the text is not enciphered under that key.</summary>
        public static string Decrypt(string cipherText, string key)
        {
            try
            {
                byte[] data = Convert.FromBase64String(cipherText.Trim());
                using (MD5 md5 = MD5.Create())
                using (TripleDES des = TripleDES.Create())
                {
                    des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                    des.Mode = CipherMode.ECB;
                    des.Padding = PaddingMode.PKCS7;
                    using (ICryptoTransform transform = des.CreateDecryptor())
                        return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
