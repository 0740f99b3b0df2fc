/*
 * Holds the six text values of a health check-up booking notice as a subtype of SubMsgTemplate,
 * with no logic of its own. Each property reads and writes its own private field unchanged, so a
 * value left unset stays null. The names match the members of MedicalAssistantInitParam that carry
 * the same data.
 */
namespace PayLib.Entity
{
    /// <summary>
    /// Message data for a health check-up booking notice (体检预约报导通知).
    /// </summary>
    public class MsgTemplate1503001 : SubMsgTemplate
    {
        /// <summary>
        /// Every field is a string, including the appointment time. No date or number is parsed or
        /// checked here, so the format is whatever the caller supplies.
        /// </summary>
        private string _pat_hospital_id;
        private string _pat_name;
        private string _hospital_name;
        private string _medical_item;
        private string _appointment_time;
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
        /// 医院名称
        /// </summary>
        public string hospital_name
        {
            get { return _hospital_name; }
            set { _hospital_name = value; }
        }
        /// <summary>
        /// 体检项目
        /// </summary>
        public string medical_item
        {
            get { return _medical_item; }
            set { _medical_item = value; }
        }
        /// <summary>
        /// 预约时间
        /// </summary>
        public string appointment_time
        {
            get { return _appointment_time; }
            set { _appointment_time = value; }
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
