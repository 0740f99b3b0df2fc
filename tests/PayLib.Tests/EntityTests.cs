/*
 * Checks that request and reply entities from several payment and messaging integrations expose
 * the fields, routes and wire names their callers depend on. Each test builds or deserializes an
 * entity and asserts on its properties, and nothing goes over the network. The Feifan query
 * request derives its route, API name and method from its biz content. Entities serialized with
 * Json.NET must rename or omit fields, and reply entities must fill from sample JSON or XML.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PayLib.Entity.AliPay;
using PayLib.Entity.Feifan;
using PayLib.Entity.Feifan.Entitys;
using PayLib.Entity.GalraLia.Entity;
using PayLib.Entity.online.H5WeChat.TemplateMessage.Entity;
using PayLib.Entity.online.MPWeChat;
using PayLib.Entity.WeChat;
using PayLib.Entity.WeChatCityCare.Entity;
using Xunit;

namespace PayLib.Tests
{
    public class EntityTests
    {
        [Fact]
        public void FeifanTradeQueryDescribesItsRequestAndBillReplyReadsTheDataElement()
        {
            FeifanTradeQueryRequest request = new FeifanTradeQueryRequest();
            // The order id is the only biz field set. The asserts below show it appended to the
            // route path, and the signed URL puts the GET verb and a space before that path.
            request.BizContentEntity = new FeifanTradeQueryBizContent { ffanOrderId = "FF20261214" };
            request.SetNotifyUrl("http://127.0.0.1/notify");
            // Sign time is read after this snapshot, so a window of five seconds either side
            // allows for clock ticks between the two reads.
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

            Assert.Equal("GET /trades-for-his/orders/FF20261214", request.GetSignUrl());
            Assert.Equal("/trades-for-his/orders/FF20261214", request.GetApiName());
            Assert.InRange(request.GetSignTime(), now - 5, now + 5);
            Assert.Equal(RequestType.GET, request.GetRequestType());
            // A GET query carries no parameter set, so GetParameters returns null rather than an
            // empty collection.
            Assert.Null(request.GetParameters());
            Assert.Equal("http://127.0.0.1/notify", request.GetNotifyUrl());

            string xml = "<FeifanBillDownloadResponse><data>2026-12-14,FF20261214,35.50</data></FeifanBillDownloadResponse>";
            // XmlSerializer maps the root element to the type and the child element onto the data
            // property, and the comma-separated text is kept as it is.
            FeifanBillDownloadResponse bill = (FeifanBillDownloadResponse)new XmlSerializer(typeof(FeifanBillDownloadResponse)).Deserialize(new StringReader(xml));
            Assert.Equal("2026-12-14,FF20261214,35.50", bill.data);
            // Deserialization does not fill the settlement list from data, and the list is empty
            // rather than null.
            Assert.Empty(bill.FFanSettlements);
        }

        [Fact]
        public void RequestsCarryTheirWireFields()
        {
            DownloadBillEntity bill = new DownloadBillEntity();
            // Each read of nonce_str yields a fresh value of 1 to 32 letters and digits, so two
            // reads of the same entity differ.
            string nonce = bill.nonce_str;
            Assert.Matches("^[0-9A-Za-z]{1,32}$", nonce);
            Assert.NotEqual(nonce, bill.nonce_str);

            AliPayOrderEntity order = new AliPayOrderEntity { partner = "2088000000000001" };
            // The order constructor creates Biz_Data_Container and its Biz_Data, so the notify URL
            // can be set without allocating them first.
            order.Biz_Data_Container.Biz_Data.notify_url = "http://127.0.0.1/notify";
            Assert.Equal("gbk", order._input_charset);
            Assert.Equal("add", order.method);
            Assert.Equal("10", order.biz_type);
            Assert.Equal("biz_data", order.Biz_Data_Container.Name);
            // GetJsonObject returns the nested biz_data_json instance, which carries the notify
            // URL set above plus its own defaults for trade type and address flag.
            biz_data_container.biz_data_json data = Assert.IsType<biz_data_container.biz_data_json>(order.Biz_Data_Container.GetJsonObject());
            Assert.Equal("http://127.0.0.1/notify", data.notify_url);
            Assert.Equal("1", data.trade_type);
            Assert.Equal("F", data.need_address);

            // The assigned type does not survive serialization: the entity emits getCode whatever
            // was set, while mac passes through unchanged.
            JObject face = JObject.Parse(JsonConvert.SerializeObject(new androidfacepayqueryReq { type = "other", mac = "00:11:22:33:44:55" }));
            Assert.Equal("getCode", (string)face["type"]);
            Assert.Equal("00:11:22:33:44:55", (string)face["mac"]);

            addsystemcfgReq cfg = new addsystemcfgReq { ProjectId = "P100", AppId = "wx01", SubMchId = "1900000109", serverURL = "http://127.0.0.1", PrivateKeyPem = "key" };
            // Json.NET output uses the wire names projectId, app_id and sub_mch_id, and the server
            // URL, private key and sign type do not appear in the body.
            JObject wire = JObject.Parse(JsonConvert.SerializeObject(cfg));
            Assert.Equal("P100", (string)wire["projectId"]);
            Assert.Equal("wx01", (string)wire["app_id"]);
            Assert.Equal("1900000109", (string)wire["sub_mch_id"]);
            Assert.Null(wire["serverURL"]);
            Assert.Null(wire["PrivateKeyPem"]);
            Assert.Null(wire["SignType"]);
        }

        [Fact]
        public void RepliesAreReadFromJson()
        {
            // The nested phone_info and watermark objects deserialize into their own types.
            OnlineQueryUserPhoneRsp phone = JsonConvert.DeserializeObject<OnlineQueryUserPhoneRsp>(
                "{\"errcode\":0,\"errmsg\":\"ok\",\"phone_info\":{\"phoneNumber\":\"+8613800000000\",\"purePhoneNumber\":\"13800000000\",\"countryCode\":\"86\",\"watermark\":{\"timestamp\":1797200000,\"appid\":\"wx01\"}}}");
            Assert.Equal("13800000000", phone.phone_info.purePhoneNumber);
            Assert.Equal("wx01", phone.phone_info.watermark.appid);

            // A nonzero errcode deserializes like any other value, and msgid arrives as a string
            // here.
            SendTemplateMsgRsp sent = JsonConvert.DeserializeObject<SendTemplateMsgRsp>("{\"errcode\":43101,\"errmsg\":\"user refuse to accept the msg\",\"msgid\":\"1\"}");
            Assert.Equal(43101, sent.errcode);
            Assert.Equal("1", sent.msgid);

            // Property names are matched as they appear on the wire, including the upper-case
            // JSLSH_ID.
            GetWeChatCityCareParamOutput care = JsonConvert.DeserializeObject<GetWeChatCityCareParamOutput>("{\"payOrdId\":\"ORD1\",\"feeSumamt\":\"35.50\",\"JSLSH_ID\":\"JS1\"}");
            Assert.Equal("ORD1", care.payOrdId);
            Assert.Equal("35.50", care.feeSumamt);
            Assert.Equal("JS1", care.JSLSH_ID);

            // respInfo is kept as the string it arrives as, and the entity does not decode it.
            windowfacepayprestarRsp pre = JsonConvert.DeserializeObject<windowfacepayprestarRsp>("{\"meta\":\"success\",\"respInfo\":\"ZW5jcnlwdGVk\",\"out_trade_no\":\"202011200001\"}");
            Assert.Equal("success", pre.meta);
            Assert.Equal("ZW5jcnlwdGVk", pre.respInfo);
            Assert.Equal("202011200001", pre.out_trade_no);
        }
    }
}
