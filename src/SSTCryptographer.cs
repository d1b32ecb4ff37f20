/*
 * Encrypts and decrypts strings with Triple DES in ECB mode, deriving the cipher key from a text
 * key through MD5. The cipher bytes are turned into Base64 with '=' replaced by '*'. The
 * one-argument overloads use a key stored once through Key in a static field shared by every
 * caller; the two-argument overloads take the key directly.
 */
using System;
using System.Text;

namespace InsuranceSmS
{
    /// <summary>
    /// NET Tripple DES Encryption
    /// </summary>

    public class SSTCryptographer
    {
        /// <summary>
        /// Null until Key is assigned. With no key set, Encrypt returns a "Wrong Input." text and
        /// Decrypt returns null, because hashing a null key throws inside the two-argument
        /// overloads.
        /// </summary>
        static string _key;
        public SSTCryptographer()
        {

	    }


        /// Sets Encryption Key
      
        public static string Key
        {
            set { _key = value; }
        }


        /// Encrypts Input String with Tripple-DES Using Key Provided via Key Property
        public static string Encrypt(string strToEncrypt)
        {
            try
            {
                return Encrypt(strToEncrypt, _key);
            }
            catch (Exception ex)
            {
                return "Wrong Input. " + ex.Message;
            }
        }


        /// Decrypts Input String with Tripple-DES Using Key Provided via Key
        public static string Decrypt(string strEncrypted)
        {
            try
            {
                return Decrypt(strEncrypted, _key);
            }
            catch (Exception ex)
            {
                return "Wrong Input. " + ex.Message;
            }
        }


        /// Encrypts Input String with Tripple-DES Using Key Provided with strKey
        public static string Encrypt(string strToEncrypt, string strKey)
        {
            try
            {
                System.Security.Cryptography.TripleDESCryptoServiceProvider objDESCrypto = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

                System.Security.Cryptography.MD5CryptoServiceProvider objHashMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

                byte[] byteHash, byteBuff;

                // MD5 gives 16 bytes, which TripleDES accepts as a key. The same text key
                // therefore always yields the same cipher key.
                byteHash = objHashMD5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(strKey));

                objDESCrypto.Key = byteHash;
                objDESCrypto.Mode = System.Security.Cryptography.CipherMode.ECB;

                // The plaintext is encoded as UTF-16, two bytes per character, so Decrypt must
                // decode with Encoding.Unicode. Example: 5 characters give 10 bytes, padded to one
                // 16-byte block, which Base64 writes as 24 characters ending in "=="; the method
                // returns them ending in "**".
                byteBuff = System.Text.ASCIIEncoding.Unicode.GetBytes(strToEncrypt);
                string str = Convert.ToBase64String(objDESCrypto.CreateEncryptor().TransformFinalBlock(byteBuff, 0, byteBuff.Length));
                return str.Replace("=", "*").Replace(" ", "+");
            }
            catch (Exception ex)
            {
                // On failure this returns readable text instead of ciphertext, so callers can tell
                // the two apart only by the "Wrong Input." prefix.
                return "Wrong Input. " + ex.Message;
            }
        }


        /// Decrypts Input String with Tripple-DES Using Key Provided with strKey; null when it cannot be decrypted
        public static string Decrypt(string strEncrypted, string strKey)
        {
            try
            {
                // Restores the '=' padding that Encrypt replaced; FromBase64String would reject
                // the '*' characters.
                strEncrypted = strEncrypted.Replace("*", "=");

                System.Security.Cryptography.TripleDESCryptoServiceProvider objDESCrypto = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

                System.Security.Cryptography.MD5CryptoServiceProvider objHashMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

                byte[] byteHash, byteBuff;

                byteHash = objHashMD5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(strKey));

                objDESCrypto.Key = byteHash;
                objDESCrypto.Mode = System.Security.Cryptography.CipherMode.ECB;

                byteBuff = Convert.FromBase64String(strEncrypted);
                string strDecrypted = System.Text.Encoding.Unicode.GetString(objDESCrypto.CreateDecryptor().TransformFinalBlock(byteBuff, 0, byteBuff.Length));

                objDESCrypto = null;
                return strDecrypted;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

}
