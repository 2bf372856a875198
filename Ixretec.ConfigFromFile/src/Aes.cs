using System;

namespace Ixretec.ConfigFromFile
{
    /// <summary>
    /// AES block cipher over whole 16-byte blocks: the input is zero-padded up to a block boundary,
    /// so the output is 0-15 bytes longer than the input (see SecureConfigCodec.MaxPadding).
    /// </summary>
    public class Aes
    {
        private readonly byte[] key;

        public Aes(byte[] key)
        {
            this.key = key;
        }

        public byte[] Encrypt(byte[] plain)
        {
            return Transform(plain, true);
        }

        public byte[] Decrypt(byte[] cipher)
        {
            return Transform(cipher, false);
        }

        private byte[] Transform(byte[] input, bool encrypt)
        {
            using (System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = key;
                aes.Mode = System.Security.Cryptography.CipherMode.ECB;
                aes.Padding = System.Security.Cryptography.PaddingMode.None;
                byte[] blocks = new byte[(input.Length + 15) / 16 * 16];
                Array.Copy(input, blocks, input.Length);
                using (System.Security.Cryptography.ICryptoTransform t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    return t.TransformFinalBlock(blocks, 0, blocks.Length);
                }
            }
        }
    }
}
