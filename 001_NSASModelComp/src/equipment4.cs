/*
 * Stores the parameters of a dished head: straight-section height, diameter, thicknesses, radii,
 * material identifiers and material constants. Each is a private field behind an unchecked get/set
 * property. The constructor replaces most field defaults. Nozzles are attached only through
 * AddNozzle, which accepts the Nozzle41 family and forwards them to the inherited AddInnerNozzle.
 */
using System;
using System.Xml.Serialization;


namespace NSAS.ModelComp
{
    #region 碟形封头
    [Serializable]
    public class Equipment4 : EquipmentBase
    {
        #region 封头
        //直段高度
        private double cLs = 500;
        //封头直径
        private double cDis = 2000.0;
        //碟形封头名义厚度
        private double cts = 20.0;
        //碟形封头材料标准
        private string cBZ1 = "";
        //碟形封头材料类型
        private string cLX1 = "";
        //碟形封头材料牌号
        private string cCL1 = "";
        //碟形封头材料生产国别
        private string cGR1 = "";
        //碟形封头设计温度在设计温度下的弹性模量
        private double cEs = 1.96E+5;
        //碟形封头在20℃时的许用应力
        private double cs_t0 = 137.0;
        //球面内半径
        private double cSR = 600.0;
        //过渡段内半径
        private double cri = 100.0;
        //计算碟形封头厚度的直边短长
        private double cLstr = 30.0;
        //计算厚度
        private double cthn = 24.0;
        //实际厚度
        private double cth = 21.6;
        #endregion 封头
        #region 锥体
        //锥体材料牌号
        private string cCL3 = "";
        //锥体材料生产国别
        private string cGR3 = "";
        //锥体设计温度下的弹性模量
        private double cEh;
        //Q245R在20℃时的许用应力
        private double ch_t0;
        #endregion 锥体

        /// <summary>
        /// Field initializers run first, so these assignments win: Ls goes from 500 to 600, SR from
        /// 600 to 1500, ri from 100 to 250, th from 21.6 to 25 and thn from 24 to 28. Dis, ts and
        /// Lstr are set to the values they already had. Eh and h_t0 have no initializer and stay
        /// 0.0.
        /// </summary>
        public Equipment4()
        {
            cName = "碟形封头";
            Ls = 600;
            Dis = 2000.0;
            cts = 20.0;
            SR = 1500.0;
            ri = 250.0;
            Lstr = 30.0;
            th = 25.0;
            cthn = 28.0;
        }

        /// <summary>
        /// Accepts any Nozzle41, which includes Nozzle42 to Nozzle46 because they all derive from
        /// it.
        /// </summary>
        public virtual void AddNozzle(Nozzle41 nozzle)
        {
            AddInnerNozzle(nozzle);
        }

        /// <summary>
        /// Every property below is a direct pass-through to its own field, so the order in which
        /// they are set does not matter.
        /// </summary>
        public double Ls
        {
            get { return cLs; }
            set { cLs = value; }
        }
        public double Dis
        {
            get { return cDis; }
            set { cDis = value; }
        }
        public double ts
        {
            get { return cts; }
            set { cts = value; }
        }
        public string BZ1
        {
            get { return cBZ1; }
            set { cBZ1 = value; }
        }
        public string LX1
        {
            get { return cLX1; }
            set { cLX1 = value; }
        }
        public string CL1
        {
            get { return cCL1; }
            set { cCL1 = value; }
        }
        public string GR1
        {
            get { return cGR1; }
            set { cGR1 = value; }
        }
        public double Es
        {
            get { return cEs; }
            set { cEs = value; }
        }
        public double s_t0
        {
            get { return cs_t0; }
            set { cs_t0 = value; }
        }
        public double SR
        {
            get { return cSR; }
            set { cSR = value; }
        }
        public double ri
        {
            get { return cri; }
            set { cri = value; }
        }
        public double Lstr
        {
            get { return cLstr; }
            set { cLstr = value; }
        }
        /// <summary>
        /// thn and th are separate fields. Changing one does not recompute the other, so code that
        /// relies on both must set each of them explicitly.
        /// </summary>
        public double thn
        {
            get { return cthn; }
            set { cthn = value; }
        }
        public double th
        {
            get { return cth; }
            set { cth = value; }
        }
        public string CL3
        {
            get { return cCL3; }
            set { cCL3 = value; }
        }
        public string GR3
        {
            get { return cGR3; }
            set { cGR3 = value; }
        }
        public double Eh
        {
            get { return cEh; }
            set { cEh = value; }
        }
        public double h_t0
        {
            get { return ch_t0; }
            set { ch_t0 = value; }
        }

    }
    #endregion 碟形封头
}
