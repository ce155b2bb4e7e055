/*
 * Describes the flange boss attached to an Equipment8 head: boss diameters and position, mating
 * flange, gasket and bolting data. Its attributes control how a property grid groups, captions,
 * shows and allows editing of each value. It is the base of the three other boss variants, which
 * change only the name, the direct and daoType codes, and which weld and rounding fields are
 * shown. Values are plain stored fields, except D2, which is computed on every read from D and p.
 */
using System;

namespace NSAS.ModelComp
{
    [Serializable]
    public class Nozzle81 : NozzleBase
    {
        /// <summary>
        /// Initializers here run before the base constructor and the constructor body runs after
        /// it, so Do ends at 595 and Di at 380, not 20 and 6.
        /// </summary>
        [System.ComponentModel.Category("凸缘参数")]
        [System.ComponentModel.DisplayName("凸缘外直径do")]
        public double Do { get; set; } = 20;

        [System.ComponentModel.Category("凸缘参数")]
        [System.ComponentModel.DisplayName("凸缘内直径di")]
        public double Di { get; set; } = 6;

        [System.ComponentModel.Category("法兰")]
        [System.ComponentModel.DisplayName("垫片系数m")]
        public double m { get; set; } = 3.5;

        [System.ComponentModel.Category("法兰")]
        [System.ComponentModel.DisplayName("垫片比压y")]
        public double y { get; set; } = 69;

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("螺纹节距 p")]
        public double p { get; set; } = 3;


        private String pDPBZ;
        private double cX = 100;
        private double cH = 60;
        private string cBZ2 = "";
        private string cLX2 = "";
        private string cCL2 = "";
        private string cGR2 = "";
        private string cBZ4 = "";
        private string cLX4 = "";
        private string cCL4 = "";
        private string cGR4 = "";
        private double cEt = 1.96E5;
        private double ct_t0 = 137;
        private double cEp = 1.96E5;
        private double cp_t0 = 137;

        /// <summary>
        /// Orientation and corner-type codes are both 0 in this class. The subclasses cover the
        /// other combinations: Nozzle82 sets 0/1, Nozzle83 1/0 and Nozzle84 1/1, matching their
        /// axial/normal and I/II names.
        /// </summary>
        public int direct;
        public int daoType;

        /// <summary>
        /// The RFI, RFO and CH flags are set alongside their sizes even though the flags are hidden
        /// from the grid, so users cannot change them there.
        /// </summary>
        public Nozzle81()
        {
            cName = "凸缘轴向I";
            RFI = true;
            RFO = true;
            CH = false;
            RFi = 6;
            RFo = 20;
            CHs = 25;
            CHt = 15;
            Do = 595;
            Di = 380;
            PN = 2;
            DN = 400;
            m = 3.5;
            y = 69;
            D = 27;
            p = 3;
        }


        /// <summary>
        /// Read-only: the type name comes from the cName set in each constructor, so it identifies
        /// the variant.
        /// </summary>
        [System.ComponentModel.DisplayName("凸缘类型")]
        public override string Name { get { return cName; } }

        [System.ComponentModel.DisplayName("凸缘名")]
        public override string AliasName { get { return this.cAliasName; } set { this.cAliasName = value; } }

        [System.ComponentModel.Browsable(false)]
        public override Flange Flange { get => cFlange; set => cFlange = value; }

        /// <summary>
        /// Excluded from XML serialization and hidden from the grid. The image key is the same
        /// cName string, so each variant selects its own image.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override string ModelImageName
        {
            get { return cName; }
        }

        /// <summary>
        /// CHs and CHt are hidden here and shown again by Nozzle82, while RFo and RFi stay visible
        /// here. These overrides exist to carry the attributes and otherwise forward to the base.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("设计参数")]
        [System.ComponentModel.DisplayName("壳体侧焊角高ch_s")]
        [System.ComponentModel.ReadOnly(false)]
        public override double CHs { get => base.CHs; set => base.CHs = value; }

        [System.ComponentModel.Browsable(false)]
        public override bool RFO { get => base.RFO; set => base.RFO = value; }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("设计参数")]
        [System.ComponentModel.DisplayName("凸缘侧焊角高ch_t")]
        [System.ComponentModel.ReadOnly(false)]
        public override double CHt { get => base.CHt; set => base.CHt = value; }


        [System.ComponentModel.Browsable(false)]
        public override bool CH { get => base.CH; set => base.CH = value; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("设计参数")]
        [System.ComponentModel.DisplayName("外侧倒圆半径rf")]
        [System.ComponentModel.ReadOnly(false)]
        public override double RFo { get => base.RFo; set => base.RFo = value; }

        [System.ComponentModel.Browsable(false)]
        public override bool RFI { get => base.RFI; set => base.RFI = value; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("设计参数")]
        [System.ComponentModel.DisplayName("内侧倒圆半径r")]
        [System.ComponentModel.ReadOnly(false)]
        public override double RFi { get => base.RFi; set => base.RFi = value; }

        [System.ComponentModel.Category("凸缘参数")]
        [System.ComponentModel.DisplayName("距封头中心线距离x")]
        public double X { get => cX; set => cX = value; }

        [System.ComponentModel.Category("凸缘参数")]
        [System.ComponentModel.DisplayName("伸出高度h")]
        public double H { get => cH; set => cH = value; }

        [System.ComponentModel.Category("凸缘参数")]
        [System.ComponentModel.DisplayName("材料标准")]
        public string BZ2 { get => cBZ2; set => cBZ2 = value; }

        [System.ComponentModel.Category("凸缘参数")]
        [System.ComponentModel.DisplayName("材料类型")]
        public string LX2 { get => cLX2; set => cLX2 = value; }

        [System.ComponentModel.Category("凸缘参数")]
        [System.ComponentModel.DisplayName("材料名称")]
        public string CL2 { get => cCL2; set => cCL2 = value; }

        [System.ComponentModel.Category("凸缘参数")]
        [System.ComponentModel.DisplayName("材料强度级别")]
        public string GR2 { get => cGR2; set => cGR2 = value; }
        /// <summary>
        /// Et and t_t0 carry no Category or DisplayName, so a property grid lists them in its
        /// default group under their code names.
        /// </summary>
        public double Et { get => cEt; set => cEt = value; }
        public double t_t0 { get => ct_t0; set => ct_t0 = value; }

        [System.ComponentModel.Category("法兰")]
        [System.ComponentModel.DisplayName("对接法兰标准")]
        public string FLBZ { get; set; }

        [System.ComponentModel.Category("法兰")]
        [System.ComponentModel.DisplayName("对接法兰公称压力PN")]
        public double PN { get; set; }

        [System.ComponentModel.Category("法兰")]
        [System.ComponentModel.DisplayName("对接法兰公称直径DN")]
        public double DN { get; set; }

        /// <summary>
        /// Acts as a plain assignment. The backing field starts as null, and so does FLBZ.
        /// </summary>
        [System.ComponentModel.Category("法兰")]
        [System.ComponentModel.DisplayName("垫片标准")]
        public String DPBZ { get => pDPBZ; set { if (pDPBZ != value) { pDPBZ = value; } } }

        /// <summary>
        /// ReadOnly(true) blocks editing in the grid only; code can still assign these, as the
        /// constructor does with D = 27. Dgo, Dgi, n and Db start at 0.
        /// </summary>
        [System.ComponentModel.Category("法兰")]
        [System.ComponentModel.DisplayName("垫片外径Dgo")]
        [System.ComponentModel.ReadOnly(true)]
        public double Dgo { get; set; }

        [System.ComponentModel.Category("法兰")]
        [System.ComponentModel.DisplayName("垫片内径Dgi")]
        [System.ComponentModel.ReadOnly(true)]
        public double Dgi { get; set; }

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("螺栓个数 n")]
        [System.ComponentModel.ReadOnly(true)]
        public int n { get; set; }

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("中心圆直径 Db")]
        [System.ComponentModel.ReadOnly(true)]
        public double Db { get; set; }

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("螺栓公称直径 d")]
        [System.ComponentModel.ReadOnly(true)]
        public double D { get; set; }

        /// <summary>
        /// Has no setter and is recomputed from D and p on each read. With the defaults D = 27 and
        /// p = 3, it is 27 − 1.0825 × 3 = 23.7525.
        /// </summary>
        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("螺栓根径 d2")]
        [System.ComponentModel.ReadOnly(true)]
        public double D2 { get { return D - 1.0825 * p; } }

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("螺栓材料标准")]
        public string BZ4 { get => cBZ4; set => cBZ4 = value; }

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("螺栓材料类型")]
        public string LX4 { get => cLX4; set => cLX4 = value; }

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("螺栓材料")]
        public string CL4 { get => cCL4; set => cCL4 = value; }

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("螺栓材料强度级别")]
        public string GR4 { get => cGR4; set => cGR4 = value; }

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("常温弹性模量Ep")]
        public double Ep { get => cEp; set => cEp = value; }

        [System.ComponentModel.Category("螺栓")]
        [System.ComponentModel.DisplayName("常温许用应力[σ]p_t0")]
        public double p_t0 { get => cp_t0; set => cp_t0 = value; }
    }
}
