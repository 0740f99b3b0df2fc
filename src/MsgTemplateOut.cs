namespace PayLib.Entity
{
    /// <summary>
    /// Reply of the messaging endpoint. errcode 0 is success; sendMsg sets -1 on any failure.
    /// </summary>
    public class MsgTemplateOut
    {
        private int _errcode;
        private string _errmsg;
        /// <summary>
        /// 错误代码
        /// </summary>
        public int errcode
        {
            get { return _errcode; }
            set { _errcode = value; }
        }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string errmsg
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }
    }
}
