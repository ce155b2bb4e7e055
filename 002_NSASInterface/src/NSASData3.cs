using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NSASInterface
{
    #region 3类设备锥段
    /// <summary>
    /// 3类设备锥段
    /// </summary>
    /// <typeparam name="T">设备接管类型</typeparam>
    public class Equipment3<T> : EquipmentBase<T> where T : Nozzle11
    {
        /// <summary>
        /// 大端筒体内径（mm）
        /// </summary>
        public double Dis_L { get; set; }
        /// <summary>
        /// 大端筒体厚度（mm）
        /// </summary>
        public double ts_L { get; set; }
        /// <summary>
        /// 大端筒体长度（mm）
        /// </summary>
        public double Ls_L { get; set; }

        /// <summary>
        /// 小端筒体内径（mm）
        /// </summary>
        public double Dis_S { get; set; }
        /// <summary>
        /// 小端筒体厚度（mm）
        /// </summary>
        public double ts_S { get; set; }
        /// <summary>
        /// 小端筒体长度（mm）
        /// </summary>
        public double Ls_S { get; set; }
         

        /// <summary>
        /// 通过小端中心线的大端截面的大端倒角内半径（mm）
        /// </summary>
         public double RFL { get; set; }
         /// <summary>
         /// 通过小端中心线的小端截面的小端倒角内半径（mm）
         /// </summary>
         public double RFS { get; set; }
         /// <summary>
         /// 锥体半顶角（°）
         /// </summary>
         public double alf { get; set; }

        /// <summary>
        /// 封头厚度（mm）
        /// </summary>
        public double th { get; set; }
        /// <summary>
        /// 封头名义厚度（mm）
        /// </summary>
        public double thn { get; set; }

        /// <summary>
        /// 封头材料
        /// </summary>
        public virtual CMaterial HeadMaterial { get; set; }
    }

    /// <summary>
    /// 模型31的接管
    /// </summary>
    public class Nozzle31 : Nozzle11
    {
        /// <summary>
        /// 接管在锥体轴线上距离小端中心的距离（mm）
        /// </summary>
        public double Lt { get; set; }
    }

    /// <summary>
    /// 模型32的接管
    /// </summary>
    public class Nozzle32 : Nozzle31
    {
        /// <summary>
        /// 偏心距（mm）
        /// </summary>
        public double E { get; set; }
    }

    /// <summary>
    /// 模型33的接管
    /// </summary>
    public class Nozzle33 : Nozzle31
    { 
    }

    /// <summary>
    /// 模型34的接管
    /// </summary>
    public class Nozzle34 : Nozzle31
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

        /// <summary>
        /// 是否角焊
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override bool CH { get => base.CH; set => base.CH = value; }

        /// <summary>
        /// 角焊接头补强圈向内是否带坡口
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override bool BRFI { get => base.BRFI; set => base.BRFI = value; }
        /// <summary>
        /// 角焊接头补强圈向外是否带坡口
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override bool BRFO { get => base.BRFO; set => base.BRFO = value; }

        /// <summary>
        /// 接管补强圈内倒角半径（mm）
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override double RFi { get => base.RFi; set => base.RFi = value; }
        /// <summary>
        /// 接管补强圈外倒角半径（mm）
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override double RFo { get => base.RFo; set => base.RFo = value; }

         
    }

    /// <summary>
    /// 模型35的接管
    /// </summary>
    public class Nozzle35 : Nozzle34
    {
        /// <summary>
        /// 偏心距（mm）
        /// </summary>
        public double E { get; set; }
    }

    /// <summary>
    /// 模型36的接管
    /// </summary>
    public class Nozzle36 : Nozzle34
    {
    }
    /// <summary>
    /// 模型37的接管
    /// </summary>
    public class Nozzle37 : Nozzle31
    {
        /// <summary>
        /// 补强段外径（mm）
        /// </summary>
        public double Dor { get; set; }
        /// <summary>
        /// 补强段高度（mm）
        /// </summary>
        public double hnt { get; set; }
        /// <summary>
        /// 补强段厚度（mm）
        /// </summary>
        public double ht { get; set; }

    }

    /// <summary>
    /// 模型38的接管
    /// </summary>
    public class Nozzle38 : Nozzle37
    {
        /// <summary>
        /// 偏心距（mm）
        /// </summary>
        public double E { get; set; }
    }

    /// <summary>
    /// 模型39的接管
    /// </summary>
    public class Nozzle39 : Nozzle37
    {
    }
    #endregion 
}
