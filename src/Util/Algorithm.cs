using System;

namespace PayLib.Util
{
    public static class Algorithm
    {
        /// <summary>
        /// A new random string of 32 letters and digits on every call (a nonce).
        /// </summary>
        public static string GenerateRandomString()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
