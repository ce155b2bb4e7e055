using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NSASInterface
{
    #region 2类设备椭圆封头
    /// <summary>
    /// 2类设备椭圆封头
    /// </summary>
    /// <typeparam name="T">设备接管类型</typeparam>
    public class Equipment2<T> : Equipment1<T> where T : Nozzle21
    {
        /// <summary>
        /// 封头切线长度（mm）
        /// </summary>
        public virtual double Lstr { get; set; }
        /// <summary>
        /// 封头厚度（mm）
        /// </summary>
        public virtual double th { get; set; }

        /// <summary>
        /// 封头名义厚度（mm）
        /// </summary>
        public virtual double thn { get; set; }

        /// <summary>
        /// 封头材料
        /// </summary>
        public virtual CMaterial HeadMaterial { get; set; }
    }

    /// <summary>
    /// 模型21,22的接管
    /// </summary>
    public class Nozzle21 : Nozzle11
    {
        /// <summary>
        /// 接管中心与球顶中心水平距离（mm）
        /// </summary>
        public double X { get; set; }

    }

    /// <summary>
    /// 模型22的接管
    /// </summary>
    public class Nozzle22 : Nozzle21
    { 
    }

    /// <summary>
    /// 模型23的接管
    /// </summary>
    public class Nozzle23 : Nozzle21
    {
        /// <summary>
        /// 补强圈外径（mm）
        /// </summary>
        public double Dop { get; set; }
        /// <summary>
        /// 补强圈厚度（mm）
        /// </summary>
        public double tp { get; set; }

        /// <summary>
        /// 角焊接头焊缝尺寸补强侧（mm）
        /// </summary>
        public double CHp { get; set; }
        /// <summary>
        /// 补强圈材料
        /// </summary>
        public CMaterial PadMaterial { get; set; }
    }

    /// <summary>
    /// 模型24的接管
    /// </summary>
    public class Nozzle24 : Nozzle23
    {
    }

    /// <summary>
    /// 模型25的接管
    /// </summary>
    public class Nozzle25 : Nozzle21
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
    /// 模型26的接管
    /// </summary>
    public class Nozzle26 : Nozzle25
    { 
    }
    #endregion 
}
