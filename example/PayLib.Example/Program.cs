/*
 * Sends two messages one after the other and prints each reply. The first is a payment-success
 * notification built by MedicalAssistantApi and sent with sendMsg. The second is a paid-fee
 * subscribe message sent through TemplateMessageApi. The second send runs without looking at the
 * first reply's errcode.
 */
using System;
using Newtonsoft.Json;
using PayLib.Common;
using PayLib.Common.Zalribex;
using PayLib.Entity;
using PayLib.Entity.online.H5WeChat.TemplateMessage;
using PayLib.Entity.online.H5WeChat.TemplateMessage.Entity;

namespace PayLib.Example
{
    /// <summary>
    /// Builds a 门诊支付成功 notification, sends it, then sends a 缴费成功通知 subscribe message,
    /// printing what comes back. The addresses come from MPConfig.json.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Only fullpath is filled, and url is left null, because the page type passed below is
            // miniprogram.
            MedicalAssistantInitParam param = new MedicalAssistantInitParam
            {
                status = MsgTemplateStatus.门诊支付成功,
                open_id = "oX2f35Nw7bKq0aLmT9cVdE1uHj4s",
                order_id = "ORD20261214000125",
                msg_id = "MSG20261214000125",
                pat_name = "张三",
                pat_hospital_id = "0012345678",
                department_name = "心血管内科",
                pay_amount = "35.50",
                fullpath = "/pages/order/detail?order_id=ORD20261214000125"
            };
            IMsg msg = new MedicalAssistantApi().getMsgTemplate(param, "miniprogram");
            // The printed JSON shows what is about to be sent; business_id is a protected field,
            // not a public property, so it does not appear.
            Console.WriteLine("notification: " + JsonConvert.SerializeObject(msg));
            MsgTemplateOut sent = msg.sendMsg();
            Console.WriteLine("sendMsg: errcode={0} errmsg={1}", sent.errcode, sent.errmsg);

            // The subscribe message goes to the same openid as the notification; keyword4 to
            // keyword7 are left null.
            ParameterKeywordInput input = new ParameterKeywordInput
            {
                openid = param.open_id,
                sendtype = SendType.缴费成功通知,
                first = "您好，您的门诊缴费已成功。",
                keyword1 = "张三",
                keyword2 = "35.50元",
                keyword3 = "2026-12-14 09:30",
                remark = "感谢您对本院的信任，祝您早日康复。"
            };
            SendTemplateMsgRsp reply = TemplateMessageApi.MiniSendTemplateMessage_Deal("example-access-token", input);
            Console.WriteLine("MiniSendTemplateMessage_Deal: errcode={0} errmsg={1} msgid={2}", reply.errcode, reply.errmsg, reply.msgid);
        }
    }
}
