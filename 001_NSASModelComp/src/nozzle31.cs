/*
 * Defines the nozzle models for a cone section as one inheritance tree rooted at Nozzle31, which
 * holds the pipe geometry and pipe material data. Nozzle34 adds reinforcing-plate data and
 * Nozzle37 adds forged-reinforcement data. Nozzle32, Nozzle35 and Nozzle38 each add an offset e,
 * and the remaining classes only change defaults, mostly Prjt. Base constructors run before
 * derived ones, so each subclass's assignments, including cName, replace those of its ancestors.
 */
using System;

namespace NSAS.ModelComp
{
    #region 锥段无补强开孔总成
    [Serializable]
    public class Nozzle31 : NozzleBase
    {
        #region 开孔接管
        //小端筒上接管长度
        private double cLt = 400.0;
        //内伸长度
        private double cPrjt = 600.0;
        //开孔直径
        private double cDot = 300.0;
        //接管名义壁厚
        private double ctt = 10.0;
        #endregion  开孔接管
        #region 材料特性
        //接管材料标准
        private string cBZ2 = "";
        //接管材料类型
        private string cLX2 = "";
        //接管材料牌号
        private string cCL2 = "";
        //接管产地
        private string cGR2 = "";
        //接管材料的弹性模量
        private double cEt = 1.96E+5;
        //锥体材料在20℃的许用应力
        private double ct_t0 = 137.0;
        #endregion 材料特性
        /// <summary>
        /// Sets the inherited name and the inherited RFo, RFi, CHt and CHs properties. It also
        /// replaces field defaults: Lt goes from 400 to 600, Dot from 300 to 350, tt from 10 to 20
        /// and Prjt from 600 to 1200. Dot and tt are written to their fields directly, which has
        /// the same effect as using their pass-through properties.
        /// </summary>
        public Nozzle31()
        {
            cName = "锥段径向接管无补强";

            Lt = 600.0;

            cDot = 350.0;
            ctt = 20.0;
            Prjt = 1200.0;

            RFo = 20.0;
            RFi = 20.0;
            CHt = 20.0;
            CHs = 20.0;
        }
        #region Public Property

        public double Lt
        {
            get { return cLt; }
            set { cLt = value; }
        }
        public double Prjt
        {
            get { return cPrjt; }
            set { cPrjt = value; }
        }
        public double Dot
        {
            get { return cDot; }
            set { cDot = value; }
        }
        public double tt
        {
            get { return ctt; }
            set { ctt = value; }
        }
        public string BZ2
        {
            get { return cBZ2; }
            set { cBZ2 = value; }
        }
        public string LX2
        {
            get { return cLX2; }
            set { cLX2 = value; }
        }
        public string CL2
        {
            get { return cCL2; }
            set { cCL2 = value; }
        }
        public string GR2
        {
            get { return cGR2; }
            set { cGR2 = value; }
        }
        public double Et
        {
            get { return cEt; }
            set { cEt = value; }
        }
        public double t_t0
        {
            get { return ct_t0; }
            set { ct_t0 = value; }
        }


        #endregion Public Property
    }
    #endregion 锥段无补强开孔总成

    #region 锥段上径向无补强偏心开孔接管
    /// <summary>
    /// 锥段上径向无补强偏心开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle32 : Nozzle31
    {
        //偏心距
        private double ce = 400.0;
        /// <summary>
        /// Runs after Nozzle31's constructor, so it keeps Prjt at 1200; it only renames the part
        /// and lowers e from its initializer value of 400 to 300.
        /// </summary>
        public Nozzle32()
        {
            cName = "锥段偏心接管无补强";
            e = 300.0;
        }
        #region Public Property

        /// <summary>
        /// e is declared separately in Nozzle32, Nozzle35 and Nozzle38, which lie on different
        /// branches, and Nozzle31 has no such member. Code that reads e must therefore cast to the
        /// concrete type.
        /// </summary>
        public double e
        {
            get { return ce; }
            set { ce = value; }
        }
        #endregion Public Property
    }
    #endregion 锥段上径向无补强偏心开孔接管

    #region 锥段上法向无补强开孔接管
    /// <summary>
    /// 锥段上法向无补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle33 : Nozzle31
    {
        /// <summary>
        /// Only Prjt differs from Nozzle31: the base constructor sets it to 1200, then this one
        /// sets it to 400.
        /// </summary>
        public Nozzle33()
        {
            cName = "锥段法向接管无补强";
            Prjt = 400.0;
        }
    }
    #endregion 锥段上法向无补强开孔接管

    #region 锥段上径向普通补强开孔接管
    /// <summary>
    /// 锥段上径向普通补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle34 : Nozzle31
    {
        //补强板外直径
        private double cDop = 1.28E+3 / 2;
        //补强板名义壁厚
        private double ctp = 22.0;
        //补强板焊脚高度
        private double cCHp = 20.0;
        #region 材料特性
        //补强板材料标准
        private string cBZ4 = "";
        //补强板材料类型
        private string cLX4 = "";
        //补强板材料牌号
        private string cCL4 = "";
        //补强板产地
        private string cGR4 = "";
        //设计温度下补强材料的弹性模量
        private double cEp = 1.96E+5;
        //Q245R在20℃的许用应力
        private double cp_t0 = 137.0;
        #endregion 材料特性
        /// <summary>
        /// Dop starts as 1.28E+3 / 2, which is 640, and is replaced here by 450; tp is rewritten
        /// with its initializer value of 22. CHp keeps 20, and the plate's Ep and p_t0 keep 1.96E+5
        /// and 137.
        /// </summary>
        public Nozzle34()
        {
            cName = "锥段径向接管普通补强";
            Dop = 450.0;
            ctp = 22.0;
        }
        #region Public Property
        public double Dop
        {
            get { return cDop; }
            set { cDop = value; }
        }
        public double tp
        {
            get { return ctp; }
            set { ctp = value; }
        }
        public double CHp
        {
            get { return cCHp; }
            set { cCHp = value; }
        }
        public string BZ4
        {
            get { return cBZ4; }
            set { cBZ4 = value; }
        }
        public string LX4
        {
            get { return cLX4; }
            set { cLX4 = value; }
        }
        public string CL4
        {
            get { return cCL4; }
            set { cCL4 = value; }
        }
        public string GR4
        {
            get { return cGR4; }
            set { cGR4 = value; }
        }
        public double Ep
        {
            get { return cEp; }
            set { cEp = value; }
        }
        public double p_t0
        {
            get { return cp_t0; }
            set { cp_t0 = value; }
        }
        #endregion Public Property
    }
    #endregion 锥段上径向普通补强开孔接管

    #region 锥段上径向普偏心通补强开孔接管
    /// <summary>
    /// 锥段上径向偏心普通补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle35 : Nozzle34
    {
        //偏心距
        private double ce = 500.0;
        /// <summary>
        /// Constructors run in order: Nozzle31, then Nozzle34 (Dop 450), then this body, which
        /// changes e from 500 to 300. Prjt stays at 1200.
        /// </summary>
        public Nozzle35()
        {
            cName = "锥段偏心接管普通补强";
            e = 300.0;
        }
        #region Public Property

        public double e
        {
            get { return ce; }
            set { ce = value; }
        }
        #endregion Public Property
    }
    #endregion 锥段上径向普通补强开孔接管

    #region 锥段上法向普通补强开孔接管
    /// <summary>
    /// 锥段上法向普通补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle36 : Nozzle34
    {
        /// <summary>
        /// Keeps the same plate data as Nozzle34 but lowers Prjt from 1200 to 400.
        /// </summary>
        public Nozzle36()
        {
            cName = "锥段法向接管普通补强";
            Prjt = 400.0;
        }
    }
    #endregion 锥段上法向普通补强开孔接管

    #region 锥段上径向锻件补强开孔接管
    /// <summary>
    /// 锥段上径向锻件补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle37 : Nozzle31
    {
        //锻件补强外直径
        private double cDor = 400.0;
        //锻件补强截面高度
        private double chnt = 25.0;
        //锻件焊脚高度
        private double cht = 40.0;
        /// <summary>
        /// ht and hnt are assigned the same values as their initializers, so in effect only the
        /// name changes; Dor stays at 400.
        /// </summary>
        public Nozzle37()
        {
            cName = "锥段径向接管锻件补强";
            ht = 40.0;
            hnt = 25.0;
        }
        #region Public Property

        public double Dor
        {
            get { return cDor; }
            set { cDor = value; }
        }
        public double hnt
        {
            get { return chnt; }
            set { chnt = value; }
        }
        public double ht
        {
            get { return cht; }
            set { cht = value; }
        }
        #endregion Public Property
    }
    #endregion 锥段上径向锻件补强开孔接管

    #region 锥段上径向锻件偏心补强开孔接管
    /// <summary>
    /// 锥段上径向锻件偏心补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle38 : Nozzle37
    {
        //偏心距
        private double ce = 350.0;
        /// <summary>
        /// Adds its own e on top of Nozzle37's forged data; e is initialized to 350 and set here to
        /// 300.
        /// </summary>
        public Nozzle38()
        {
            cName = "锥段偏心接管锻件补强";
            e = 300.0;
        }
        #region Public Property

        public double e
        {
            get { return ce; }
            set { ce = value; }
        }
        #endregion Public Property
    }
    #endregion 锥段上径向偏心锻件补强开孔接管

    #region 锥段上法向锻件补强开孔接管
    /// <summary>
    /// 锥段上法向锻件补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle39 : Nozzle37
    {
        /// <summary>
        /// Keeps Nozzle37's forged-reinforcement values and lowers Prjt from 1200 to 400.
        /// </summary>
        public Nozzle39()
        {
            cName = "锥段法向接管锻件补强";
            Prjt = 400.0;
        }
    }
    #endregion 锥段上法向锻件补强开孔接管
}
