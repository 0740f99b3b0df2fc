/*
 * Stores seven string values, including a failure reason, as plain properties of a SubMsgTemplate
 * subclass; every getter returns exactly what its setter last stored.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501038 : SubMsgTemplate
    {
        /// <summary>
        /// The backing fields carry no initializers, so a new instance has all seven properties
        /// null.
        /// </summary>
        private string _pat_name;
        private string _doc_name;
        private string _pat_hospital_id;
        private string _department_name;
        /// <summary>
        /// appointment_time is a string, so the caller chooses the time format and it passes
        /// through untouched.
        /// </summary>
        private string _appointment_time;
        /// <summary>
        /// fail_reason is free text; its documented 50-character limit is not enforced here, and an
        /// unset reason reads null.
        /// </summary>
        private string _fail_reason;
        private string _memo;
        /// <summary>
        /// 预约人姓名（字符串，16）
        /// </summary>
        public string pat_name
        {
            get { return _pat_name; }
            set { _pat_name = value; }
        }
        /// <summary>
        /// 医生姓名（字符串，30）
        /// </summary>
        public string doc_name
        {
            get { return _doc_name; }
            set { _doc_name = value; }
        }
        /// <summary>
        /// 病历号（字符串，32）
        /// </summary>
        public string pat_hospital_id
        {
            get { return _pat_hospital_id; }
            set { _pat_hospital_id = value; }
        }
        /// <summary>
        /// 预约科室（字符串，50）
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
        /// 失败原因（字符串，50）
        /// </summary>
        public string fail_reason
        {
            get { return _fail_reason; }
            set { _fail_reason = value; }
        }
        /// <summary>
        /// 备注（可空，字符串，300）
        /// </summary>
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
    }
}
