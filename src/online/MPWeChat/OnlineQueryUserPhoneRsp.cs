namespace PayLib.Entity.online.MPWeChat{
    /// <summary>
    /// Reply to a phone-number lookup for a mini-program user. phone_info may be null when errcode
    /// reports a failure, so check the code first.
    /// </summary>
    public class OnlineQueryUserPhoneRsp
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public int errcode { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string errmsg { get; set; }
        /// <summary>
        /// 手机信息
        /// </summary>
        public PhoneInfo phone_info { get; set; }

        /// <summary>
        /// phoneNumber may include the area code, while purePhoneNumber never does; pick one
        /// consistently when storing or comparing.
        /// </summary>
        public class PhoneInfo
        {
            /// <summary>
            /// 用户绑定的手机号（国外手机号会有区号）
            /// </summary>
            public string phoneNumber { get; set; }
            /// <summary>
            /// 没有区号的手机号
            /// </summary>
            public string purePhoneNumber { get; set; }
            /// <summary>
            /// 区号
            /// </summary>
            public string countryCode { get; set; }
            /// <summary>
            /// 数据水印
            /// </summary>
            public Watermark watermark { get; set; }
            /// <summary>
            /// Watermark lets the caller confirm the appid matches its own.
            /// </summary>
            public class Watermark
            {
                /// <summary>
                /// 用户获取手机号操作的时间戳
                /// </summary>
                public int timestamp { get; set; }
                /// <summary>
                /// 小程序appid
                /// </summary>
                public string appid { get; set; }
            }
        }
    }
}
