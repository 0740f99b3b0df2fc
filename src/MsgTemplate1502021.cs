/*
 * Stores seven string values for an application, including apply and approval statuses and an
 * optional receive_way, as plain properties of a SubMsgTemplate subclass. Only receive_way carries
 * serialization metadata.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1502021 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        private string _admission_no;
        /// <summary>
        /// apply_status and adudit_status are free strings, so neither set of statuses is defined
        /// or checked here.
        /// </summary>
        private string _apply_status;
        private string _adudit_status;
        /// <summary>
        /// Under Newtonsoft.Json, the attribute on receive_way omits the key entirely when this
        /// field is null instead of writing a null value; an empty string is still written. The
        /// other properties have no such attribute, so under default settings a null one is written
        /// as null.
        /// </summary>
        private string _receive_way;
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
        /// 申请状态（字符串，32）
        /// </summary>
        public string apply_status
        {
            get { return _apply_status; }
            set { _apply_status = value; }
        }
        /// <summary>
        /// 审批状态（字符串，32）
        /// </summary>
        public string adudit_status
        {
            get { return _adudit_status; }
            set { _adudit_status = value; }
        }
        /// <summary>
        /// 领取方式（字符串，32）(可以为空)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string receive_way
        {
            get { return _receive_way; }
            set { _receive_way = value; }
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
