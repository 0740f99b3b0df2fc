/*
 * Stores seven string values, each described by its summary, as plain properties of a
 * SubMsgTemplate subclass, with no checks or conversion in any accessor.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501047 : SubMsgTemplate
    {
        private string _pat_name;
        private string _pat_hospital_id;
        private string _inspect_item;
        /// <summary>
        /// inspect_time and receipt_time are both plain strings, so neither is parsed or compared
        /// with the other here; their formats are the caller's choice.
        /// </summary>
        private string _inspect_time;
        private string _inspect_place;
        private string _memo;
        /// <summary>
        /// Like the other fields, receipt_time starts null, and its 20-character limit is only
        /// documented, not checked.
        /// </summary>
        private string _receipt_time;
        /// <summary>
        /// 就诊人姓名(字符串，16)
        /// </summary>
        public string pat_name
        {
            get { return _pat_name; }
            set { _pat_name = value; }
        }
        /// <summary>
        /// 病历号 (字符串，32)
        /// </summary>
        public string pat_hospital_id
        {
            get { return _pat_hospital_id; }
            set { _pat_hospital_id = value; }
        }
        /// <summary>
        /// 就诊检查项目 (字符串，64)
        /// </summary>
        public string inspect_item
        {
            get { return _inspect_item; }
            set { _inspect_item = value; }
        }
        /// <summary>
        /// 就诊时间 (字符串，32)
        /// </summary>
        public string inspect_time
        {
            get { return _inspect_time; }
            set { _inspect_time = value; }
        }
        /// <summary>
        /// 就诊科室 (字符串，64)
        /// </summary>
        public string inspect_place
        {
            // inspect_place is documented as a department and accepts any string without a length
            // check.
            get { return _inspect_place; }
            set { _inspect_place = value; }
        }
        /// <summary>
        /// 备注（字符串，200）
        /// </summary>
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        /// <summary>
        /// 领取时间（字符串，20）
        /// </summary>
        public string receipt_time
        {
            get { return _receipt_time; }
            set { _receipt_time = value; }
        }
    }
}
