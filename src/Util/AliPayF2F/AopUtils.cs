using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace PayLib.Util.AliPayF2F
{
    public static class AopUtils
    {
        /// <summary>
        /// Signs the parameters: the pairs sorted by key (ordinal), joined as k=v with "&amp;",
        /// encoded in charset and signed RSA PKCS#1 v1.5 with the PEM private key, SHA256 for
        /// "RSA2" and SHA1 for "RSA". Returns the signature as Base64.
        /// </summary>
        public static string SignAopRequest(IDictionary<string, string> parameters, string privateKeyPem, string charset, string signType)
        {
            string content = string.Join("&", parameters.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value));
            HashAlgorithmName hash = signType == "RSA" ? HashAlgorithmName.SHA1 : HashAlgorithmName.SHA256;
            using (RSA rsa = RSA.Create())
            {
                rsa.ImportFromPem(privateKeyPem);
                byte[] signature = rsa.SignData(Encoding.GetEncoding(charset).GetBytes(content), hash, RSASignaturePadding.Pkcs1);
                return Convert.ToBase64String(signature);
            }
        }
    }
}
