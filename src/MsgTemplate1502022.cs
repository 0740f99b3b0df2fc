/*
 * Stores seven string values about an inpatient stay, including a location, a bed status and an
 * entry time, as plain properties of a SubMsgTemplate subclass, with no logic in the accessors.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1502022 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        private string _admission_no;
        /// <summary>
        /// address here is documented at 32 characters, far shorter than the 300 in 1501034, but
        /// this class enforces no length.
        /// </summary>
        private string _address;
        private string _bed_status;
        /// <summary>
        /// enter_time is a string, not a DateTime, so the caller decides its format and nothing
        /// here parses it.
        /// </summary>
        private string _enter_time;
        /// <summary>
        /// Unset fields read null, and bed_status, like the other strings, accepts any text the
        /// caller sets.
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
        /// 患者姓名（字符串，32）
        /// </summary>
        public string pat_name
        {
            get { return _pat_name; }
            set { _pat_name = value; }
        }
        /// <summary>
        /// 住院号（字符串，32）
        /// </summary>
        public string admission_no
        {
            get { return _admission_no; }
            set { _admission_no = value; }
        }
        /// <summary>
        /// 住院地点（字符串，32）
        /// </summary>
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// 床位状态（字符串，32）
        /// </summary>
        public string bed_status
        {
            get { return _bed_status; }
            set { _bed_status = value; }
        }
        /// <summary>
        /// 入住时间（字符串，50）
        /// </summary>
        public string enter_time
        {
            get { return _enter_time; }
            set { _enter_time = value; }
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
