/*
 * Keeps fifteen values held in Common.GlobalVariable in step with fifteen encrypted files named
 * data001 to data015. These are fourteen lists and a user record, and the files sit in the working
 * directory because the names carry no path. Sync makes sure every file exists, then either only
 * loads (when memory holds nothing) or saves memory to disk and reloads it. Saving turns each
 * value into XML with XmlSerializer, encrypts that text with a passphrase-derived Rijndael key in
 * CBC mode and writes it as Base64; loading reverses those steps. Save and Load pair each file
 * with the same value, so the mapping must change in both together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common.com.BrateNix.Lic.V1;
using System.IO;
using System.Xml.Serialization;

namespace DA
{
    /// <summary>
    /// Holds no state of its own; Sync, Save and Load read or replace the static fields of
    /// Common.GlobalVariable.
    /// </summary>
    public class LocalDA
    {
        /// <summary>
        /// Callers must expect an exception from Save, since nothing here catches it; Load never
        /// throws for an unreadable file because DeSerializeObjFromXml turns that into null.
        /// </summary>
        public static void Sync()
        {
            //Check for file existance, if not exist then create empty file
            foreach (string fileName in new string[15] { "data001", "data002", "data003", "data004", "data005", "data006", "data007", "data008", "data009", "data010", "data011", "data012", "data013", "data014", "data015" })
            {
                if (!File.Exists(fileName))
                {
                    // File.Create returns an open FileStream; the using closes it at once so the
                    // empty file is not held open when Save or Load later opens it.
                    using (File.Create(fileName)) { }
                }
            }
            // Memory counts as empty only when all fourteen lists have no items and USER.Id is 0;
            // then Save is skipped so the files are not overwritten with empty data. For example,
            // a single item in CONTACTS makes this test false, and Save runs first.
            if (Common.GlobalVariable.ALERT_SUB_TYPES.Count == 0
                && Common.GlobalVariable.ALERT_TEMPLATES.Count == 0
                && Common.GlobalVariable.ALERT_TYPES.Count == 0
                && Common.GlobalVariable.CONTACTS.Count == 0
                && Common.GlobalVariable.CONTACT_GROUPS.Count == 0
                && Common.GlobalVariable.CONTACTGROUP_X_CONTACTS.Count == 0
                && Common.GlobalVariable.EMAILS.Count == 0
                && Common.GlobalVariable.POLICYS.Count == 0
                && Common.GlobalVariable.POLICY_LAPSEDS.Count == 0
                && Common.GlobalVariable.POLICY_MATURITYS.Count == 0
                && Common.GlobalVariable.RECHARGE_REQUESTS.Count == 0
                && Common.GlobalVariable.SB_RULES.Count == 0
                && Common.GlobalVariable.SMSS.Count == 0
                && Common.GlobalVariable.TRANSACTIONS.Count == 0
                && Common.GlobalVariable.USER.Id == 0)
            {
                Load();
            }
            else
            {
                // A failed save throws before Load, so files it may have left partly written are
                // not loaded over the data in memory, and the caller is told.
                Save();
                // Load assigns freshly deserialized objects, so any reference to an old list taken
                // before Sync no longer sees the values now in Common.GlobalVariable.
                Load();
            }

        }

        /// <summary>
        /// Files are written one after another; an exception stops at that value, leaving earlier
        /// files rewritten and later ones as they were.
        /// </summary>
        private static void Save()
        {
            // The serializer is built from the runtime type, while Load reads with fixed types
            // such as List<AlertSubType>; the XML written here reads back only while each global
            // holds exactly the type Load expects.
            SerializeObjToXml(Common.GlobalVariable.ALERT_SUB_TYPES, Common.GlobalVariable.ALERT_SUB_TYPES.GetType(), "data001");
            SerializeObjToXml(Common.GlobalVariable.ALERT_TEMPLATES, Common.GlobalVariable.ALERT_TEMPLATES.GetType(), "data002");
            SerializeObjToXml(Common.GlobalVariable.ALERT_TYPES, Common.GlobalVariable.ALERT_TYPES.GetType(), "data003");
            SerializeObjToXml(Common.GlobalVariable.CONTACTS, Common.GlobalVariable.CONTACTS.GetType(), "data004");
            SerializeObjToXml(Common.GlobalVariable.CONTACT_GROUPS, Common.GlobalVariable.CONTACT_GROUPS.GetType(), "data005");
            SerializeObjToXml(Common.GlobalVariable.CONTACTGROUP_X_CONTACTS, Common.GlobalVariable.CONTACTGROUP_X_CONTACTS.GetType(), "data006");
            SerializeObjToXml(Common.GlobalVariable.EMAILS, Common.GlobalVariable.EMAILS.GetType(), "data007");
            SerializeObjToXml(Common.GlobalVariable.POLICYS, Common.GlobalVariable.POLICYS.GetType(), "data008");
            SerializeObjToXml(Common.GlobalVariable.POLICY_LAPSEDS, Common.GlobalVariable.POLICY_LAPSEDS.GetType(), "data009");
            SerializeObjToXml(Common.GlobalVariable.POLICY_MATURITYS, Common.GlobalVariable.POLICY_MATURITYS.GetType(), "data010");
            SerializeObjToXml(Common.GlobalVariable.RECHARGE_REQUESTS, Common.GlobalVariable.RECHARGE_REQUESTS.GetType(), "data011");
            SerializeObjToXml(Common.GlobalVariable.SB_RULES, Common.GlobalVariable.SB_RULES.GetType(), "data012");
            SerializeObjToXml(Common.GlobalVariable.SMSS, Common.GlobalVariable.SMSS.GetType(), "data013");
            SerializeObjToXml(Common.GlobalVariable.TRANSACTIONS, Common.GlobalVariable.TRANSACTIONS.GetType(), "data014");
            SerializeObjToXml(Common.GlobalVariable.USER, Common.GlobalVariable.USER.GetType(), "data015");
        }

        private static void SerializeObjToXml(Object obj, Type typeOfObject, string fileName)
        {
            // XmlSerializer needs the exact type up front to know the root element and members it
            // writes.
            XmlSerializer serializer = new XmlSerializer(typeOfObject);
            StringWriter textWriter = new StringWriter();
            // The XML is built in memory first, so a serialization exception happens before the
            // file is opened and leaves it unchanged.
            serializer.Serialize(textWriter, obj);
            // This StreamWriter constructor overwrites an existing file, so from here on the old
            // contents are gone even if Encrypt or Write fails.
            using (StreamWriter w = new StreamWriter(fileName))
            {
                // What goes to disk is Base64 text, not XML, so the files can only be read back
                // through Decrypt.
                w.Write(Encrypt(textWriter.ToString()));
                w.Close();
            }
        }

        /// <summary>
        /// Every value is assigned from its file first, then any null is replaced with a new empty
        /// instance. After Load no global is null, which the Count and Id checks in Sync rely on
        /// next time.
        /// </summary>
        private static void Load()
        {
            Common.GlobalVariable.ALERT_SUB_TYPES = (List<AlertSubType>)DeSerializeObjFromXml(typeof(List<AlertSubType>), "data001");
            Common.GlobalVariable.ALERT_TEMPLATES = (List<AlertTemplate>)DeSerializeObjFromXml(typeof(List<AlertTemplate>), "data002");
            Common.GlobalVariable.ALERT_TYPES = (List<AlertType>)DeSerializeObjFromXml(typeof(List<AlertType>), "data003");
            Common.GlobalVariable.CONTACTS = (List<Contact>)DeSerializeObjFromXml(typeof(List<Contact>), "data004");
            Common.GlobalVariable.CONTACT_GROUPS = (List<ContactGroup>)DeSerializeObjFromXml(typeof(List<ContactGroup>), "data005");
            Common.GlobalVariable.CONTACTGROUP_X_CONTACTS = (List<ContactGroupXContact>)DeSerializeObjFromXml(typeof(List<ContactGroupXContact>), "data006");
            Common.GlobalVariable.EMAILS = (List<Email>)DeSerializeObjFromXml(typeof(List<Email>), "data007");
            Common.GlobalVariable.POLICYS = (List<Policy>)DeSerializeObjFromXml(typeof(List<Policy>), "data008");
            Common.GlobalVariable.POLICY_LAPSEDS = (List<PolicyLapsed>)DeSerializeObjFromXml(typeof(List<PolicyLapsed>), "data009");
            Common.GlobalVariable.POLICY_MATURITYS = (List<PolicyMaturity>)DeSerializeObjFromXml(typeof(List<PolicyMaturity>), "data010");
            Common.GlobalVariable.RECHARGE_REQUESTS = (List<RechargeRequest>)DeSerializeObjFromXml(typeof(List<RechargeRequest>), "data011");
            Common.GlobalVariable.SB_RULES = (List<SbRule>)DeSerializeObjFromXml(typeof(List<SbRule>), "data012");
            Common.GlobalVariable.SMSS = (List<Sms>)DeSerializeObjFromXml(typeof(List<Sms>), "data013");
            Common.GlobalVariable.TRANSACTIONS = (List<Transaction>)DeSerializeObjFromXml(typeof(List<Transaction>), "data014");
            // data015 holds a single User object rather than a list, so it is cast to User.
            Common.GlobalVariable.USER = (User)DeSerializeObjFromXml(typeof(User), "data015");
            if (Common.GlobalVariable.ALERT_SUB_TYPES == null) { Common.GlobalVariable.ALERT_SUB_TYPES = new List<AlertSubType>(); }
            if (Common.GlobalVariable.ALERT_TEMPLATES == null) { Common.GlobalVariable.ALERT_TEMPLATES = new List<AlertTemplate>(); }
            if (Common.GlobalVariable.ALERT_TYPES == null) { Common.GlobalVariable.ALERT_TYPES = new List<AlertType>(); }
            if (Common.GlobalVariable.CONTACTS == null) { Common.GlobalVariable.CONTACTS = new List<Contact>(); }
            if (Common.GlobalVariable.CONTACT_GROUPS == null) { Common.GlobalVariable.CONTACT_GROUPS = new List<ContactGroup>(); }
            if (Common.GlobalVariable.CONTACTGROUP_X_CONTACTS == null) { Common.GlobalVariable.CONTACTGROUP_X_CONTACTS = new List<ContactGroupXContact>(); }
            if (Common.GlobalVariable.EMAILS == null) { Common.GlobalVariable.EMAILS = new List<Email>(); }
            if (Common.GlobalVariable.POLICYS == null) { Common.GlobalVariable.POLICYS = new List<Policy>(); }
            if (Common.GlobalVariable.POLICY_LAPSEDS == null) { Common.GlobalVariable.POLICY_LAPSEDS = new List<PolicyLapsed>(); }
            if (Common.GlobalVariable.POLICY_MATURITYS == null) { Common.GlobalVariable.POLICY_MATURITYS = new List<PolicyMaturity>(); }
            if (Common.GlobalVariable.RECHARGE_REQUESTS == null) { Common.GlobalVariable.RECHARGE_REQUESTS = new List<RechargeRequest>(); }
            if (Common.GlobalVariable.SB_RULES == null) { Common.GlobalVariable.SB_RULES = new List<SbRule>(); }
            if (Common.GlobalVariable.SMSS == null) { Common.GlobalVariable.SMSS = new List<Sms>(); }
            if (Common.GlobalVariable.TRANSACTIONS == null) { Common.GlobalVariable.TRANSACTIONS = new List<Transaction>(); }
            if (Common.GlobalVariable.USER == null) { Common.GlobalVariable.USER = new User(); }
        }

        /// <summary>
        /// Any exception, whether a missing or empty file, bad Base64, a wrong key or XML that does
        /// not match the type, is caught and returns null; Load then replaces it with an empty
        /// value, so a damaged file loads as empty with no error shown.
        /// </summary>
        private static Object DeSerializeObjFromXml(Type typeOfObject, string fileName)
        {
            XmlSerializer xs = new XmlSerializer(typeOfObject);
            try
            {
                using (TextReader textReader = new StreamReader(fileName))
                {
                    // The whole file is read as text, decrypted back to the XML string, and parsed
                    // from a StringReader.
                    return xs.Deserialize(new StringReader(Decrypt(textReader.ReadToEnd())));
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Encrypts the string text
        /// </summary>
        /// <param name="text">Text need to be encrypted</param>
        /// <returns>Returns the encrypted string</returns>
        public static string Encrypt(string text)
        {
            string initVector = "PLACEHOLDER_IV16";
            // The key length in bits; 128 / 8 gives the 16 key bytes requested from the derived
            // password below.
            int keySize = 128;       // can be 192 or 256
            string passPhrase = "SALT_PLACEHOLDER"; // can be any string

            byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(text);

            // With no salt, PasswordDeriveBytes derives the same key bytes from the passphrase on
            // every call; Decrypt depends on this to rebuild the identical key.
            var password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(keySize / 8);
            var symmetricKey =
                new System.Security.Cryptography.RijndaelManaged();
            // RijndaelManaged pads with PKCS7 by default, so ciphertext is always a whole number
            // of 16-byte blocks. For example, 20 plaintext bytes become 32 ciphertext bytes and
            // then 44 Base64 characters.
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            var encryptor = symmetricKey.CreateEncryptor(
                                             keyBytes,
                                             initVectorBytes);
            var memoryStream = new System.IO.MemoryStream();
            var cryptoStream = new System.Security.Cryptography.CryptoStream(
                                                memoryStream,
                                                encryptor,
                                                System.Security.Cryptography.
                                                    CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // The final padded block is only produced by FlushFinalBlock; reading the MemoryStream
            // before this would miss it, and Decrypt would then fail.
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            // Base64 turns the binary ciphertext into text so StreamWriter can store it without
            // loss.
            return Convert.ToBase64String(cipherTextBytes);
        }

        /// <summary>
        /// Decrypts the string text
        /// </summary>
        /// <param name="text">The string text need to be decrypted</param>
        /// <returns>Returns the decrypted string</returns>
        public static string Decrypt(string text)
        {
            string initVector = "PLACEHOLDER_IV16";
            int keySize = 128;       // can be 192 or 256
            string passPhrase = "SALT_PLACEHOLDER"; // can be any string

            // Encrypt turns the same vector into bytes with UTF8; the two encodings give equal
            // bytes only while the string contains ASCII characters alone.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            byte[] cipherTextBytes = Convert.FromBase64String(text);
            var password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(keySize / 8);
            var symmetricKey =
                            new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            var decryptor = symmetricKey.CreateDecryptor(
                                                         keyBytes,
                                                         initVectorBytes);
            var memoryStream =
                            new System.IO.MemoryStream(cipherTextBytes);
            var cryptoStream = new System.Security.Cryptography.CryptoStream(
                                                       memoryStream,
                                                       decryptor,
                                                       System.Security.Cryptography.
                                                           CryptoStreamMode.Read);
            // The plaintext is never longer than the ciphertext because removing padding only
            // shortens it, so a buffer of the ciphertext's length is enough. For example, 32
            // ciphertext bytes give back 20 bytes.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            // A single Read fills the buffer and returns how many plaintext bytes it produced;
            // that count marks where real data ends.
            int decryptedByteCount = cryptoStream.Read(plainTextBytes,
                                                       0,
                                                       plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            // Only decryptedByteCount bytes are decoded, so the unused zero bytes at the end of
            // the buffer do not reach the XML string.
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }
    }
}
