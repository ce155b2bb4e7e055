/*
 * Stores the parameters of a lug support, namely three geometric values and the support material
 * data, each a private field behind a get/set pass-through property. The constructor resets Di
 * from 18 to 500 and elts from 1000 to 1200. Supports are added through AddNozzle, which takes
 * Nozzle71 or its subclass Nozzle72 and forwards them to the inherited AddInnerNozzle.
 */
using System;
using System.Xml.Serialization;

namespace NSAS.ModelComp
{
    #region 耳式支座
    [Serializable]
    public class Equipment7 : EquipmentBase
    { 
        private double cDi = 1.8E+1;
        //垫板名义厚度[根据垫板的材质确定]
        private double cts = 2.0E+1;
        private double celts = 1000;
        #region 材料特性
        //支座材料标准
        private string cBZ1 = "";
        //支座材料类型
        private string cLX1 = "";
        //支座材料产地
        private string cGR1 = "";
        //支座材料牌号
        private string cCL1 = "";
        //支座材料的弹性模量
        private double cEs = 1.96E+5;
        //支座材料在20℃的许用应力
        private double cs_t0 = 137.0;
        #endregion 材料特性
        public Equipment7()
        {
            cName = "耳式支座";
            Di = 500;
            // ts is set to 20, the same value as its initializer, so this assignment leaves it
            // unchanged.
            ts = 20.0;
            elts = 1200;
        }

        public virtual void AddNozzle(Nozzle71 nozzle)
        {
            AddInnerNozzle(nozzle);
        }

        public double Di
        {
            get { return cDi; }
            set { cDi = value; }
        }
        public double ts
        {
            get { return cts; }
            set { cts = value; }
        }
        public double elts
        {
            get { return celts; }
            set { celts = value; }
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
        public string GR1
        {
            get { return cGR1; }
            set { cGR1 = value; }
        }
        public string CL1
        {
            get { return cCL1; }
            set { cCL1 = value; }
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
    #endregion 耳式支座
}
