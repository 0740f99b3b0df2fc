/*
 * Stores seven text values, each described by its summary, as plain get/set properties of a
 * SubMsgTemplate subclass, with no checks, trimming or conversion between a setter and its getter.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501010 : SubMsgTemplate
    {
        /// <summary>
        /// None of the backing fields has an initializer, so any property the caller never sets
        /// reads back as null rather than as an empty string.
        /// </summary>
        private string _pat_name;
        private string _doc_name;
        private string _pat_hospital_id;
        private string _department_name;
        /// <summary>
        /// appointment_time and stop_time are free text rather than DateTime, so their format is
        /// whatever the caller writes, and nothing here parses or compares them.
        /// </summary>
        private string _appointment_time;
        private string _stop_time;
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
        /// 预约时间（字符串，100）
        /// </summary>
        public string appointment_time
        {
            get { return _appointment_time; }
            set { _appointment_time = value; }
        }
        /// <summary>
        /// 停诊时间（字符串，100）
        /// </summary>
        public string stop_time
        {
            get { return _stop_time; }
            set { _stop_time = value; }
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
