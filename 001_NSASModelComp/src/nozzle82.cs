/*
 * Axial type II boss: it turns on CH with daoType 1, shows the shell-side and boss-side weld
 * heights CHs and CHt, and hides the outer rounding radius RFo. Nozzle84 inherits all of this.
 */
using System;

namespace NSAS.ModelComp
{
    [Serializable]
    public class Nozzle82 : Nozzle81
    {
        public Nozzle82()
        {
            cName = "凸缘轴向II";
            CH = true;
            direct = 0;
            daoType = 1;
        }

        [System.ComponentModel.Browsable(true)]
        public override double CHs { get => base.CHs; set => base.CHs = value; }

        [System.ComponentModel.Browsable(true)]
        public override double CHt { get => base.CHt; set => base.CHt = value; }

        [System.ComponentModel.Browsable(false)]
        public override double RFo { get => base.RFo; set => base.RFo = value; }
    }
}
