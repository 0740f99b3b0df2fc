/*
 * Plain data holder for face-recognition initialization details: app, device and OS strings, a
 * baseline version, and nested machine, merchant and extension objects. Each property only reads
 * or writes its backing field, with no validation, defaults or conversion.
 */
namespace PayLib.Entity.GalraLia.Entity
{
    public class AlifaceInit
    {
        /// <summary>
        /// No field is initialized, so every property reads null until a caller assigns it.
        /// </summary>
        private string _apdidToken;
        private string _appName;
        private string _appVersion;
        private string _bioMetaInfo;
        private string _deviceModel;
        private string _deviceType;
        private AlifaceInitMachineInfo _machineInfo;
        private AlifaceInitMerchantInfo _merchantInfo;
        private string _osVersion;
        private string _remoteLogID;
        private string _zimVer;
        private FacePayInitClientDataChildExtInfo _extInfo;

        public string apdidToken
        {
            get { return _apdidToken; }
            set { _apdidToken = value; }
        }

        /// <summary>
        /// 客户端APP 应用名
        ///     示例值:   ALIPAY
        /// </summary>
        public string appName
        {
            // The example value appears only in the summary and is not applied as a default.
            get { return _appName; }
            set { _appName = value; }
        }

        /// <summary>
        /// 	App 版本
        /// </summary>
        public string appVersion
        {
            get { return _appVersion; }
            set { _appVersion = value; }
        }

        /// <summary>
        /// 生物信息指标
        /// </summary>
        public string bioMetaInfo
        {
            // Kept as an opaque string and passed through unchanged.
            get { return _bioMetaInfo; }
            set { _bioMetaInfo = value; }
        }

        /// <summary>
        /// 设备型号
        /// </summary>
        public string deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        public string deviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        /// <summary>
        /// 设备信息
        /// </summary>
        public AlifaceInitMachineInfo machineInfo
        {
            // Unlike the Feifan settlement list, no instance is created here, so callers must
            // assign one before using its members.
            get { return _machineInfo; }
            set { _machineInfo = value; }
        }

        /// <summary>
        /// 商户信息（计费方）
        /// </summary>
        public AlifaceInitMerchantInfo merchantInfo
        {
            get { return _merchantInfo; }
            set { _merchantInfo = value; }
        }

        /// <summary>
        /// 设备系统版本
        /// </summary>
        public string osVersion
        {
            get { return _osVersion; }
            set { _osVersion = value; }
        }

        /// <summary>
        /// 商户方日志跟踪号
        /// </summary>
        public string remoteLogID
        {
            // No ID is generated here; the caller supplies the trace number.
            get { return _remoteLogID; }
            set { _remoteLogID = value; }
        }

        /// <summary>
        /// 	当前人脸识别使用的基线版本，值为ALIPAY20151218
        /// </summary>
        public string zimVer
        {
            // The baseline value named in the summary is neither set nor checked here, so callers
            // must assign it themselves.
            get { return _zimVer; }
            set { _zimVer = value; }
        }
        /// <summary>
        /// 	可扩展字段：参考 FacePayInitClientDataChildExtInfo
        /// </summary>
        public FacePayInitClientDataChildExtInfo extInfo
        {
            get { return _extInfo; }
            set { _extInfo = value; }
        }
    }
}
