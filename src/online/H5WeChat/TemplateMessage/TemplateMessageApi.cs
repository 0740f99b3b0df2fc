/*
 * Sends mini-program subscription messages. MiniSendTemplateMessage_Deal maps input.sendtype to a
 * template ID from MPConfig, wraps the input in a MiniWeChatTemplateMessageBase, and hands it to
 * MiniSendTemplateMessage. That method builds a TempleteModel, serializes it to JSON, and posts it
 * to the subscribe/send endpoint with the access token in the query. It logs the raw reply and
 * converts it to SendTemplateMsgRsp. Each method reads the config on its own.
 */
namespace PayLib.Entity.online.H5WeChat.TemplateMessage
{
    using Newtonsoft.Json;
    using PayLib.Entity.online.H5WeChat.TemplateMessage.Entity;
    using PayLib.Entity.online.MPWeChat;
    using System;
    using MedicalManage.Common.Http;
    using MedicalManage.Common.Log4Net;
    using MedicalManage.Common.Serialize;

    public static class TemplateMessageApi
    {

        /// <summary>
        /// 发送小程序模板消息通知
        /// </summary>
        /// <param name="accessToken"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SendTemplateMsgRsp MiniSendTemplateMessage_Deal(string accessToken, ParameterKeywordInput input)
        {
            MPConfig mpApiConfig = MPConfig.readConfig();
            // If sendtype matches none of the ten branches below, the empty string is passed on as
            // the template ID.
            string templateId = string.Empty;
            if (input.sendtype == SendType.挂号成功通知)
            {
                templateId = mpApiConfig.registerSuccess;
            }
            else if (input.sendtype == SendType.挂号失败通知)
            {
                templateId = mpApiConfig.registerFail;
            }
            else if (input.sendtype == SendType.预约挂号成功通知)
            {
                templateId = mpApiConfig.preregisterSuccess;
            }
            else if (input.sendtype == SendType.预约挂号失败通知)
            {
                templateId = mpApiConfig.preregisterFail;
            }
            else if (input.sendtype == SendType.缴费成功通知)
            {
                templateId = mpApiConfig.dopaySuccess;
            }
            else if (input.sendtype == SendType.缴费失败通知)
            {
                templateId = mpApiConfig.dopayFail;
            }
            else if (input.sendtype == SendType.住院充值成功通知)
            {
                templateId = mpApiConfig.inhospitalSuccess;
            }
            else if (input.sendtype == SendType.住院充值失败通知)
            {
                templateId = mpApiConfig.inhospitalFail;
            }
            else if (input.sendtype == SendType.建档成功通知)
            {
                templateId = mpApiConfig.createRecordSuccess;
            }
            else if (input.sendtype == SendType.体检报告生成通知)
            {
                templateId = mpApiConfig.checkupReport;
            }
            // The whole message base object becomes the data field. Its TemplateId property, not
            // the local variable, is what reaches the request.
            var miniWeChatTemplateMessageBase = new MiniWeChatTemplateMessageBase(input, templateId, null);
            return MiniSendTemplateMessage(accessToken, input.openid, miniWeChatTemplateMessageBase.TemplateId, miniWeChatTemplateMessageBase, null);
        }

        /// <summary>
        /// 发送小程序模板消息通知
        /// POST https://api.weixin.qq.com/cgi-bin/message/subscribe/send?access_token=ACCESS_TOKEN
        /// </summary>
        /// <param name="accessToken"></param>
        /// <param name="openId"></param>
        /// <param name="templateId"></param>
        /// <param name="data"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        public static SendTemplateMsgRsp MiniSendTemplateMessage(string accessToken, string openId, string templateId, object data, string color = null)
        {
            MPConfig mpApiConfig = MPConfig.readConfig();
            // The access token is appended to the query string exactly as given.
            var server_postUrl = MPConfig.weixinApiPath + "/cgi-bin/message/subscribe/send?access_token=" + accessToken;
            // Every message opens the mini-program's index page; color stays null unless a caller
            // passes one.
            var template = new TempleteModel()
            {
                touser = openId,
                template_id = templateId,
                page = "/pages/index/index",
                color = color,
                data = data
            };

            var server_reqJson = NewTownJsonHelper.Serialize(template);

            WebUtils webUtils = new WebUtils();
            // The charset comes from the config read at the top of this method.
            var server_rspJson = webUtils.DoPost(server_postUrl, server_reqJson, mpApiConfig.GetCharSet());
            // The raw response is logged before conversion, so it is recorded even if parsing
            // fails.
            RaltariaLogger.Info("response：" + server_rspJson);

            return NewTownJsonHelper.Convert<SendTemplateMsgRsp>(server_rspJson, null);
        }
    }
}
