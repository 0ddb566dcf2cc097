/*
 * Encrypts and decrypts strings with AES (Rijndael with a 32-byte key), and uses that to save a
 * DataSet as an encrypted Base64 text file and load it back. Encrypt and Decrypt each derive the
 * key and IV again from the fixed keyString and salt. Text produced by one can therefore be read
 * by the other only while both values stay the same.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace iReckoner.Common
{
    public static class Security
    {
        static byte[] salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

        static string keyString = "KEY_PLACEHOLDER";

        public static string Encrypt(string plainText)
        {
            // Rfc2898DeriveBytes yields one continuous byte stream, so the first 32 bytes become
            // the key and the next 16 the IV; Decrypt must request them in the same order and
            // sizes.
            Rfc2898DeriveBytes keyGenerator = new Rfc2898DeriveBytes(keyString, salt);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, new RijndaelManaged().CreateEncryptor(keyGenerator.GetBytes(32), keyGenerator.GetBytes(16)), CryptoStreamMode.Write);
            
            StreamWriter writer = new StreamWriter(cryptoStream);
            writer.Write(plainText);

            // Closing the writer flushes it and the CryptoStream, which writes the final padded
            // block; ToArray still works on the closed MemoryStream.
            writer.Close();
            memoryStream.Close();
            return Convert.ToBase64String(memoryStream.ToArray());
        }

        public static string Decrypt(string base64Text)
        {
            Rfc2898DeriveBytes keyGenerator = new Rfc2898DeriveBytes(keyString, salt);

            ICryptoTransform cryptoTransform = new RijndaelManaged().CreateDecryptor(keyGenerator.GetBytes(32), keyGenerator.GetBytes(16));

            byte[] inputBuffer = Convert.FromBase64String(base64Text);
            MemoryStream memoryStream = new MemoryStream(inputBuffer);

            return new StreamReader(new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Read)).ReadToEnd();
        }

        public static void Encrypt(string FileNameWithPath, DataSet writeDsEncrypted)
        {
            try
            {
                using (var sw = new StringWriter())
                {
                    // Writing the schema with the data lets DecryptFile restore column types, not
                    // only string values.
                    writeDsEncrypted.WriteXml(sw, XmlWriteMode.WriteSchema);

                    string dataString = sw.ToString();
                    string dataStrEncryptedString = Encrypt(dataString);
                    File.WriteAllText(FileNameWithPath, dataStrEncryptedString);
                }
            }
            catch(Exception ex)
            {
                // Callers get a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        public static DataSet DecryptFile(string PathWithFileName)
        {
            DataSet dsdecryptedDs= new DataSet();
            try
            {
                string dsEncrypted = File.ReadAllText(PathWithFileName); 
                string EncryptedStr = Decrypt(dsEncrypted);

                StringReader xmlString = new StringReader(EncryptedStr);
                // DTDs are rejected and no external resources are resolved while the DataSet reads
                // the schema and rows.
                using (XmlReader reader = XmlReader.Create(xmlString, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    dsdecryptedDs.ReadXml(reader);
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dsdecryptedDs;
        }
    }
}
