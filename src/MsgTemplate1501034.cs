/*
 * Stores a record number, a recipient name, medicine text, a delivery address and a memo as plain
 * string properties of a SubMsgTemplate subclass, with no logic in the accessors.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501034 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        /// <summary>
        /// medicine and address are each one free-text string, so several items or address parts
        /// must be combined into one string by the caller before they are set.
        /// </summary>
        private string _medicine;
        private string _address;
        /// <summary>
        /// Unset values read as null, and the 300-character limits are not enforced here.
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
        /// 收药人姓名（字符串，30）
        /// </summary>
        public string pat_name
        {
            get { return _pat_name; }
            set { _pat_name = value; }
        }
        /// <summary>
        /// 药品信息（字符串，300）
        /// </summary>
        public string medicine
        {
            get { return _medicine; }
            set { _medicine = value; }
        }
        /// <summary>
        /// 配送地址（字符串，300）
        /// </summary>
        public string address
        {
            get { return _address; }
            set { _address = value; }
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
