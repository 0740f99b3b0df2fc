/*
 * Stores seven string values, among them a critical-value name and result and a detection time, as
 * plain properties of a SubMsgTemplate subclass.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501037 : SubMsgTemplate
    {
        /// <summary>
        /// The empty constructor adds nothing to base construction, so every field below starts as
        /// null until its setter is called.
        /// </summary>
        public MsgTemplate1501037()
        {
        }

        private string _pat_name;
        private string _admission_no;
        private string _pat_hospital_id;
        private string _critical_value_name;
        /// <summary>
        /// critical_value_result is text rather than a number, so any units or ranges travel inside
        /// the string exactly as the caller writes them.
        /// </summary>
        private string _critical_value_result;
        /// <summary>
        /// detect_time is likewise a string, not a DateTime or an epoch int, so no format is
        /// imposed or checked.
        /// </summary>
        private string _detect_time;
        private string _memo;
        /// <summary>
        /// 就诊人姓名（字符串，32）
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
        /// 病历号（字符串，32）
        /// </summary>
        public string pat_hospital_id
        {
            get { return _pat_hospital_id; }
            set { _pat_hospital_id = value; }
        }
        /// <summary>
        /// 危险值名称(字符串， 50)
        /// </summary>
        public string critical_value_name
        {
            get { return _critical_value_name; }
            set { _critical_value_name = value; }
        }
        /// <summary>
        /// 危险值结果(字符串， 50)
        /// </summary>
        public string critical_value_result
        {
            get { return _critical_value_result; }
            set { _critical_value_result = value; }
        }
        /// <summary>
        /// 检测时间(字符串，32)
        /// </summary>
        public string detect_time
        {
            get { return _detect_time; }
            set { _detect_time = value; }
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
