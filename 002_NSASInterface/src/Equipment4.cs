using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NSASInterface
{
    #region 4类设备碟形封头
    /// <summary>
    /// 4类设备碟形封头
    /// </summary>
    /// <typeparam name="T">设备接管类型</typeparam>
    public class Equipment4<T> : Equipment2<T> where T : Nozzle21
    {
        /// <summary>
        /// 封头切线长度（mm）
        /// </summary>
        public override double Lstr { get; set; }
        /// <summary>
        /// 封头球面半径（mm）
        /// </summary>
        public virtual double SR { get; set; }
        /// <summary>
        /// 封头过渡区半径（mm）
        /// </summary>
        public virtual double RI { get; set; }
        /// <summary>
        /// 封头厚度（mm）
        /// </summary>
        public override double th { get; set; }
        /// <summary>
        /// 封头名义厚度（mm）
        /// </summary>
        public override double thn { get; set; }

        /// <summary>
        /// 封头材料
        /// </summary>
        public override CMaterial HeadMaterial { get; set; }
    }
    #endregion 
}
