// Stand-in for the maker's framework module VallaLio.Seed.Cryptography (not on any registry):
// reversible, URL-safe encryption and the daily credential hash.
using System;
using System.Security.Cryptography;
using System.Text;

namespace VallaLio.Seed.Cryptography
{
    public static class Crypto
    {
        private const string DefaultKey = "VallaLio.Seed.Cryptography";

        public static string Encode(string text) => Encode(text, string.Empty, 0);

        public static string Decode(string text) => Decode(text, string.Empty, 0);

        /// <summary>AES with a key derived from key (empty: the default key); base64url output.</summary>
        public static string Encode(string text, string key, int mode)
        {
            using (var aes = CreateAes(key))
            using (var encryptor = aes.CreateEncryptor())
            {
                var plain = Encoding.UTF8.GetBytes(text);
                var cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(cipher).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            }
        }

        public static string Decode(string text, string key, int mode)
        {
            var base64 = text.Replace('-', '+').Replace('_', '/');
            base64 = base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
            using (var aes = CreateAes(key))
            using (var decryptor = aes.CreateDecryptor())
            {
                var cipher = Convert.FromBase64String(base64);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        /// <summary>A hash of day and user, prefixed with the hash id (four hex digits).</summary>
        public static string GetHash(string yyyyMMdd, string userName, int hashId)
        {
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(hashId + "|" + yyyyMMdd + "|" + userName));
                return hashId.ToString("x4") + BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        /// <summary>The hash id a GetHash result carries; -1 when the text carries none.</summary>
        public static int GetHashId(string password)
        {
            int hashId;
            if (password == null || password.Length < 4
                || !int.TryParse(password.Substring(0, 4), System.Globalization.NumberStyles.HexNumber, null, out hashId))
                return -1;
            return hashId;
        }

        private static Aes CreateAes(string key)
        {
            var aes = Aes.Create();
            using (var sha = SHA256.Create())
            {
                var material = sha.ComputeHash(Encoding.UTF8.GetBytes(string.IsNullOrEmpty(key) ? DefaultKey : key));
                aes.Key = material;
                aes.IV = new byte[16];
                Array.Copy(material, aes.IV, 16);
            }
            return aes;
        }
    }
}
