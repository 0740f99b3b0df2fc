namespace PayLib.Entity.online.H5WeChat.TemplateMessage.Entity
{
    /// <summary>
    /// 发送类型
    /// </summary>
    public enum SendType
    {
        /// <summary>
        /// 挂号成功通知
        /// </summary>
        挂号成功通知 = 0,
        /// <summary>
        /// 挂号失败通知
        /// </summary>
        挂号失败通知 = 1,
        /// <summary>
        /// 预约挂号成功通知
        /// </summary>
        预约挂号成功通知 = 2,
        /// <summary>
        /// 预约挂号失败通知
        /// </summary>
        预约挂号失败通知 = 3,
        /// <summary>
        /// 缴费成功通知
        /// </summary>
        缴费成功通知 = 4,
        /// <summary>
        /// 缴费失败通知
        /// </summary>
        缴费失败通知 = 5,
        /// <summary>
        /// 住院充值成功通知
        /// </summary>
        住院充值成功通知 = 6,
        /// <summary>
        /// 住院充值失败通知
        /// </summary>
        住院充值失败通知 = 7,
        /// <summary>
        /// 建档成功通知
        /// </summary>
        建档成功通知 = 8,
        /// <summary>
        /// 体检报告生成通知
        /// </summary>
        体检报告生成通知 = 9
    }
}
