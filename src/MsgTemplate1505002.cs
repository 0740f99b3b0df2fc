/*
 * Holds the fields of the follow-up advice message as properties over private fields. Each getter
 * and setter only reads or writes its field, with no check or conversion, so a null stays null.
 */
namespace PayLib.Entity
{
    /// <summary>
    /// Message data for a follow-up visit advice (门诊复诊建议).
    /// </summary>
    public class MsgTemplate1505002 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        private string _department_name;
        /// <summary>
        /// MedicalAssistantInitParam has no member named appointment_date, only appointment_time,
        /// so this value is not filled by a same-named copy.
        /// </summary>
        private string _appointment_date;
        private string _follow_up_status;
        /// <summary>
        /// memo is stored exactly as set; the default remark that MedicalAssistantInitParam
        /// describes for an empty memo is not applied in this class.
        /// </summary>
        private string _memo;
        /// <summary>
        /// 病历号
        /// </summary>
        public string pat_hospital_id
        {
            get { return _pat_hospital_id; }
            set { _pat_hospital_id = value; }
        }
        /// <summary>
        /// 就诊人姓名
        /// </summary>
        public string pat_name
        {
            get { return _pat_name; }
            set { _pat_name = value; }
        }
        /// <summary>
        /// 就诊科室
        /// </summary>
        public string department_name
        {
            get { return _department_name; }
            set { _department_name = value; }
        }
        /// <summary>
        /// 复诊日期
        /// </summary>
        public string appointment_date
        {
            get { return _appointment_date; }
            set { _appointment_date = value; }
        }
        /// <summary>
        /// 随访状态
        /// </summary>
        public string follow_up_status
        {
            get { return _follow_up_status; }
            set { _follow_up_status = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
    }
}
