/*
 * Stores patient text fields and an amount as plain properties of a SubMsgTemplate subclass; the
 * summary describes the amount as a refund, while the property keeps the name pay_amount.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501021 : SubMsgTemplate
    {

        private string _pat_hospital_id;
        private string _pat_name;
        private string _department_name;
        /// <summary>
        /// The amount is in fen, so 1200 is 12.00 yuan. Unlike the payment templates, no minimum is
        /// documented, and the int accepts 0 or negative values as given.
        /// </summary>
        private int _pay_amount;
        private string _memo;
        /// <summary>
        /// 病人病历号（字符串，32）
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
        /// 科室名称（字符串，64）
        /// </summary>
        public string department_name
        {
            get { return _department_name; }
            set { _department_name = value; }
        }
        /// <summary>
        /// 退款金额（单位：分）
        /// </summary>
        public int pay_amount
        {
            get { return _pay_amount; }
            set { _pay_amount = value; }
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
