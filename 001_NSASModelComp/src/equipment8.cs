/*
 * Models a flange-boss vessel part (the 凸缘 family) that carries Nozzle81-style bosses on a head
 * described by crown radius, knuckle radius and thickness. Most values live in c-prefixed backing
 * fields behind plain properties. The exception is Ls, which is recomputed through setLs whenever
 * Dis or ts is set.
 */
using System;

namespace NSAS.ModelComp
{
    [Serializable]
    public class Equipment8 : EquipmentBase
    {
        [System.ComponentModel.Category("封头参数")]
        [System.ComponentModel.DisplayName("球冠半径")]
        public double R1 { get; set; } = 1500;

        [System.ComponentModel.Category("封头参数")]
        [System.ComponentModel.DisplayName("封头折边段半径")]
        public double R2 { get; set; } = 250;

        [System.ComponentModel.Category("封头参数")]
        [System.ComponentModel.DisplayName("加工减薄量C3")]
        public double c3 { get; set; } = 2.5;

        private double cEh;
        private double ch_t0;


        private double cLs = 400;
        private double cDis = 2000;
        private double cts = 20;
        private double cthn = 22;
        private string cBZ1 = "";
        private string cLX1 = "";
        private string cCL1 = "";
        private string cGR1 = "";
        private string cCL3 = "";
        private string cGR3 = "";
        private double cEs = 1.96E5;
        private double cs_t0 = 137;

        /// <summary>
        /// Setting Dis here runs setLs with the initializer value ts = 20, so Ls becomes 2.5 ×
        /// √(2000 × 20) = 500 rather than the field default 400. The later direct writes to cts,
        /// cthn and c3 trigger no recompute.
        /// </summary>
        public Equipment8() : base()
        {
            cName = "凸缘";
            Dis = 2000;
            cts = 20;
            cthn = 22;
            c3 = 2.5;
        }

        /// <summary>
        /// The parameter type is Nozzle81, so Nozzle82, Nozzle83 and Nozzle84 are accepted too.
        /// </summary>
        public virtual void AddNozzle(Nozzle81 nozzle)
        {
            AddInnerNozzle(nozzle);
        }
        public double Ls { get => cLs; set => cLs = value; }

        /// <summary>
        /// Ls = 2.5√(Dis·ts). A zero product gives 0 instead, and a negative product reaches
        /// Math.Sqrt and yields NaN. A value assigned directly to Ls lasts only until Dis or ts is
        /// set again.
        /// </summary>
        private void setLs()
        {
            if (cDis * ts != 0)
            {
                cLs = 2.5 * Math.Sqrt(cDis * ts);
            }
            else
            {
                cLs = 0;
            }
        }

        public double Dis { get => cDis; set { cDis = value; setLs(); } }
        public double ts { get => cts; set { cts = value; setLs(); } }
        public string BZ1 { get => cBZ1; set => cBZ1 = value; }
        public string LX1 { get => cLX1; set => cLX1 = value; }
        public string CL1 { get => cCL1; set => cCL1 = value; }
        public string GR1 { get => cGR1; set => cGR1 = value; }
        public double Es { get => cEs; set => cEs = value; }
        public double s_t0 { get => cs_t0; set => cs_t0 = value; }

        [System.ComponentModel.Category("封头参数")]
        [System.ComponentModel.DisplayName("封头类型")]
        public 封头类型 FType { get; set; }

        [System.ComponentModel.Category("封头参数")]
        [System.ComponentModel.DisplayName("封头名义厚度δn")]
        public double thn { get => cthn; set => cthn = value; }
        public string CL3 { get => cCL3; set => cCL3 = value; }
        public string GR3 { get => cGR3; set => cGR3 = value; }
        public double Eh { get => cEh; set => cEh = value; }
        public double h_t0 { get => ch_t0; set => ch_t0 = value; }
    }
}
