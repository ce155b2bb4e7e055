/*
 * Defines the nozzle models for a dished head as an inheritance tree under Nozzle41, which stores
 * an offset X, the pipe geometry and pipe material data. Nozzle43 adds reinforcing-plate data and
 * Nozzle45 adds forged-reinforcement data. Nozzle42, Nozzle44 and Nozzle46 add no fields and only
 * set Prjt to 300 after their base constructors run. Every class can be passed to
 * Equipment4.AddNozzle through its Nozzle41 parameter.
 */
using System;

namespace NSAS.ModelComp
{
    #region 碟形封头无补强开孔总成

    [Serializable]
    public class Nozzle41 : NozzleBase
    {
        #region 开孔接管
        // 开孔接管偏心距
        private double cX = 200.0;
        //内伸长度
        private double cPrjt = 900.0;
        //筒体上开孔直径
        private double cDot = 200.0;
        //接管名义壁厚
        private double ctt = 10.0;
        #endregion 开孔接管

        #region 材料特性
        //接管材料标准
        private string cBZ2 = "";
        //接管材料类型
        private string cLX2 = "";
        //接管材料牌号
        private string cCL2 = "";
        //接管材料产地
        private string cGR2 = "";
        //设计温度下接管材料的弹性模量
        private double cEt = 1.96E+5;
        //Q245R在20℃时的许用应力
        private double ct_t0 = 137.0;

        #endregion 材料特性

        /// <summary>
        /// Replaces field defaults: Prjt goes from 900 to 800, Dot from 200 to 500, tt from 10 to
        /// 20 and X from 200 to 300. It then sets the inherited RFo, RFi, CHt and CHs to 20, and
        /// all subclasses start from these values.
        /// </summary>
        public Nozzle41()
        {
            cName = "碟形封头轴向接管无补强";
            Prjt = 800.0;
            cDot = 500.0;
            ctt = 20.0;
            X = 300.0;
            RFo = 20.0;
            RFi = 20.0;
            CHt = 20.0;
            CHs = 20.0;
        }
        #region Public Property
        /// <summary>
        /// Unlike the cone nozzles' e, X is declared in the base class here, so every head nozzle
        /// carries it.
        /// </summary>
        public double X
        {
            get { return cX; }
            set { cX = value; }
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
    #endregion 碟形封头无补强开孔总成

    #region 碟形封头轴上法向无补强开孔接管
    /// <summary>
    /// 碟形封头轴上法向无补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle42 : Nozzle41
    {
        /// <summary>
        /// Ends with Prjt at 300 instead of Nozzle41's 800; every other value is inherited
        /// unchanged.
        /// </summary>
        public Nozzle42()
        {
            cName = "碟形封头法向接管无补强";
            Prjt = 300.0;
        }
    }
    #endregion 碟形封头轴上法向无补强开孔接管

    #region 碟形封头轴上普通补强开孔接管
    /// <summary>
    /// 碟形封头轴上普通补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle43 : Nozzle41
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
        /// Only the name is set, so the plate keeps its initializer values: Dop = 1.28E+3 / 2 =
        /// 640, tp 22 and CHp 20. Prjt stays at Nozzle41's 800.
        /// </summary>
        public Nozzle43()
        {
            cName = "碟形封头轴向接管普通补强";
        }
        /// <summary>
        /// The plate properties are plain pass-throughs, and nothing compares Dop with the nozzle's
        /// Dot.
        /// </summary>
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
    }
    #endregion 碟形封头轴上普通补强开孔接管

    #region 碟形封头轴上法向普通补强开孔接管
    /// <summary>
    /// 碟形封头轴上法向普通补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle44 : Nozzle43
    {
        /// <summary>
        /// Inherits the plate data from Nozzle43, including the default Dop of 640, and only
        /// changes Prjt to 300.
        /// </summary>
        public Nozzle44()
        {
            cName = "碟形封头法向接管普通补强";
            Prjt = 300.0;
        }
    }
    #endregion 碟形封头轴上法向普通补强开孔接管

    #region 碟形封头轴上锻件补强开孔接管
    /// <summary>
    /// 碟形封头轴上锻件补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle45 : Nozzle41
    {
        //锻件补强外直径
        private double cDor = 600.0;
        //锻件补强截面高度
        private double chnt = 40.0;
        //锻件焊脚高度
        private double cht = 25.0;
        /// <summary>
        /// Only the name is set, so Dor 600, hnt 40 and ht 25 come from the field initializers;
        /// these differ from Nozzle37's final 400, 25 and 40.
        /// </summary>
        public Nozzle45()
        {
            cName = "碟形封头轴向接管锻件补强";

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
    #endregion 碟形封头轴上锻件补强开孔接管

    #region 碟形封头轴上法向锻件补强开孔接管
    /// <summary>
    /// 碟形封头轴上法向锻件补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle46 : Nozzle45
    {
        /// <summary>
        /// Keeps Nozzle45's forged values and sets Prjt to 300.
        /// </summary>
        public Nozzle46()
        {
            cName = "碟形封头法向接管锻件补强";
            Prjt = 300.0;
        }
    }
    #endregion 碟形封头轴上法向锻件补强开孔接管
}
