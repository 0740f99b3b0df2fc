/*
 * Gives each status that MedicalAssistantApi dispatches on an int equal to a MsgType member, so
 * the status a caller sets and the template number share one value. Because these are const,
 * callers compile the numbers in and must be rebuilt when MsgType changes.
 */
using PayLib.Entity;

namespace PayLib.Common
{
    /// <summary>
    /// The statuses that MedicalAssistantApi dispatches on. Each value is the template number of
    /// its builder, taken from MsgType so that the numbers stand in one place.
    /// </summary>
    public static class MsgTemplateStatus
    {
        /// <summary>
        /// The cast of a constant enum member is itself a constant expression, which is what lets
        /// these be const.
        /// </summary>
        public const int 预约挂号 = (int)MsgType.预约挂号成功通知;
        public const int 现场取号 = (int)MsgType.现场预约挂号通知;
        public const int 当日取号 = (int)MsgType.当日挂号成功通知;
        public const int 取消挂号 = (int)MsgType.取消挂号通知;
        public const int 账户创建成功 = (int)MsgType.建档成功通知;
        public const int 就诊卡创建成功 = (int)MsgType.健康卡绑定成功通知;
        public const int 专家停诊 = (int)MsgType.停诊通知;
        public const int 就诊候诊 = (int)MsgType.排队候诊提醒;
        public const int 门诊待支付 = (int)MsgType.门诊待缴费订单提醒;
        /// <summary>
        /// The example program sets this status.
        /// </summary>
        public const int 门诊支付成功 = (int)MsgType.门诊缴费成功通知;
        public const int 取号机打印 = (int)MsgType.待缴费提醒;
        public const int 门诊支付失败 = (int)MsgType.支付失败通知;
        public const int 药品邮寄 = (int)MsgType.取药提醒;
        public const int 危机值报告 = (int)MsgType.危急值提醒;
        /// <summary>
        /// The status name and the MsgType member name need not match, as here; the MsgType member
        /// alone fixes the number.
        /// </summary>
        public const int 门诊挂号退款 = (int)MsgType.挂号失败通知;
        public const int 检查提醒 = (int)MsgType.检查注意事项提醒;
        public const int 检查报告提醒 = (int)MsgType.检验注意事项提醒;
        public const int 住院预约手术 = (int)MsgType.手术预约成功通知;
        public const int 住院预缴费支付失败 = (int)MsgType.住院押金支付失败通知;
        public const int 住院预缴费支付成功 = (int)MsgType.住院押金缴纳成功;
        public const int 出院待办 = (int)MsgType.出院结算待办通知;
        public const int 住院病例复印 = (int)MsgType.病案复印通知;
        public const int 住院科室通知 = (int)MsgType.住院入科通知;
        public const int 体检预约报导通知 = (int)MsgType.体检预约成功通知;
        public const int 体检预约失败告知 = (int)MsgType.体检预约失败通知;
        public const int 门诊复诊建议 = (int)MsgType.随访提醒;
    }
}
