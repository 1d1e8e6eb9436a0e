using System;
using System.Security.Cryptography;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// AES-128-CBC encoding of stored passwords, Base64 text; the services decode it with the same key and IV.
    /// The same input always gives the same output.
    /// </summary>
    public static class CryptorEngine
    {
        private static RijndaelManaged createAES()
        {
            RijndaelManaged AES = new RijndaelManaged();
            AES.KeySize = 128;
            AES.BlockSize = 128;
            AES.Key = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_");
            AES.IV = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER__");
            return AES;
        }

        public static string Encode(string S)
        {
            byte[] plainBytes = System.Text.Encoding.UTF8.GetBytes(S);
            return Convert.ToBase64String(createAES().CreateEncryptor().TransformFinalBlock(plainBytes, 0, plainBytes.Length));
        }

        /// <summary>
        /// Returns the input unchanged when it is not a value made by Encode.
        /// </summary>
        public static string Decode(string S)
        {
            try
            {
                byte[] encrBytes = Convert.FromBase64String(S);
                byte[] fromEncrypt = createAES().CreateDecryptor().TransformFinalBlock(encrBytes, 0, encrBytes.Length);
                return System.Text.Encoding.UTF8.GetString(fromEncrypt);
            }
            catch
            {
                return S;
            }
        }
    }
}
