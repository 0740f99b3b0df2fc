namespace PayLib.Common.Zalribex
{
    /// <summary>
    /// Input of MedicalAssistantApi.getMsgTemplate: status picks the builder, the other members
    /// are copied into the message. Amounts are text; each builder converts them.
    /// </summary>
    public class MedicalAssistantInitParam
    {
        /// <summary>
        /// 消息状态，见MsgTemplateStatus
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 微信openid
        /// </summary>
        public string open_id { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string order_id { get; set; }

        /// <summary>
        /// 消息ID
        /// </summary>
        public string msg_id { get; set; }

        /// <summary>
        /// 就诊人姓名
        /// </summary>
        public string pat_name { get; set; }

        /// <summary>
        /// 病历号
        /// </summary>
        public string pat_hospital_id { get; set; }

        /// <summary>
        /// 医生姓名
        /// </summary>
        public string doc_name { get; set; }

        /// <summary>
        /// 就诊科室
        /// </summary>
        public string department_name { get; set; }

        /// <summary>
        /// 就诊时间
        /// </summary>
        public string appointment_time { get; set; }

        /// <summary>
        /// 停诊时间
        /// </summary>
        public string stop_time { get; set; }

        /// <summary>
        /// 前面等待人数
        /// </summary>
        public string wait_status { get; set; }

        /// <summary>
        /// 支付金额（字符串：1501019为元，其余为整数）
        /// </summary>
        public string pay_amount { get; set; }

        /// <summary>
        /// 住院押金（整数字符串）
        /// </summary>
        public string deposit { get; set; }

        /// <summary>
        /// 药品
        /// </summary>
        public string medicine { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 住院号
        /// </summary>
        public string admission_no { get; set; }

        /// <summary>
        /// 危急值名称
        /// </summary>
        public string critical_value_name { get; set; }

        /// <summary>
        /// 危急值结果
        /// </summary>
        public string critical_value_result { get; set; }

        /// <summary>
        /// 检测时间
        /// </summary>
        public string detect_time { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string fail_reason { get; set; }

        /// <summary>
        /// 检查项目
        /// </summary>
        public string inspect_item { get; set; }

        /// <summary>
        /// 检查时间
        /// </summary>
        public string inspect_time { get; set; }

        /// <summary>
        /// 检查地点
        /// </summary>
        public string inspect_place { get; set; }

        /// <summary>
        /// 领取时间
        /// </summary>
        public string receipt_time { get; set; }

        /// <summary>
        /// 手术科室
        /// </summary>
        public string surgery_department { get; set; }

        /// <summary>
        /// 手术医生
        /// </summary>
        public string surgery_doc { get; set; }

        /// <summary>
        /// 手术名称
        /// </summary>
        public string surgery_name { get; set; }

        /// <summary>
        /// 手术时间
        /// </summary>
        public string surgery_time { get; set; }

        /// <summary>
        /// 在院状态
        /// </summary>
        public string in_hospital_state { get; set; }

        /// <summary>
        /// 待办事项
        /// </summary>
        public string todo { get; set; }

        /// <summary>
        /// 申请状态
        /// </summary>
        public string apply_status { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public string adudit_status { get; set; }

        /// <summary>
        /// 领取方式
        /// </summary>
        public string receive_way { get; set; }

        /// <summary>
        /// 床位状态
        /// </summary>
        public string bed_status { get; set; }

        /// <summary>
        /// 入科时间
        /// </summary>
        public string enter_time { get; set; }

        /// <summary>
        /// 医院名称
        /// </summary>
        public string hospital_name { get; set; }

        /// <summary>
        /// 体检项目
        /// </summary>
        public string medical_item { get; set; }

        /// <summary>
        /// 随访状态
        /// </summary>
        public string follow_up_status { get; set; }

        /// <summary>
        /// 备注（为空时使用默认备注）
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 网页链接（page_type为web时使用）
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 小程序页面完整路径（page_type为miniprogram时使用）
        /// </summary>
        public string fullpath { get; set; }
    }
}
