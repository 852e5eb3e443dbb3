using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DradaRa
{
    /// <summary>
    /// Rijndael with a 32-byte key and its default 128-bit block, wrapped so that ciphertext
    /// travels as base64 text.
    /// </summary>
    public class ccCipher
    {
        // This constant string is used both as the initialization vector and as the passphrase.
        // The IV must match the Rijndael block size (128 bits), so it must be 16 bytes long.
        // Using a 16 character string here gives us 16 bytes when converted to a byte array.
        private const string initVector = "1234567890123456";

        // This constant is used to determine the keysize of the encryption algorithm.
        private const int keysize = 256;

        public ccCipher()
        {
        }

        //Encrypt passed read value.
        public string _enc(string pDec)
        {
            // The constant is passed as the passphrase, so the key is derived from it as well as
            // the IV; equal plaintexts therefore always give equal ciphertexts.
            return Encrypt(pDec, initVector);
        }

        //Decrypt passed read value.
        public string _dec(string pEnc)
        {
            // Null is answered with an empty string here; passed on, FromBase64String would throw
            // and the caller would get "-1".
            if (pEnc == null)
            {
                return "";
            }
            return Decrypt(pEnc, initVector);
        }

        /// <summary>
        /// Encrypts specified plaintext using Rijndael symmetric key algorithm
        /// and returns a base64-encoded result.
        /// </summary>
        /// <param name="plainText">
        /// Plaintext value to be encrypted.
        /// </param>
        /// <param name="passPhrase">
        /// Passphrase from which a pseudo-random password will be derived. The
        /// derived password will be used to generate the encryption key.
        /// Passphrase can be any string. In this example we assume that this
        /// passphrase is an ASCII string.
        /// </param>
        /// <returns>
        /// Returns encrypted string
        /// </returns>
        public static string Encrypt(string plainText, string passPhrase)
        {
            // Convert strings into byte arrays.
            // Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
            // A null plainText throws here and is not caught, unlike Decrypt, which maps failures
            // to "-1".
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            // First, we must create a password, from which the key will be
            // derived. This password will be generated from the specified
            // passphrase without a salt value.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keysize / 8);

            // Create uninitialized Rijndael encryption object.
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;

            // Generate encryptor from the existing key bytes and initialization
            // vector. Key size will be defined based on the number of the key
            // bytes.
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes,
                                                    initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            MemoryStream memoryStream = new MemoryStream();

            // Define cryptographic stream (always use Write mode for encryption).
            CryptoStream cryptoStream = new CryptoStream(memoryStream,
                                            encryptor,
                                            CryptoStreamMode.Write);
            // Start encrypting.
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

            // Finish encrypting.
            cryptoStream.FlushFinalBlock();

            // Convert our encrypted data from a memory stream into a byte array.
            byte[] cipherTextBytes = memoryStream.ToArray();
            // Close both streams.
            memoryStream.Close();
            // FlushFinalBlock has already run, so closing here writes nothing more to the closed
            // memory stream.
            cryptoStream.Close();

            // Convert encrypted data into a base64-encoded string.
            string cipherText = Convert.ToBase64String(cipherTextBytes);

            // Return encrypted string.
            return cipherText;
        }

        /// <summary>
        /// Decrypts specified ciphertext using Rijndael symmetric key algorithm.
        /// </summary>
        /// <param name="cipherText">
        /// Base64-formatted ciphertext value.
        /// </param>
        /// <param name="passPhrase">
        /// Passphrase from which a pseudo-random password will be derived. The
        /// derived password will be used to generate the encryption key.
        /// Passphrase can be any string. In this example we assume that this
        /// passphrase is an ASCII string.
        /// </param>
        /// <returns>
        /// Returns decrypted string
        /// </returns>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            string rRet;
            try
            {
                // Convert strings defining encryption key characteristics into byte
                // arrays. Let us assume that strings only contain ASCII codes.
                // If strings include Unicode characters, use Unicode, UTF7, or UTF8
                // encoding.
                byte[] initVectorBytes;
                byte[] cipherTextBytes;
                // Encrypt reads the IV as UTF8 and this reads it as ASCII; both yield the same 16
                // bytes only while initVector holds ASCII characters.
                initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                cipherTextBytes = Convert.FromBase64String(cipherText);

                // First, we must create a password, from which the key will be derived.
                // This password will be generated from the specified passphrase
                // without a salt value.
                PasswordDeriveBytes password;
                // This derivation must match Encrypt exactly: the same passphrase, no salt, and
                // the first keysize / 8 = 32 bytes as the key.
                password = new PasswordDeriveBytes(passPhrase, null);

                // Use the password to generate pseudo-random bytes for the encryption
                // key. Specify the size of the key in bytes (instead of bits).
                byte[] keyBytes = password.GetBytes(keysize / 8);

                // Create uninitialized Rijndael encryption object.
                RijndaelManaged symmetricKey = new RijndaelManaged();
                // The mode must match Encrypt, or decryption fails and "-1" is returned.
                symmetricKey.Mode = CipherMode.CBC;

                // Generate decryptor from the existing key bytes and initialization
                // vector. Key size will be defined based on the number of the key
                // bytes.
                ICryptoTransform decryptor;
                decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);

                // Define memory stream which will be used to hold encrypted data.
                MemoryStream memoryStream;
                memoryStream = new MemoryStream(cipherTextBytes);

                // Define cryptographic stream (always use Read mode for decryption).
                CryptoStream cryptoStream;
                cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

                // Since at this point we don't know what the size of decrypted data
                // will be, allocate the buffer long enough to hold ciphertext;
                // plaintext is never longer than ciphertext.
                byte[] plainTextBytes;
                // Padding adds 1 to 16 bytes, so the ciphertext is always longer than the
                // plaintext; for example, 5 plaintext bytes become 16 ciphertext bytes, and 16
                // become 32.
                plainTextBytes = new byte[cipherTextBytes.Length];

                // Start decrypting.
                int decryptedByteCount;
                decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);

                // Close both streams.
                memoryStream.Close();
                cryptoStream.Close();

                // Convert decrypted data into a string.
                // Let us assume that the original plaintext string was UTF8-encoded.
                string plainText;
                // Only the first decryptedByteCount bytes hold plaintext; the rest of the buffer
                // stays zero.
                plainText = Encoding.UTF8.GetString(plainTextBytes,
                                            0,
                                            decryptedByteCount);

                // Return decrypted string.
                rRet = plainText;
            }
            catch
            {
                // Any failure, such as invalid base64 or bad padding, comes back as the string
                // "-1" instead of an exception.
                rRet = "-1";
            }
            return rRet;
        }
    }
}
