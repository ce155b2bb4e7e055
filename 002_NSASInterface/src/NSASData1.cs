using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NSASInterface
{
    #region 1类设备圆筒
    /// <summary>
    /// 1类设备圆筒
    /// </summary>
    /// <typeparam name="T">设备接管类型</typeparam>
    public class Equipment1<T> : EquipmentBase<T> where T : Nozzle11
    {
        /// <summary>
        /// 筒体长度（mm）
        /// </summary>
        public double Ls { get; set; }
        /// <summary>
        /// 筒体内径（mm）
        /// </summary>
        public double Dis { get; set; }
        /// <summary>
        /// 筒体厚度（mm）
        /// </summary>
        public double ts { get; set; }
    }

    /// <summary>
    /// 模型1.1的接管
    /// </summary>
    public class Nozzle11 : NozzleBase
    {
        /// <summary>
        /// 接管计算壁厚
        /// </summary>
        public virtual double Prjt { get; set; }
        /// <summary>
        /// 接管外径
        /// </summary>
        public double Dot { get; set; }
        /// <summary>
        /// 接管厚度
        /// </summary>
        public double tt { get; set; }
    }

    /// <summary>
    /// 模型1.2的接管
    /// </summary>
    public  class Nozzle12 : Nozzle11
    {
        /// <summary>
        /// 偏心距（mm）
        /// </summary>
        public virtual double E { get; set; }
    }

    /// <summary>
    /// 模型1.3的接管
    /// </summary>
    public class Nozzle13 : Nozzle11
    {
        /// <summary>
        /// 接管轴线与筒体轴线成的夹角（°）
        /// </summary>
        public double Fai { get; set; }
    }

    /// <summary>
    /// 模型1.4的接管
    /// </summary>
    public class Nozzle14 : Nozzle11
    {
        /// <summary>
        /// 补强圈外径（mm）
        /// </summary>
        public double Dop { get; set; } = 640;
        /// <summary>
        /// 补强圈厚度（mm）
        /// </summary>
        public double tp { get; set; } = 20;

        /// <summary>
        /// 角焊接头焊缝尺寸补强侧（mm）
        /// </summary>
        public double CHp { get; set; } = 20;
        /// <summary>
        /// 补强圈材料
        /// </summary>
        public CMaterial PadMaterial { get; set; }
    }
    /// <summary>
    /// 模型1.5的接管
    /// </summary>
    public class Nozzle15 : Nozzle14
    {
        /// <summary>
        /// 偏心距（mm）
        /// </summary>
        public double E { get; set; }
    }

    /// <summary>
    /// 模型1.6的接管
    /// </summary>
    public class Nozzle16 : Nozzle14
    {
        /// <summary>
        /// 接管轴线与筒体轴线成的夹角（°）
        /// </summary>
        public double Fai { get; set; }
    }

    /// <summary>
    /// 模型1.7的接管
    /// </summary>
    public class Nozzle17 : Nozzle11
    {
        /// <summary>
        /// 补强段外径
        /// </summary>
        public double Dor { get; set; }
        /// <summary>
        /// 补强段高度
        /// </summary>
        public double hnt { get; set; }
        /// <summary>
        /// 补强段厚度
        /// </summary>
        public double ht { get; set; }
    }

    /// <summary>
    /// 模型1.8的接管
    /// </summary>
    public class Nozzle18 : Nozzle17
    {
        /// <summary>
        /// 偏心距（mm）
        /// </summary>
        public double E { get; set; }
    }

    /// <summary>
    /// 模型1.9的接管
    /// </summary>
    public class Nozzle19 : Nozzle17
    {
        /// <summary>
        /// 接管轴线与筒体轴线成的夹角（°）
        /// </summary>
        public double Fai { get; set; }
    }
    #endregion 
}
