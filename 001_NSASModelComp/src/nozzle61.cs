/*
 * Defines the nozzle models for a flat cover under Nozzle61, which stores s_e, s_h, the pipe size
 * and pipe material data. Nozzle62 adds an inclination Angle. Nozzle63 builds on Nozzle62 with
 * bend geometry and hides inherited settings from property browsers. Nozzle64 adds forged
 * reinforcement, and Nozzle65 extends it with an Angle of its own. The alias properties Chp and L
 * carry the XmlIgnore attribute, so XML serialization writes the underlying CHs and s_h only once.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NSAS.ModelComp
{
    #region 平盖管口垂直无补强开孔总成
    [Serializable]
    public class Nozzle61 : NozzleBase
    {
        #region 开孔接管

        private double cs_e = 900;
        private double cs_h = 610;
        //接管外直径
        private double cDot = 2.0E+1;
        //接管名义壁厚
        private double ctt = 16.0;
        #endregion  开孔接管
        #region 材料特性
        //接管材料标准
        private string cBZ2 = "";
        //接管材料类型
        private string cLX2 = "";
        //接管材料牌号
        private string cCL2 = "";
        //接管材料生产国别
        private string cGR2 = "";
        //接管设计温度下材料的弹性模量
        private double cEt = 1.96E+5;
        //Q245R在20℃时的许用应力
        private double ct_t0 = 137.0;
        #endregion 材料特性
        /// <summary>
        /// Changes s_e from 900 to 100, s_h from 610 to 160, Dot from 20 to 219 and tt from 16 to
        /// 10. Chp = 10 writes through to the inherited CHs, and RFO is switched on.
        /// </summary>
        public Nozzle61()
        {
            cName = "平盖管口垂直无补强";
            s_e = 100;
            s_h = 160;
            cDot = 2.19E+2;
            ctt = 10.0;
            RFi = 6.0;
            RFo = 1.0E+1;
            Chp = 10.0;
            CHt = 1.0E+1;
            RFO = true;
        }
        #region Public Property
        /// <summary>
        /// Chp has no storage of its own and reads and writes CHs. XmlIgnore keeps XmlSerializer
        /// from writing that value a second time, and Browsable(false) hides it from property
        /// grids.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public double Chp
        {
            get { return CHs; }
            set { CHs = value; }
        }
        /// <summary>
        /// These overrides only call the base members, so behaviour is unchanged; Nozzle63
        /// overrides them again to add Browsable(false).
        /// </summary>
        public override double CHs
        {
            get { return base.CHs; }
            set { base.CHs = value; }
        }
        public override double CHt
        {
            get { return base.CHt; }
            set
            {
                base.CHt = value;
            }
        }
        public override bool CH
        {
            get { return base.CH; }
            set
            {
                // The setter assigns only when the value differs, so setting the current value
                // again never reaches the base setter.
                if (base.CH != value)
                {
                    base.CH = value;
                }
            }
        }
        /// <summary>
        /// 开口在平盖上的位置
        /// </summary>
        public double s_e
        {
            get { return cs_e; }
            set { cs_e = value; }
        }
        /// <summary>
        /// s_h is virtual so that Nozzle63 can override it, and Nozzle63's L alias goes through
        /// this property.
        /// </summary>
        public virtual double s_h
        {
            get { return cs_h; }
            set { cs_h = value; }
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
    #endregion 平盖管口垂直无补强开孔接管

    #region 平盖管口倾斜无补强开孔接管
    [Serializable]
    public class Nozzle62 : Nozzle61
    {
        private double cAngle = 45.0;
        /// <summary>
        /// Angle starts at 45 and is set to 25 here. Because the property is virtual, this call
        /// runs Nozzle63's override when a Nozzle63 is being built, and that override simply calls
        /// back to this one.
        /// </summary>
        public Nozzle62()
        {
            cName = "平盖管口倾斜无补强";
            Angle = 25;
        }
        #region Public Property
        public virtual double Angle
        {
            get { return cAngle; }
            set { cAngle = value; }
        }
        #endregion Public Property
    }
    #endregion 平盖管口倾斜无补强开孔接管

    #region 平盖管口突曲形接管
    [Serializable]
    public class Nozzle63 : Nozzle62
    {
        private double cw_h = 45.0;
        private double cw_hn = 45.0;
        private double cw_Dnk = 45.0;
        private double cw_frL = 45.0;
        private double cw_frS = 45.0;
        private double cw_R = 45.0;
        /// <summary>
        /// After Nozzle61's values and Nozzle62's Angle of 25, this body sets s_e to 0, L to 450
        /// (stored in s_h) and Angle to 0. Dot 219 and tt 10 repeat values Nozzle61 already set.
        /// The six bend fields all start at 45 and are replaced here.
        /// </summary>
        public Nozzle63()
        {
            cName = "平盖管口弯管无补强";
            s_e = 0.0;
            L = 450.0;
            Angle = 0;
            Dot = 219.0;
            tt = 10.0;
            RFi = 6.0;

            w_R = 329.0;
            w_h = 100.0;
            w_hn = 75.0;
            w_Dnk = 249.0;
            w_frL = 15.0;
            w_frS = 15.0;
        }
        #region Public Property
        /// <summary>
        /// L has no field of its own; it reads and writes s_h, so setting L = 450 makes s_h 450,
        /// and XmlIgnore keeps only s_h in XML output.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public double L
        {
            get { return s_h; }
            set { s_h = value; }
        }
        public override double s_h
        {
            get { return base.s_h; }
            set { base.s_h = value; }
        }
        /// <summary>
        /// Browsable(false) on CHs, CHt, CH, RFO, RFo and Angle hides them from property grids, but
        /// their values are still stored and serialized.
        /// </summary>
        [Browsable(false)]
        public override double CHs
        {
            get { return base.CHs; }
            set { base.CHs = value; }
        }
        [Browsable(false)]
        public override double CHt
        {
            get { return base.CHt; }
            set { base.CHt = value; }
        }
        [Browsable(false)]
        public override bool CH
        {
            get { return base.CH; }
            set { base.CH = value; }
        }
        [Browsable(false)]
        public override bool RFO
        {
            get { return base.RFO; }
            set { base.RFO = value; }
        }
        [Browsable(false)]
        public override double RFo
        {
            get { return base.RFo; }
            set { base.RFo = value; }
        }
        [Browsable(false)]
        public override double Angle
        {
            get { return base.Angle; }
            set { base.Angle = value; }
        }
        public double w_h
        {
            get { return cw_h; }
            set { cw_h = value; }
        }
        public double w_hn
        {
            get { return cw_hn; }
            set { cw_hn = value; }
        }
        public double w_Dnk
        {
            get { return cw_Dnk; }
            set { cw_Dnk = value; }
        }
        public double w_frL
        {
            get { return cw_frL; }
            set { cw_frL = value; }
        }
        public double w_frS
        {
            get { return cw_frS; }
            set { cw_frS = value; }
        }
        public double w_R
        {
            get { return cw_R; }
            set { cw_R = value; }
        }
        #endregion Public Property
    }
    #endregion 平盖管口突曲形接管

    #region 平盖垂直锻件补强开孔接管
    [Serializable]
    public class Nozzle64 : Nozzle61
    {
        //锻件补强外直径
        private double cDor = 140.0;
        //锻件补强截面高度
        private double chnt = 45.0;
        //锻件焊脚高度
        private double chw = 20.0;
        /// <summary>
        /// Sets both position values and the forged-reinforcement data: hnt goes from 45 to 30, ht
        /// from 20 to 25 and Dot to 120. Chp = 20 sets the inherited CHs.
        /// </summary>
        public Nozzle64()
        {
            cName = "平盖管口垂直锻件补强";
            s_e = 0;
            s_h = 160;
            Dor = 140.0;
            hnt = 30.0;
            Dot = 120;
            tt = 10.0;
            ht = 25.0;
            RFi = 6.0;
            RFo = 20.0;
            Chp = 20.0;
            CHt = 20.0;
            RFO = true;
        }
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
        public virtual double ht
        {
            get { return chw; }
            set { chw = value; }
        }

    }
    #endregion 平盖垂直锻件补强开孔接管

    #region 平盖上倾斜锻件补强开孔接管
    /// <summary>
    /// 平盖上倾斜锻件补强开孔接管
    /// </summary>
    [Serializable]
    public class Nozzle65 : Nozzle64
    {
        //接管倾斜角度
        private double cAngle = 45.0;
        /// <summary>
        /// Nozzle65 derives from Nozzle64, not Nozzle62, so this Angle is a separate non-virtual
        /// property with its own field, initialized to 45 and set here to 10. Code that reads an
        /// angle must know which branch the object belongs to.
        /// </summary>
        public Nozzle65()
        {
            cName = "平盖管口倾斜锻件补强";
            Angle = 10.0;
        }
        public double Angle
        {
            get { return cAngle; }
            set { cAngle = value; }
        }

    }
    #endregion 平盖上倾斜接管锻件补强开孔接管
}
