/*
 * Stores eight string values about a surgery, namely record and admission numbers, patient,
 * surgery name, surgeon, department and time, as plain properties of a SubMsgTemplate subclass. No
 * accessor checks, trims or converts its value.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1502003 : SubMsgTemplate
    {
        /// <summary>
        /// pat_hospital_id and admission_no are separate strings, and nothing here links them or
        /// checks them against each other.
        /// </summary>
        private string _pat_hospital_id;
        private string _pat_name;
        private string _admission_no;
        private string _surgery_name;
        private string _surgery_doc;
        private string _surgery_department;
        /// <summary>
        /// surgery_time is free text with a documented limit of 64 characters rather than a
        /// DateTime, so any format the caller sets passes through unchanged.
        /// </summary>
        private string _surgery_time;
        /// <summary>
        /// All eight fields start null; the caller has to set each one that should be non-null.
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
        /// 手术名称（字符串，64）
        /// </summary>
        public string surgery_name
        {
            get { return _surgery_name; }
            set { _surgery_name = value; }
        }
        /// <summary>
        /// 手术医生（字符串，32）
        /// </summary>
        public string surgery_doc
        {
            get { return _surgery_doc; }
            set { _surgery_doc = value; }
        }
        /// <summary>
        /// 手术科室（字符串，64）
        /// </summary>
        public string surgery_department
        {
            get { return _surgery_department; }
            set { _surgery_department = value; }
        }
        /// <summary>
        /// 手术时间（字符串，64）
        /// </summary>
        public string surgery_time
        {
            get { return _surgery_time; }
            set { _surgery_time = value; }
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
