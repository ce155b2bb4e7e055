/*
 * Defines the nozzle type named "圆筒径向接管无补强", which adds its own numeric and text parameters to
 * NozzleBase. Nozzle12 through Nozzle19 all derive from it, directly or indirectly, which is why
 * Equipment1.AddNozzle can accept any of them as a Nozzle11. Its constructor runs after
 * NozzleBase's and replaces several base and field defaults. GetNozzleID yields "11" from the
 * class name.
 */
using System;

using System.Xml.Serialization;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle11:NozzleBase
	{
        /// <summary>
        /// The constructor replaces 900 with 1250; Nozzle13, Nozzle16 and Nozzle19 lower it again
        /// to 300.
        /// </summary>
        private double cPrjt = 900;
        public double Prjt
        {
            get
            {
                return cPrjt;
            }

            set
            {
                cPrjt = value;
            }
        }

        /// <summary>
        /// The constructor replaces 610 with 355.6, and tt's 16 with 14.5.
        /// </summary>
        private double cDot = 610;
        public double Dot
        {
            get
            {
                return cDot;
            }

            set
            {
                cDot = value;
            }
        }

        private double ctt = 16;
        public double tt
        {
            get
            {
                return ctt;
            }

            set
            {
                ctt = value;
            }
        }

        private string cBZ2 = "";
        public String BZ2
        {
            get
            {
                return cBZ2;
            }

            set
            {
                cBZ2 = value;
            }
        }

        private string cLX2 = "";
        public String LX2
        {
            get
            {
                return cLX2;
            }

            set
            {
                cLX2 = value;
            }
        }

        private string cCL2 = "";
        public String CL2
        {
            get
            {
                return cCL2;
            }

            set
            {
                cCL2 = value;
            }
        }

        private string cGR2 = "";
        public String GR2
        {
            get
            {
                return cGR2;
            }

            set
            {
                cGR2 = value;
            }
        }

        /// <summary>
        /// Et and t_t0 keep these initializer values; the constructor does not set them.
        /// </summary>
        private double cEt = 1.96e5;
        public double Et
        {
            get
            {
                return cEt;
            }

            set
            {
                cEt = value;
            }
        }

        private double ct_t0 = 137;
        public double t_t0
        {
            get
            {
                return ct_t0;
            }

            set
            {
                ct_t0 = value;
            }
        }

		public Nozzle11()
		{
			// This runs after NozzleBase's constructor, so the value 20 replaces the base defaults
			// of 6 for RFi and 16 for CHt; RFo and CHs were already 20.
			cName = "圆筒径向接管无补强";
            Prjt = 1250;
            cDot = 355.6;
            ctt = 14.5;
            RFo = 20;
            RFi = 20;
            CHt = 20;
            CHs = 20;
		}
	}
}
