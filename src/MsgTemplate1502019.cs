/*
 * Stores seven string values, among them an admission number, a stay status and a to-do item, as
 * plain properties of a SubMsgTemplate subclass, with no logic in the accessors.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1502019 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        private string _admission_no;
        private string _department_name;
        /// <summary>
        /// in_hospital_state is a free string, so the allowed status words are not defined or
        /// checked here.
        /// </summary>
        private string _in_hospital_state;
        private string _todo;
        /// <summary>
        /// Every field starts null, and the documented lengths are advisory only.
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
        /// 病人姓名（字符串，32）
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
        /// 科室名称（字符串，64）
        /// </summary>
        public string department_name
        {
            get { return _department_name; }
            set { _department_name = value; }
        }
        /// <summary>
        /// 住院状态（字符串，32）
        /// </summary>
        public string in_hospital_state
        {
            get { return _in_hospital_state; }
            set { _in_hospital_state = value; }
        }
        /// <summary>
        /// 代办事项（字符串，64）
        /// </summary>
        public string todo
        {
            get { return _todo; }
            set { _todo = value; }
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
