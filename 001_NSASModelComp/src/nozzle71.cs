/*
 * Models lug supports as nozzle objects. Nozzle71 stores the lug and pad dimensions, support count
 * and material data; Nozzle72 changes the name and the iflagcap flag and exposes two internal
 * values as public properties. Several inherited nozzle settings, such as RFo, RFi, CHs and
 * Flange, are overridden only to hide them from property grids with Browsable(false). A group of
 * internal fields has no public accessor in Nozzle71 and can be reached only from code in the same
 * assembly.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NSAS.ModelComp
{
    #region 耳式支座无垫板AN型开孔接管

    [Serializable]
    public class Nozzle71 : NozzleBase
    {
        /// <summary>
        /// earBaseNum is protected, so subclasses can write it without going through the EarBaseNum
        /// setter.
        /// </summary>
        protected int earBaseNum;
        /// <summary>
        /// 支座材料Q235-B和板料厚度不同时
        /// </summary>
        internal double pTup;
        /// <summary>
        /// 支座材料Q235-B的板材许用应力
        /// </summary>
        internal double pLup;

        /// <summary>
        /// These internal fields are not public, so XmlSerializer skips them, but binary
        /// serialization through Serializable still includes them.
        /// </summary>
        internal double php;

        internal double pwp;

        internal double ptp;

        internal double pe;

        internal double pr;

        internal double pelbs;

        /// <summary>
        /// iflaglug and iflagcap are set only by the constructors here: 0 and 1 for Nozzle71, and 0
        /// and 2 for Nozzle72.
        /// </summary>
        internal int iflaglug;

        internal int iflagcap;

        #region 开孔接管
        /// <summary>
        /// 耳板从盖子开始向下的底板高度
        /// </summary>
        private double cL = 1.37E+2;
        /// <summary>
        /// 带底板的耳板伸展高度
        /// </summary>
        private double ch = 1.37E+2;
        private double cLdw = 10.0;
        //垫板名义厚度
        private double ctbs = 20.0;
        //垫板／竖筋组合板宽度
        private double cwb = 1.37E+2;
        //底板厚度，根据受压元件材料选择
        private double cbg = 20.0;

        private double ctg = 20.0;
        //带底板的耳板垂直边的内侧与容器外表面之间的距离
        private double cht = 20.0;
        //带底板的耳板垂直边的尺寸
        private double cwc = 10.0;
        #endregion 开孔接管
        #region 材料特性
        //接管材料标准
        private string cBZ2 = "";
        //接管材料类型
        private string cLX2 = "";
        //接管材料牌号
        private string cCL2 = "";
        //接管产地
        private string cGR2 = "";
        //设计温度下转进材料的弹性模量
        private double cEt = 1.96E+5;
        //管材在20℃的许用应力
        private double ct_t0 = 1.37E+2;
        #endregion 材料特性

        /// <summary>
        /// Sets EarBaseNum to 1 and nlug to 3. Lx and the internal fields are left at 0.0 until
        /// other code fills them.
        /// </summary>
        public Nozzle71()
        {
            cName = "耳式支座无垫板AN型";
            EarBaseNum = 1;
            nlug = 3;
            iflagcap = 1;
            iflaglug = 0;            
        }
        #region Public Property
        /// <summary>
        /// Name is read-only here and returns cName, so the name is fixed by the constructor of the
        /// concrete class.
        /// </summary>
        public override string Name { get { return cName; } }
        public override string AliasName
        {
            get { return cAliasName; }
            set
            {
                cAliasName = value;
            }
        }

        [Browsable(false)]
        public override Flange Flange
        {
            get { return cFlange; }
            set
            {
                cFlange = value;
            }
        }

        /// <summary>
        /// ModelImageName has no setter and also returns cName, so the image key always equals the
        /// display name, which for a Nozzle72 is its BN-type name; XmlIgnore keeps it out of XML.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string ModelImageName
        {
            get { return cName; }
        }
        [Browsable(false)]
        public override double CHs
        {
            get { return base.CHs; }
            set { base.CHs = value; }
        }
        [Browsable(false)]
        public override bool RFO
        {
            get { return base.RFO; }
            set { base.RFO = value; }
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
        public override double RFo
        {
            get { return base.RFo; }
            set { base.RFo = value; }
        }
        [Browsable(false)]
        public override bool RFI
        {
            get { return base.RFI; }
            set { base.RFI = value; }
        }
        [Browsable(false)]
        public override double RFi
        {
            get { return base.RFi; }
            set { base.RFi = value; }
        }
        /// <summary>
        /// 容器支座数量
        /// </summary>
        public int EarBaseNum
        {
            get { return earBaseNum; }
            set
            {
                // Assigns only on change, which for a plain int field gives the same result as
                // always assigning.
                if (earBaseNum != value)
                {
                    earBaseNum = value;
                }
            }
        }
        /// <summary>
        /// 容器上支持设备支座的支座连接板/垫板数目
        /// </summary>
        public int nlug
        {
            get;
            set;
        }
        /// <summary>
        /// 支座设备支座的支座垫板/支座的支持设备支座的支座耳板长度
        /// </summary>
        public double Lx
        {
            get;
            set;
        }
        /// <summary>
        /// 耳板从盖子开始向下的底板高度
        /// </summary>
        public virtual double L
        {
            get { return cL; }
            set { cL = value; }
        }
        /// <summary>
        /// 带底板的耳板伸展高度
        /// </summary>
        public virtual double h
        {
            get { return ch; }
            set { ch = value; }
        }
        /// <summary>
        /// 垂直耳板与底板下角焊缝尺寸
        /// </summary>
        public virtual double Ldw
        {
            get { return cLdw; }
            set { cLdw = value; }
        }
        /// <summary>
        /// 垫板名义厚度
        /// </summary>
        public virtual double tbs
        {
            get { return ctbs; }
            set { ctbs = value; }
        }
        /// <summary>
        /// 垫板/竖筋组合板宽度
        /// </summary>
        public virtual double wb
        {
            get { return cwb; }
            set { cwb = value; }
        }
        /// <summary>
        /// 底板厚度，根据受压元件材料选择
        /// </summary>
        public virtual double bg
        {
            get { return cbg; }
            set { cbg = value; }
        }
        /// <summary>
        /// tg shares bg's default of 20, but the two fields are independent.
        /// </summary>
        public virtual double tg
        {
            get { return ctg; }
            set { ctg = value; }
        }
        /// <summary>
        /// 带底板的耳板垂直边的内侧与容器外表面之间的距离
        /// </summary>
        public virtual double ht
        {
            get { return cht; }
            set { cht = value; }
        }
        /// <summary>
        /// 带底板的耳板垂直边的尺寸
        /// </summary>
        public virtual double wc
        {
            get { return cwc; }
            set { cwc = value; }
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
    #endregion 耳式支座无垫板AN型开孔总成

    #region 耳式支座无垫板BN型开孔接管
    [Serializable]
    public class Nozzle72 : Nozzle71
    {
        /// <summary>
        /// Runs after Nozzle71's constructor, so EarBaseNum stays 1. nlug and iflaglug are set to
        /// the values they already had, and only iflagcap changes, from 1 to 2.
        /// </summary>
        public Nozzle72()
        {
            cName = "耳式支座无垫板BN型";
            nlug = 3;
            iflagcap = 2;
            iflaglug = 0;
        }
        /// <summary>
        /// Tup and Lup are the only public accessors for the internal pTup and pLup fields, so only
        /// Nozzle72 exposes these values to callers outside the assembly and to XML serialization.
        /// </summary>
        public double Tup
        {
            get { return pTup; }
            set { pTup = value; }
        }
        public double Lup
        {
            get { return pLup; }
            set { pLup = value; }
        }
    }
    #endregion 耳式支座无垫板BN型开孔接管
}
