/*
 * Stores six text values, each described by its summary, as plain properties of a SubMsgTemplate
 * subclass; each setter writes its field and each getter returns that field unchanged.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501014 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        private string _department_name;
        private string _appointment_time;
        /// <summary>
        /// wait_status is a free string, so the set of status words is decided by whoever fills it,
        /// not by this class.
        /// </summary>
        private string _wait_status;
        /// <summary>
        /// Unset fields stay null, and no length limit from the summaries is checked on assignment.
        /// </summary>
        private string _memo;
        /// <summary>
        /// 病历号（字符串，32）
        /// </summary>
        public string pat_hospital_id
        {
            get { return _pat_hospital_id; }
            set { _pat_hospital_id = value; }
        }
        /// <summary>
        /// 就诊人姓名（字符串，32）
        /// </summary>
        public string pat_name
        {
            get { return _pat_name; }
            set { _pat_name = value; }
        }
        /// <summary>
        /// 就诊科室（字符串，50）
        /// </summary>
        public string department_name
        {
            get { return _department_name; }
            set { _department_name = value; }
        }
        /// <summary>
        /// 预约时间（字符串，50）
        /// </summary>
        public string appointment_time
        {
            get { return _appointment_time; }
            set { _appointment_time = value; }
        }
        /// <summary>
        /// 排队状态（字符串，16）
        /// </summary>
        public string wait_status
        {
            get { return _wait_status; }
            set { _wait_status = value; }
        }
        /// <summary>
        /// 备注（字符串，200）
        /// </summary>
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
    }
}
