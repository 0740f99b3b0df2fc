/*
 * Stores patient text fields, an amount in fen and a payment time as plain properties of a
 * SubMsgTemplate subclass, with no logic in the accessors.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1502014 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        private string _admission_no;
        /// <summary>
        /// pay_amount counts fen, so 5000 means 50.00 yuan. The documented floor of 100 fen is not
        /// checked, and an unset amount reads 0.
        /// </summary>
        private int _pay_amount;
        /// <summary>
        /// pay_time holds whole seconds in an int, so a millisecond timestamp is too large for it,
        /// and an unset time reads 0.
        /// </summary>
        private int _pay_time;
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
        /// 住院号（字符串，32）
        /// </summary>
        public string admission_no
        {
            get { return _admission_no; }
            set { _admission_no = value; }
        }
        /// <summary>
        /// 付款金额（单位：分，100以上的整数）
        /// </summary>
        public int pay_amount
        {
            get { return _pay_amount; }
            set { _pay_amount = value; }
        }
        /// <summary>
        /// 缴费时间（Unix epoch 时间戳）
        /// </summary>
        public int pay_time
        {
            get { return _pay_time; }
            set { _pay_time = value; }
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
