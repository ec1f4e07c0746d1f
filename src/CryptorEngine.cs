using System;
using System.Security.Cryptography;
using System.Text;

namespace SyteTra
{
    /// <summary>
    /// Encrypts the stored password and install date with TripleDES into base64 text, and back.
    /// </summary>
    public static class CryptorEngine
    {
        // 24 bytes, a TripleDES key as it is; with useHashing its MD5 hash is the key instead.
        const string key = "SyteTra notifier storage";

        static TripleDES Create(bool useHashing)
        {
            TripleDES des = TripleDES.Create();
            des.Key = useHashing ? MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key)) : Encoding.UTF8.GetBytes(key);
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }

        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] data = Encoding.UTF8.GetBytes(toEncrypt);
            using (TripleDES des = Create(useHashing))
            {
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] data = Convert.FromBase64String(cipherString);
            using (TripleDES des = Create(useHashing))
            {
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
