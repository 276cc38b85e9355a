using System.Security.Cryptography;
using System.Text;

namespace Database
{
    public static class Encryption
    {
        /// <summary>
        /// Throws CryptographicException if data was not encrypted with the matching public key.
        /// The result is read as UTF-8.
        /// </summary>
        public static string Decrypt(byte[] data, string rsaKey) //Clients encrypt with the public half of rsaKey
        {
            using (RSA rsa = RSA.Create())
            {
                rsa.ImportFromPem(rsaKey);
                return Encoding.UTF8.GetString(rsa.Decrypt(data, RSAEncryptionPadding.Pkcs1));
            }
        }
    }
}
