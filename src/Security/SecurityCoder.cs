using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
namespace Security
{
    /// <summary>
    /// AES helpers in CBC mode with PKCS7 padding and a random IV kept in front of the ciphertext.
    /// The key string must encode to 16, 24 or 32 UTF-8 bytes, the AES key sizes.
    /// </summary>
    public class SecurityCoder
    {
        /// <summary>
        /// Aes加密
        /// </summary>
        /// <param name="str">加密字符</param>
        /// <param name="KEY">16位数密钥</param>
        public static string AesEncrypt(string str, string KEY)
        {
            // Null or empty input returns null instead of ciphertext.
            if (string.IsNullOrEmpty(str)) return null;
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(str);


            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(KEY),
                Mode = CipherMode.CBC,
                Padding = PaddingMode.PKCS7
            };


            ICryptoTransform cTransform = rm.CreateEncryptor();
            byte[] resultArray = rm.IV.Concat(cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length)).ToArray();
            // Base64 output lets the ciphertext be kept in a string field.
            return System.Convert.ToBase64String(resultArray, 0, resultArray.Length);


        }
        /// <summary>
        /// Aes解密
        /// </summary>
        /// <param name="str">解密字符</param>
        /// <param name="KEY">16位数密钥</param>
        public static string AesDecrypt(string str, string KEY)
        {

            if (string.IsNullOrEmpty(str)) return null;
            // Expects Base64 from AesEncrypt with the same key. Other input or another key makes
            // this throw or return meaningless text.
            Byte[] toEncryptArray = System.Convert.FromBase64String(str);

            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(KEY),
                IV = toEncryptArray.Take(16).ToArray(),
                Mode = CipherMode.CBC,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rm.CreateDecryptor();
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 16, toEncryptArray.Length - 16);
            return Encoding.UTF8.GetString(resultArray);

        }
        /// <summary>
        /// XOR with one key is its own inverse: running Crypt twice returns the original string.
        /// </summary>
        private static string Crypt(string str, char KEY)
        {
            string mssg = string.Empty;
            char[] cc = str.ToCharArray();
            for (int i = 0; i < cc.Length; i++)
            {
                cc[i] = (char)(cc[i] ^ KEY);
            }
            mssg = new string(cc);
            return mssg;
        }
    }
}
