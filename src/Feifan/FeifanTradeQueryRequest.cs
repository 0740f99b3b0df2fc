/*
 * Builds a GET query for one order on the Feifan trades endpoint. The order ID in BizContentEntity
 * feeds both the signing string and the API path. The sign time is the current Unix time in
 * seconds, and no parameters are supplied.
 */
using System;
using System.Collections.Generic;

namespace PayLib.Entity.Feifan
{
    using PayLib.Common.Feifan.Utility;
    using PayLib.Entity.Feifan.Entitys;

    public class FeifanTradeQueryRequest : FeifanInput<FeifanTradeQueryResponse>
    {
        public FeifanTradeQueryBizContent BizContentEntity;
        private string notifyUrl;
        public string BizContent { get; set; }

        /// <summary>
        /// 设置通知URL
        /// </summary>
        /// <param name="notifyUrl"></param>
        public override void SetNotifyUrl(string notifyUrl)
        {
            this.notifyUrl = notifyUrl;
        }

        /// <summary>
        /// 获取通知URL
        /// </summary>
        /// <returns></returns>
        public override string GetNotifyUrl()
        {
            return this.notifyUrl;
        }

        /// <summary>
        /// 获取签名的API地址
        /// </summary>
        public override String GetSignUrl()
        {
            // BizContentEntity must be set before this or GetApiName is called. With ffanOrderId
            // "123", this yields "GET /trades-for-his/orders/123".
            return string.Format("GET /trades-for-his/orders/{0}", BizContentEntity.ffanOrderId);
        }

        /// <summary>
        /// 获取当前UTC时间戳（秒）
        /// </summary>
        /// <returns></returns>
        public override int GetSignTime()
        {
            // Counts seconds since the Unix epoch in UTC; the int cast drops the fractional part.
            return (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
        }

        /// <summary>
        /// 获取接口名
        /// </summary>
        public override String GetApiName()
        {
            return string.Format("/trades-for-his/orders/{0}", BizContentEntity.ffanOrderId);
        }

        /// <summary>
        /// 获取请求类型
        /// </summary>
        public override RequestType GetRequestType()
        {
            return RequestType.GET;
        }

        /// <summary>
        /// 获取需要参数
        /// </summary>
        public override IDictionary<string, string> GetParameters()
        {
            // The order ID travels in the path, so this GET request returns no parameter
            // dictionary.
            return null;
        }

    }
}
