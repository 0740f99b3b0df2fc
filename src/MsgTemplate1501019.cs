/*
 * Stores patient text fields, an amount in fen and a payment time as plain properties of a
 * SubMsgTemplate subclass; every value passes through its accessors unchanged.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501019 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        private string _department_name;
        /// <summary>
        /// pay_amount counts fen, so 100 is 1.00 yuan and 19999 is 199.99 yuan; nothing here
        /// rejects values under the documented minimum.
        /// </summary>
        private int _pay_amount;
        /// <summary>
        /// pay_time is an int of whole seconds; a millisecond timestamp has too many digits to fit,
        /// since an int tops out at 2147483647. An unset time reads 0.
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
        /// 科室名称（字符串，64）
        /// </summary>
        public string department_name
        {
            get { return _department_name; }
            set { _department_name = value; }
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
