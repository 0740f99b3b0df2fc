using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PayLib.Entity.online.MPWeChat
{
    /// <summary>
    /// The mini program's settings, read from MPConfig.json beside the program on every call, so
    /// a change to the file takes effect at once.
    /// </summary>
    public class MPConfig
    {
        /// <summary>
        /// 小程序appid
        /// </summary>
        public string appid { get; set; }

        /// <summary>
        /// 挂号成功通知模板ID
        /// </summary>
        public string registerSuccess { get; set; }

        /// <summary>
        /// 挂号失败通知模板ID
        /// </summary>
        public string registerFail { get; set; }

        /// <summary>
        /// 预约挂号成功通知模板ID
        /// </summary>
        public string preregisterSuccess { get; set; }

        /// <summary>
        /// 预约挂号失败通知模板ID
        /// </summary>
        public string preregisterFail { get; set; }

        /// <summary>
        /// 缴费成功通知模板ID
        /// </summary>
        public string dopaySuccess { get; set; }

        /// <summary>
        /// 缴费失败通知模板ID
        /// </summary>
        public string dopayFail { get; set; }

        /// <summary>
        /// 住院充值成功通知模板ID
        /// </summary>
        public string inhospitalSuccess { get; set; }

        /// <summary>
        /// 住院充值失败通知模板ID
        /// </summary>
        public string inhospitalFail { get; set; }

        /// <summary>
        /// 建档成功通知模板ID
        /// </summary>
        public string createRecordSuccess { get; set; }

        /// <summary>
        /// 体检报告生成通知模板ID
        /// </summary>
        public string checkupReport { get; set; }

        [JsonProperty]
        private string charset { get; set; }

        /// <summary>
        /// 请求编码
        /// </summary>
        public string GetCharSet()
        {
            return charset;
        }

        /// <summary>
        /// 微信接口地址
        /// </summary>
        public static string weixinApiPath
        {
            get { return (string)ReadSettings()["weixinApiPath"]; }
        }

        public static MPConfig readConfig()
        {
            return ReadSettings().ToObject<MPConfig>();
        }

        internal static JObject ReadSettings()
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MPConfig.json")));
        }
    }
}
