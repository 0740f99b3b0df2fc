namespace PayLib.Entity.GalraLia.Entity
{
    /// <summary>
    /// 机具信息
    /// </summary>
    public class AlifaceInitMachineInfo
    {
    }

    /// <summary>
    /// 商户信息
    /// </summary>
    public class AlifaceInitMerchantInfo
    {
    }

    /// <summary>
    /// 扩展信息
    /// </summary>
    public class FacePayInitClientDataChildExtInfo
    {
    }
}
