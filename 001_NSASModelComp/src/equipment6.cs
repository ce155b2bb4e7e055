/*
 * Stores the parameters of a bolted flat cover: cover diameter and thickness, seal groove, gasket
 * and bolt-circle dimensions, bolt count and size, and material data, each behind a get/set
 * property. The one coupled value is dnut, because setting db also overwrites dnut with 1.70 times
 * db; db therefore has to be set before any explicit dnut. Nozzles attach through AddNozzle, which
 * accepts the Nozzle61 family.
 */
using System;
using System.Xml.Serialization;


namespace NSAS.ModelComp
{
    #region 平盖管口
    [Serializable]
    public class Equipment6 : EquipmentBase
    {
        /// <summary>
        /// 平盖外直径
        /// </summary>
        private double cDpo = 1.8E+1;
        /// <summary>
        /// 平盖名义厚度
        /// </summary>
        private double ctp = 20.0;
        /// <summary>
        /// 密封槽高度
        /// </summary>
        private double chs = 2.0E+1;
        /// <summary>
        /// 平盖密封槽内直径
        /// </summary>
        private double cDs = 2.0E+1;
        /// <summary>
        /// 垫片内直径
        /// </summary>
        private double cDG = 2.0E+1;
        /// <summary>
        /// 螺栓孔中心直径
        /// </summary>
        private double cDbc = 2.0E+1;
        /// <summary>
        /// 螺柱数量
        /// </summary>
        private int cNum = 10;
        /// <summary>
        /// 螺柱直径
        /// </summary>
        private double cdb = 1.37E+2;
        /// <summary>
        /// 螺母螺纹大径
        /// </summary>
        private double cdh = 1.37E+2;
        /// <summary>
        /// 螺母螺纹有效直径
        /// </summary>
        private double cdnut = 1.37E+2;
        #region 材料特性
        //平盖材料标准
        private string cBZ1 = "";
        //平盖材料类型
        private string cLX1 = "";
        //平盖材料牌号
        private string cCL1 = "";
        //平盖材料产地
        private string cGR1 = "";
        //平盖材料的弹性模量
        private double cEs = 1.96E+5;
        //平盖材料在20℃的许用应力
        private double cs_t0 = 137.0;
        #endregion 材料特性
        /// <summary>
        /// Replaces every geometric default. The db assignment goes through its property, so dnut
        /// becomes 24 × 1.70 = 40.8 instead of its initial 137. Num moves from 10 to 32.
        /// </summary>
        public Equipment6()
        {
            cName = "平盖管口";
            Dpo = 7.6E+2;
            tp = 5.4E+1;
            hs = 4.0;
            Ds = 6.63E+2;
            DG = 6.474E+2;
            Dbc = 7.15E+2;
            Num = 32;
            db = 2.4E+1;
            dh = 2.4E+1;
        }

        /// <summary>
        /// Only Nozzle61 and its subclasses Nozzle62 to Nozzle65 can be passed; storing them is
        /// left to the inherited AddInnerNozzle.
        /// </summary>
        public virtual void AddNozzle(Nozzle61 nozzle)
        {
            AddInnerNozzle(nozzle);
        }

        public double Dpo
        {
            get { return cDpo; }
            set { cDpo = value; }
        }
        public double tp
        {
            get { return ctp; }
            set { ctp = value; }
        }
        public double hs
        {
            get { return chs; }
            set { chs = value; }
        }
        public double Ds
        {
            get { return cDs; }
            set { cDs = value; }
        }
        public double DG
        {
            get { return cDG; }
            set { cDG = value; }
        }
        public double Dbc
        {
            get { return cDbc; }
            set { cDbc = value; }
        }
        /// <summary>
        /// Num is an int, so a bolt count cannot be fractional, but zero or a negative count is not
        /// rejected.
        /// </summary>
        public int Num
        {
            get { return cNum; }
            set { cNum = value; }
        }
        public double db
        {
            get { return cdb; }
            set
            {
                cdb = value;
                dnut = cdb * 1.70;
            }
        }
        public double dh
        {
            get { return cdh; }
            set { cdh = value; }
        }
        public double dnut
        {
            get { return cdnut; }
            set { cdnut = value; }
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
    }
    #endregion 平盖管口
}
