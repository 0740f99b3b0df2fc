namespace PayLib.Entity.GalraLia.Entity
{
    /// <summary>
    /// 终端应用关联关系删除
    /// </summary>
    public class delsystemcfgRsp : CommonRsp
    {
    }
}
