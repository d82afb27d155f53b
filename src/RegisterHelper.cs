/*
 * Static helpers for a registration check and for plain-text file access. The DES pair uses one
 * key string and the shared Keys array as IV, so EncryptDES output can be read back by DecryptDES.
 * Both return their input unchanged on any exception. CheckRegisterKey verifies an RSA PKCS#1
 * SHA-1 signature against the input with a numeric suffix appended. IOHelper writes UTF-8 text,
 * reads a whole file or reads its lines, and reports failure as false or an empty result instead
 * of throwing.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Management;
using System.IO;
using System.Diagnostics;

namespace FolderCompare
{
    public class RegisterHelper
    {
        /// <summary>
        /// Serves as the IV for both DES methods; changing it breaks decryption of strings already
        /// encrypted.
        /// </summary>
        static byte[] Keys = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        public static string EncryptDES(string encryptString)
        {
            try
            {
                //Key byte array
                string key = "CHANGEME";
                // DES needs an 8-byte key; a key string shorter than eight characters makes
                // Substring throw, and the catch returns the input.
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(key.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // Writes the padded last block; with the default PKCS7 padding a 5-byte input
                // becomes one 8-byte block, i.e. 12 Base64 characters.
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                // The plaintext comes back as given, so the result is not always Base64.
                return encryptString;
            }
        }
        public static string DecryptDES(string decryptString)
        {
            try
            {
                string key = "CHANGEME";
                // The whole string is used here, so it must encode to exactly eight bytes, or
                // creating the decryptor throws and the catch returns the input.
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(key);
                byte[] rgbIV = Keys;
                // Input that is not valid Base64 throws here and is returned unchanged.
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }
        /// <summary>
        /// Returns true when the signature matches the SHA-1 hash of sInput followed by any counter
        /// from 0 to 99; sErr is set only when false is returned.
        /// </summary>
        public static bool CheckRegisterKey(string pubkey, string sSignature, string sInput, ref string sErr)
        {
            try
            {
                // For sInput "ABC" the loop tries "ABC0" through "ABC99", computing at most 100
                // hashes and stopping at the first match.
                int loopCount = 100;
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(pubkey);
                    RSAPKCS1SignatureDeformatter RSADeformatter = new RSAPKCS1SignatureDeformatter(rsa);
                    RSADeformatter.SetHashAlgorithm("SHA1");
                    byte[] signedBytes = Convert.FromBase64String(sSignature);
                    SHA1Managed sha = new SHA1Managed();
                    for (int i = 0; i < loopCount; i++)
                    {
                        // ASCII encoding turns non-ASCII characters into '?' before hashing, so
                        // the signed text must have been encoded the same way.
                        byte[] hash = sha.ComputeHash(Encoding.ASCII.GetBytes(sInput + i.ToString()));
                        if (RSADeformatter.VerifySignature(hash, signedBytes))
                        {
                            return true;
                        }
                    }
                    sErr = "Verify Failed. The Signature is not qualified.";
                    return false;
                }
            }
            catch (Exception ex)
            {
                sErr = ex.Message;
                return false;
            }
        }
    }
    public class IOHelper
    {
        /// <summary>
        /// Creates the folder if needed and overwrites any existing file; exceptions are traced
        /// under the WriteFileTXT category and give false.
        /// </summary>
        public static bool WriteFileTXT(string sContent, string sFolder, string sFileName)
        {
            try
            {
                if (!Directory.Exists(sFolder))
                {
                    Directory.CreateDirectory(sFolder);
                }
                string sFullFileName = Path.Combine(sFolder, sFileName);
                StreamWriter SW = new StreamWriter(sFullFileName, false, System.Text.Encoding.UTF8);
                SW.Write(sContent);
                SW.Close();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message, "WriteFileTXT");
                return false;
            }
            return true;
        }
        /// <summary>
        /// An empty result means an empty file, a missing file or a read error alike.
        /// </summary>
        public static string ReadFileTXT(string sFullFileName)
        {
            string sRead = string.Empty;
            try
            {
                if (!File.Exists(sFullFileName))
                {
                    return string.Empty;
                }
                StreamReader SR = new StreamReader(sFullFileName);
                sRead = SR.ReadToEnd();
                SR.Close();

            }
            catch
            {
                return string.Empty;
            }
            return sRead;
        }
        /// <summary>
        /// Adds one entry per line, without line terminators; a missing file gives an empty list.
        /// </summary>
        public static System.Collections.ArrayList ReadFileTXTtoArrayList(string sFullFileName)
        {
            System.Collections.ArrayList AyList = new System.Collections.ArrayList();
            try
            {
                if (!File.Exists(sFullFileName))
                {
                    return AyList;
                }
                StreamReader SR = new StreamReader(sFullFileName);
                string sTemp = SR.ReadLine();
                while (sTemp != null)
                {
                    AyList.Add(sTemp);
                    sTemp = SR.ReadLine();
                }
                SR.Close();
            }
            catch
            {
                // A read error returns the lines collected before it.
                return AyList;
            }
            return AyList;
        }
    }
}
