namespace PayLib.Entity
{
    /// <summary>
    /// Base of an outgoing message. app_id is a public property, so it goes on the wire with the
    /// message; business_id is kept by the instance and is not serialized.
    /// </summary>
    public abstract class IMsg
    {
        protected readonly int business_id;

        public IMsg() { }

        public IMsg(int business_id)
        {
            this.business_id = business_id;
        }

        private string _app_id;
        /// <summary>
        /// 消息平台应用ID
        /// </summary>
        public string app_id
        {
            get { return _app_id; }
            set { _app_id = value; }
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        public abstract MsgTemplateOut sendMsg();
    }
}
