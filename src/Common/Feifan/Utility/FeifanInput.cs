using System.Collections.Generic;
using PayLib.Entity.Feifan;

namespace PayLib.Common.Feifan.Utility
{
    /// <summary>
    /// Base of a Feifan request whose reply is read as T.
    /// </summary>
    public abstract class FeifanInput<T> where T : FeifanOutput
    {
        /// <summary>
        /// 设置通知URL
        /// </summary>
        public abstract void SetNotifyUrl(string notifyUrl);

        /// <summary>
        /// 获取通知URL
        /// </summary>
        public abstract string GetNotifyUrl();

        /// <summary>
        /// 获取签名的API地址
        /// </summary>
        public abstract string GetSignUrl();

        /// <summary>
        /// 获取当前UTC时间戳（秒）
        /// </summary>
        public abstract int GetSignTime();

        /// <summary>
        /// 获取接口名
        /// </summary>
        public abstract string GetApiName();

        /// <summary>
        /// 获取请求类型
        /// </summary>
        public abstract RequestType GetRequestType();

        /// <summary>
        /// 获取需要参数
        /// </summary>
        public abstract IDictionary<string, string> GetParameters();
    }
}
