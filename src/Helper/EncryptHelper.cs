using System;
using System.Text;

namespace NorriZo.Helper
{
    /// <summary>
    /// The stored password is kept as Base64 of its UTF-8 bytes.
    /// </summary>
    class EncryptHelper
    {
        public static string Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string Decode(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }
    }
}
