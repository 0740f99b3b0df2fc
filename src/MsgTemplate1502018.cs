/*
 * Stores patient text fields, a deposit in fen and a time string as plain properties of a
 * SubMsgTemplate subclass, with no validation in any setter.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1502018 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        private string _admission_no;
        /// <summary>
        /// deposit counts fen, so 300000 is 3,000.00 yuan. No bound is documented or checked, and
        /// an unset deposit reads 0.
        /// </summary>
        private int _deposit;
        /// <summary>
        /// Here pay_time is a string, not an int of seconds as in 1501019 and 1502014, so callers
        /// cannot assume the same type across templates.
        /// </summary>
        private string _pay_time;
        private string _memo;

        /// <summary>
        /// 病历号 (字符串，32)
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
        /// 住院预交金 （单位：分）
        /// </summary>
        public int deposit
        {
            get { return _deposit; }
            set { _deposit = value; }
        }
        /// <summary>
        /// 退款时间（字符串，200）
        /// </summary>
        public string pay_time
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
