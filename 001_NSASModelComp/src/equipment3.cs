/*
 * Holds the parameters of a cone section between a large-end and a small-end cylinder as private
 * fields behind plain get/set properties. Nothing here checks values, so zero or negative input is
 * stored as given. Field initializers give first defaults, and the constructor body, which runs
 * after them, replaces several of them. Nozzles are attached only through AddNozzle, which hands
 * them to the inherited AddInnerNozzle; no calculation is done with the stored values in this
 * class.
 */
using System;
using System.Xml.Serialization;


namespace NSAS.ModelComp
{
    #region 锥段
    /// <summary>
    /// Because the class is marked Serializable, binary serialization captures every instance
    /// field, the numeric ones and the material strings alike.
    /// </summary>
    [Serializable]
    public class Equipment3 : EquipmentBase
    {
        #region 大端筒
        //大端筒筒体外直径
        private double cDis_L = 2000.0;
        //大端筒筒体名义厚度
        private double cts_L = 20.0;
        //大端筒筒体长度
        private double cLs_L = 500.0;
        //大端筒筒体材料标准
        private string cBZ1 = "";
        //大端筒筒体材料类型
        private string cLX1 = "";
        //大端筒筒体材料牌号 
        private string cCL1 = "";
        //大端筒筒体材料的国别
        private string cGR1 = "";
        //大端筒筒体设计温度下的弹性模量
        private double cEs = 1.96E+5;
        //大端筒筒体材料在20℃的许用应力
        private double cs_t0 = 137.0;
        #endregion 大端筒
        #region 小端筒
        //小端筒筒体外直径
        private double cDis_S = 400.0;
        //小端筒筒体名义厚度
        private double cts_S = 22.0;
        //小端筒筒体长度
        private double cLs_S = 500.0;
        //小端筒筒体名义厚度设计温度下的许用应力
        private double cRFL;
        //小端筒筒体名义厚度设计温度下的许用应力
        private double cRFS;
        #endregion 小端筒
        #region 锥体
        //半锥顶角
        private double calf = 20;
        //锥体名义厚度
        private double cth = 10.0;
        //计算锥体厚度的锥体名义厚度
        private double cthn = 24.0;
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
        /// Sets the inherited cName and overwrites field defaults: Ls_L goes from 500 to 1000, Ls_S
        /// from 500 to 1000, Dis_S from 400 to 800, ts_S from 22 to 20 and th from 10 to 20. RFL
        /// and RFS go from 0.0 to 100. thn keeps 24, and Eh and h_t0 have no initializer, so they
        /// stay 0.0 until something assigns them.
        /// </summary>
        public Equipment3()
        {
            cName = "锥段";
            Dis_L = 2000.0;
            Ls_L = 1000.0;

            Dis_S = 800.0;
            Ls_S = 1000.0;

            alf = 20;
            cts_L = 20.0;
            ts_S = 20.0;
            th = 20.0;

            RFL = 100.0;
            RFS = 100.0;
        }

        /// <summary>
        /// The parameter type is Nozzle31, so any class derived from it (Nozzle32 to Nozzle39) can
        /// be passed. The method adds no logic of its own and relies on the inherited
        /// AddInnerNozzle; being virtual, a subclass may replace it.
        /// </summary>
        public virtual void AddNozzle(Nozzle31 nozzle)
        {
            AddInnerNozzle(nozzle);
        }

        /// <summary>
        /// Each property here only reads or writes its own field, with no validation or
        /// notification, so setting one never changes another and they can be set in any order.
        /// </summary>
        public double Dis_L
        {
            get { return cDis_L; }
            set { cDis_L = value; }
        }
        public double ts_L
        {
            get { return cts_L; }
            set { cts_L = value; }
        }
        public double Ls_L
        {
            get { return cLs_L; }
            set { cLs_L = value; }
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
        public double Dis_S
        {
            get { return cDis_S; }
            set { cDis_S = value; }
        }
        public double ts_S
        {
            get { return cts_S; }
            set { cts_S = value; }
        }
        public double Ls_S
        {
            get { return cLs_S; }
            set { cLs_S = value; }
        }
        public double RFL
        {
            get { return cRFL; }
            set { cRFL = value; }
        }
        public double RFS
        {
            get { return cRFS; }
            set { cRFS = value; }
        }
        public double alf
        {
            get { return calf; }
            set { calf = value; }
        }
        public double th
        {
            get { return cth; }
            set { cth = value; }
        }
        public double thn
        {
            get { return cthn; }
            set { cthn = value; }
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
    #endregion 锥段
}
