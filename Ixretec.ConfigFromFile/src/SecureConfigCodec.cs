/*
 * Packs encrypted data into a checked byte frame and unpacks it again, using the Aes type for the
 * cipher step and a SHA-256 hash when a password replaces the key. GetSignature must run first,
 * since it fills the shared static signature and lengths that every method reads. Encode writes
 * the signature, a 4-byte plaintext length, the ciphertext and a 2-byte checksum. DecodeAsBytes
 * lets IsSecure validate that frame, then decrypts the middle part, and returns null when
 * validation fails.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Ixretec.ConfigFromFile
{
    /// <summary>
    /// Provides encoding and decoding of input (as byte[] or string) with a key or a password.
    /// A password is hashed with SHA-256 (Unicode) to form the key.
    /// Encoded data start with a signature and the size of the plaintext,
    /// and end with a checksum to avoid dealing with garbage data.
    /// </summary>
    public class SecureConfigCodec
    {
        private static byte[] Signature;
        private static int HeaderLength;
        private static int ChecksumLength;
        private static int MinLength;
        private static int MaxPadding;

        static SecureConfigCodec()
        {
        }

        /// <summary>
        /// With a 4-byte signature, HeaderLength is 8 (the signature plus the Int32 length) and
        /// MinLength is 11, so at least one ciphertext byte must follow the header.
        /// </summary>
        private static void Initial()
        {
            ChecksumLength = 2;
            HeaderLength = Signature.Length + 4;
            MinLength = HeaderLength + ChecksumLength + 1;
            MaxPadding = 15;
        }

        public static void GetSignature(byte[] NewSignature)
        {
            Signature = NewSignature;
            Initial();
        }

        public static byte[] Encode(byte[] input, byte[] key)
        {
            Aes rd = new Aes(key);

            byte[] result = rd.Encrypt(input);

            int pln_length = input.Length;
            byte[] enc = new byte[result.Length + HeaderLength + ChecksumLength];

            Array.Copy(Signature, enc, Signature.Length);
            Array.Copy(BitConverter.GetBytes(pln_length), 0, enc, Signature.Length, 4);
            Array.Copy(result, 0, enc, HeaderLength, result.Length);
            // The checksum covers every byte before the last two, header included; for example, a
            // 5-byte plaintext that encrypts to 16 bytes under a 4-byte signature gives a 26-byte
            // frame, and the sum of bytes 0 to 23 lands in bytes 24 and 25.
            Array.Copy(BitConverter.GetBytes(CalcChecksum(enc, enc.Length - 2)), 0, enc, enc.Length - 2, 2);

            return enc;
        }

        public static byte[] Encode(string input, byte[] key)
        {
            return SecureConfigCodec.Encode(Encoding.Unicode.GetBytes(input), key);
        }

        public static byte[] Encode(byte[] input, string password)
        {
            return SecureConfigCodec.Encode(input, GetKeyFromPassword(password));
        }

        public static byte[] Encode(string input, string password)
        {
            return SecureConfigCodec.Encode(Encoding.Unicode.GetBytes(input), GetKeyFromPassword(password));
        }

        public static byte[] DecodeAsBytes(byte[] input, byte[] key)
        {
            if (IsSecure(input))
            {
                byte[] trim = new byte[input.Length - ChecksumLength - HeaderLength];
                Array.Copy(input, HeaderLength, trim, 0, trim.Length);

                Aes rd = new Aes(key);
                byte[] cls = rd.Decrypt(trim);

                // The stored plaintext length trims the decrypted bytes, dropping whatever the
                // cipher step added beyond the original input.
                byte[] res = new byte[BitConverter.ToInt32(input, Signature.Length)];
                Array.Copy(cls, res, res.Length);

                return res;
            }
            return null;
        }

        public static byte[] DecodeAsBytes(byte[] input, string password)
        {
            return SecureConfigCodec.DecodeAsBytes(input, GetKeyFromPassword(password));
        }

        public static string DecodeAsString(byte[] input, byte[] key)
        {
            byte[] bytes = SecureConfigCodec.DecodeAsBytes(input, key);
            return bytes == null ? null : Encoding.Unicode.GetString(bytes);
        }

        public static string DecodeAsString(byte[] input, string password)
        {
            return SecureConfigCodec.DecodeAsString(input, GetKeyFromPassword(password));
        }

        public static bool IsSecure(byte[] input)
        {
            if (input.Length < MinLength)
                return false;

            for (int i = 0; i < Signature.Length; i++)
            {
                if (input[i] != Signature[i])
                    return false;
            }

            int Length = BitConverter.ToInt32(input, Signature.Length);
            // A frame passes only if the ciphertext is 0 to MaxPadding bytes longer than the
            // stored length; for the 26-byte example, the length must lie between 1 and 16.
            if (Length < input.Length - HeaderLength - ChecksumLength - MaxPadding || Length > input.Length - HeaderLength - ChecksumLength)
                return false;

            short tail = BitConverter.ToInt16(input, input.Length - 2);
            short sum = 0;
            sum = CalcChecksum(input, input.Length - 2);

            if (tail != sum)
                return false;
            return true;
        }

        /// <summary>
        /// Bytes are summed into a short, so large totals wrap (40000 becomes -25536); asking for
        /// more bytes than the array holds yields 0.
        /// </summary>
        private static short CalcChecksum(byte[] input, int length)
        {
            short checksum = 0;
            if (input.Length < length)
                return 0;

            for (int i = 0; i < length; i++)
                checksum += input[i];

            return checksum;
        }

        /// <summary>
        /// Produces a 32-byte key, the SHA-256 hash of the password's UTF-16 little-endian bytes,
        /// which is the same encoding the string overloads use for text.
        /// </summary>
        private static byte[] GetKeyFromPassword(string password)
        {
            byte[] result;

            using (SHA256Managed sha256 = new SHA256Managed())
            {
                result = sha256.ComputeHash(Encoding.Unicode.GetBytes(password));
            }

            return result;
        }
    }
}
