namespace PayLib.Common
{
    /// <summary>
    /// 返回结果基类
    /// </summary>
    public class ResultBase
    {
    }
}
