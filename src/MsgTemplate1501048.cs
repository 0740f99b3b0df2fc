/*
 * Stores six string values, each described by its summary, as plain properties of a SubMsgTemplate
 * subclass; setters store values and getters return them unchanged.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501048 : SubMsgTemplate
    {
        /// <summary>
        /// No field has an initializer, so unset properties read null, and none of the documented
        /// lengths is enforced on assignment.
        /// </summary>
        private string _pat_name;
        private string _pat_hospital_id;
        private string _inspect_item;
        /// <summary>
        /// inspect_time is a string rather than a date type, so any format the caller sets is
        /// stored as it is.
        /// </summary>
        private string _inspect_time;
        private string _inspect_place;
        private string _memo;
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
    }
}
