/*
 * Encrypts and decrypts whole files with AES in CBC mode and PKCS7 padding, using the fixed key in
 * Constants. encryptFile writes a fresh random IV unencrypted at the start of the output and then
 * the ciphertext. decryptFile reads that IV back from the front of the input before decrypting the
 * rest. Data is copied in AES_BUFFER_SIZE chunks, and closing the CryptoStream writes or checks
 * the final padded block. JsonUtil uses the pair to keep the settings file encrypted on disk.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CameraCommunicationUtility.Logic
{
    /// <summary>CryptographyUtil class.</summary>
    public class CryptographyUtil
    {
        /// <summary>Encrypt file.</summary>
        /// <param name="inputFilePath">The path of the plain text file.</param>
        /// <param name="outputFilePath">The path of the file on which the encrypted data is written.</param>
        public static void encryptFile(string inputFilePath, string outputFilePath)
        {
            Stream inputFile = null;
            Stream outputFile = null;
            CryptoStream cryptoStream = null;
            ICryptoTransform encrypt = null;

            try
            {
                // These settings must match decryptFile exactly. Setting Key throws if the UTF-8
                // bytes of the key string do not fit the 128-bit key size.
                AesManaged aesManaged = new AesManaged();
                aesManaged.KeySize = Constants.AES_KEY_SIZE;
                aesManaged.BlockSize = Constants.AES_BLOCK_SIZE;
                aesManaged.Mode = CipherMode.CBC;
                aesManaged.Padding = PaddingMode.PKCS7;
                aesManaged.Key = Encoding.UTF8.GetBytes(Constants.AES_KEY);
                // A new random IV for each file means the same settings text encrypts differently
                // every time.
                aesManaged.GenerateIV();
                encrypt = aesManaged.CreateEncryptor();

                // FileMode.Create replaces any existing file. The IV goes first, unencrypted,
                // because decryptFile reads it back from there.
                outputFile = new FileStream(outputFilePath, FileMode.Create, FileAccess.Write);
                outputFile.Write(aesManaged.IV, 0, aesManaged.IV.Length);
                cryptoStream = new CryptoStream(outputFile, encrypt, CryptoStreamMode.Write);
                inputFile = new FileStream(inputFilePath, FileMode.Open, FileAccess.Read);

                byte[] wBuffer = new byte[Constants.AES_BUFFER_SIZE];
                int wBufSize;

                // CryptoStream holds back any partial block until Close. Example: 1000 bytes of
                // plaintext give 1008 bytes of ciphertext, and 1024 bytes give 1040, because
                // padding always adds 1 to 16 bytes. Each figure is plus the 16-byte IV.
                while ((wBufSize = inputFile.Read(wBuffer, 0, wBuffer.Length)) > 0)
                {
                    cryptoStream.Write(wBuffer, 0, wBufSize);
                }
            }
            finally
            {
                // Close stream
                if (inputFile != null)
                {
                    inputFile.Close();
                }
                if (cryptoStream != null)
                {
                    // Closing the CryptoStream writes the final padded block and closes outputFile
                    // with it. It must come before outputFile.Close, and the later Close then has
                    // no further effect.
                    cryptoStream.Close();
                }
                if (outputFile != null)
                {
                    outputFile.Close();
                }
                if (encrypt != null)
                {
                    encrypt.Dispose();
                }
            }
        }

        /// <summary>Decrypt file.</summary>
        /// <param name="inputFilePath">The path of the encrypted data file.</param>
        /// <param name="outputFilePath">The path of the file on which the decrypted data is written.</param>
        public static void decryptFile(string inputFilePath, string outputFilePath)
        {
            Stream inputFile = null;
            Stream outputFile = null;
            CryptoStream cryptoStream = null;
            ICryptoTransform decrypt = null;

            try
            {
                AesManaged aesManaged = new AesManaged();
                aesManaged.KeySize = Constants.AES_KEY_SIZE;
                aesManaged.BlockSize = Constants.AES_BLOCK_SIZE;
                aesManaged.Mode = CipherMode.CBC;
                aesManaged.Padding = PaddingMode.PKCS7;
                aesManaged.Key = Encoding.UTF8.GetBytes(Constants.AES_KEY);

                inputFile = new FileStream(inputFilePath, FileMode.Open, FileAccess.Read);
                // Reading IV.Length makes AesManaged generate a throwaway IV, giving 16 bytes
                // here. The first 16 bytes of the file then replace it.
                byte[] iv = new byte[aesManaged.IV.Length];
                inputFile.Read(iv, 0, iv.Length);
                aesManaged.IV = iv;
                decrypt = aesManaged.CreateDecryptor();
                // The output is created only after the key is set and the IV has been read and
                // applied.
                outputFile = new FileStream(outputFilePath, FileMode.Create, FileAccess.Write);
                cryptoStream = new CryptoStream(outputFile, decrypt, CryptoStreamMode.Write);

                byte[] wBuffer = new byte[Constants.AES_BUFFER_SIZE];
                int wBufSize;
                while ((wBufSize = inputFile.Read(wBuffer, 0, wBuffer.Length)) > 0)
                {
                    // The decryptor holds back the last block until Close so it can strip the
                    // padding.
                    cryptoStream.Write(wBuffer, 0, wBufSize);
                }
            }
            finally
            {
                // Close stream; the output file is closed even when damaged data fails on the final block
                try
                {
                    if (inputFile != null)
                    {
                        inputFile.Close();
                    }
                    if (cryptoStream != null)
                    {
                        // Close checks the PKCS7 padding. A wrong key or damaged data throws
                        // CryptographicException here, which reaches the caller after the inner
                        // finally has run.
                        cryptoStream.Close();
                    }
                }
                finally
                {
                    if (decrypt != null)
                    {
                        decrypt.Dispose();
                    }
                    if (outputFile != null)
                    {
                        outputFile.Close();
                    }
                }
            }
        }
    }
}
