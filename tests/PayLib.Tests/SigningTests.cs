/*
 * Checks that GalraLia request entities produce RSA PKCS#1 signatures over a sorted key=value
 * string and route to their expected paths. One 2048-bit key is created for the class. Its private
 * PEM is given to each request, and its public half verifies the returned Base64 signature. The
 * tests cover which fields are signed, the dropping of empty values, and SignType RSA switching
 * the hash to SHA-1.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using PayLib.Entity.GalraLia.Entity;
using Xunit;

namespace PayLib.Tests
{
    public class SigningTests
    {
        /// <summary>
        /// Shared by every test in the class. The same key signs through its exported PEM and
        /// verifies here.
        /// </summary>
        private static readonly RSA key = RSA.Create(2048);

        private static bool Verifies(string content, string signature, HashAlgorithmName hash)
        {
            // Verification uses the UTF-8 bytes of the expected text, so the signed string must
            // match it byte for byte, including field order and separators.
            return key.VerifyData(Encoding.UTF8.GetBytes(content), Convert.FromBase64String(signature), hash, RSASignaturePadding.Pkcs1);
        }

        /// <summary>
        /// store_id and body are set but are not signed, which the expected text below confirms by
        /// leaving them out.
        /// </summary>
        private static unibarcodeReq Barcode(string authCode)
        {
            return new unibarcodeReq
            {
                serverURL = "http://127.0.0.1:9000",
                PrivateKeyPem = key.ExportRSAPrivateKeyPem(),
                projectId = "P100",
                type = "wxpay",
                amount = "1000",
                out_trade_no = "T20261214001",
                auth_code = authCode,
                store_id = "S1",
                body = "门诊缴费"
            };
        }

        [Fact]
        public void UnibarcodeSignsItsFiveFieldsWithSha256AndEachRequestHasItsUrl()
        {
            string sign = Barcode("134567890123456789").GetSign();

            // Fields appear in key order from amount to type, joined with & and =. With no
            // SignType set, the hash is SHA-256.
            Assert.True(Verifies("amount=1000&auth_code=134567890123456789&out_trade_no=T20261214001&projectId=P100&type=wxpay", sign, HashAlgorithmName.SHA256));
            string server = "http://127.0.0.1:9000";
            // Each request type appends its own fixed path to serverURL.
            Assert.Equal(server + "/yunpay/unibarcode", Barcode("1").GetSignUrl());
            Assert.Equal(server + "/yunpay/facePayWindows", new androidfacepayqueryReq { serverURL = server }.GetSignUrl());
            Assert.Equal(server + "/yunpay/systemcfg/add", new addsystemcfgReq { serverURL = server }.GetSignUrl());
            Assert.Equal(server + "/yunpay/orderquery", new orderqueryReq { serverURL = server }.GetSignUrl());
            Assert.Equal(server + "/yunpay/refundquery", new refundqueryReq { serverURL = server }.GetSignUrl());
            Assert.Equal(server + "/yunpay/yimafu/temporaryInf/add", new uniorderYimafuReq { serverURL = server }.GetSignUrl());
            Assert.Equal(server + "/yunpay/weixinpayreverse", new wechatBarPayReverseReq { serverURL = server }.GetSignUrl());
        }

        [Fact]
        public void EmptyValuesAreLeftOutOfTheSignedText()
        {
            // An empty auth_code drops the whole auth_code= pair instead of signing an empty
            // value.
            Assert.True(Verifies("amount=1000&out_trade_no=T20261214001&projectId=P100&type=wxpay", Barcode("").GetSign(), HashAlgorithmName.SHA256));
        }

        [Fact]
        public void CommonReqSignsProjectIdAndTypeAndRsaUsesSha1()
        {
            orderqueryReq request = new orderqueryReq
            {
                PrivateKeyPem = key.ExportRSAPrivateKeyPem(),
                SignType = "RSA",
                projectId = "P100",
                type = "alipay",
                out_trade_no = "T20261214001"
            };

            string sign = request.GetSign();

            Assert.True(Verifies("projectId=P100&type=alipay", sign, HashAlgorithmName.SHA1));
            // The failed SHA-256 check confirms the hash really changed, not just that some hash
            // verifies.
            Assert.False(Verifies("projectId=P100&type=alipay", sign, HashAlgorithmName.SHA256));
        }

        [Fact]
        public void UniorderYimafuSignsNothing()
        {
            // This request returns an empty string even with projectId and type set.
            Assert.Equal(string.Empty, new uniorderYimafuReq { projectId = "P100", type = "yimafu" }.GetSign());
        }
    }
}
