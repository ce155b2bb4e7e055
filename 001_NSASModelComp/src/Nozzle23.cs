/*
 * Defines the Nozzle21 variant named "椭圆封头轴向接管普通补强", which adds the same group of numeric and text
 * parameters as Nozzle14 and is the base of Nozzle24. Its InitParaValue follows Nozzle21's pattern
 * with its own names, setting Prjt to 1500 on a spherical head and 800 on an elliptical one. The
 * constructor changes Dop and tp from their initializers.
 */
using System;

using System.Xml.Serialization;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle23: Nozzle21
	{
        /// <summary>
        /// The constructor replaces 640 with 480, and tp's 22 with 20.
        /// </summary>
        private double cDop = 640;
        public double Dop
        {
            get
            {
                return cDop;
            }

            set
            {
                cDop = value;
            }
        }

        private double ctp = 22;
        public double tp
        {
            get
            {
                return ctp;
            }

            set
            {
                ctp = value;
            }
        }

        /// <summary>
        /// CHp, Ep and p_t0 keep their initializer values; the constructor does not touch them.
        /// </summary>
        private double cCHp = 20;
        public double CHp
        {
            get
            {
                return cCHp;
            }

            set
            {
                cCHp = value;
            }
        }

        private string cBZ4 = "";
        public String BZ4
        {
            get
            {
                return cBZ4;
            }

            set
            {
                cBZ4 = value;
            }
        }

        private string cLX4 = "";
        public String LX4
        {
            get
            {
                return cLX4;
            }

            set
            {
                cLX4 = value;
            }
        }

        private string cCL4 = "";
        public String CL4
        {
            get
            {
                return cCL4;
            }

            set
            {
                cCL4 = value;
            }
        }

        private string cGR4 = "";
        public String GR4
        {
            get
            {
                return cGR4;
            }

            set
            {
                cGR4 = value;
            }
        }

        private double cEp = 1.96e5;
        public double Ep
        {
            get
            {
                return cEp;
            }

            set
            {
                cEp = value;
            }
        }

        private double cp_t0 = 137;
        public double p_t0
        {
            get
            {
                return cp_t0;
            }

            set
            {
                cp_t0 = value;
            }
        }

        public Nozzle23()
		{
            cName = "椭圆封头轴向接管普通补强";
            Dop = 480;
            ctp = 20;
		}

        /// <summary>
        /// Needs an Equipment2 owner, as in Nozzle21; otherwise the cast yields null and reading
        /// IsSphere throws.
        /// </summary>
        public override void InitParaValue()
        {
            if ((Equipment as Equipment2).IsSphere)
            {
                cName = "球形封头轴向接管普通补强";
                Prjt = 1500;
            }
            else
            {
                cName = "椭圆封头轴向接管普通补强";
                Prjt = 800;
            }
        }
	}
}
