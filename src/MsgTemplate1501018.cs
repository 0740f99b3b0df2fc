/*
 * Stores a patient's identifying text, a department name and an integer amount as plain properties
 * of a SubMsgTemplate subclass, with no logic in any accessor.
 */
namespace PayLib.Entity
{
    public class MsgTemplate1501018 : SubMsgTemplate
    {
        private string _pat_hospital_id;
        private string _pat_name;
        private string _department_name;
        /// <summary>
        /// Holds an amount in fen as a whole number; for example, 2550 stands for 25.50 yuan. The
        /// documented minimum of 100 (1.00 yuan) is not checked, and an unset amount reads 0.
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
        /// 付款金额（单位：分，100以上的整数）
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
