/*
 * Defines the Nozzle21 variant named "椭圆封头轴向接管锻件补强", which adds Dor, hnt and ht and is the base of
 * Nozzle26. Its InitParaValue sets the spherical or elliptical name and Prjt to 1500 or 800, like
 * Nozzle21.
 */
using System;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle25: Nozzle21
	{
        private double cDor = 450;
        public double Dor
        {
            get
            {
                return cDor;
            }

            set
            {
                cDor = value;
            }
        }

        private double chnt = 20;
        public double hnt
        {
            get
            {
                return chnt;
            }

            set
            {
                chnt = value;
            }
        }

        private double cht = 100;
        public double ht
        {
            get
            {
                return cht;
            }

            set
            {
                cht = value;
            }
        }

        public Nozzle25()
		{
			cName = "椭圆封头轴向接管锻件补强";
            // These assignments repeat the field initializers 100, 20 and 450, so the values are
            // unchanged.
            ht = 100;
            hnt = 20;
            Dor = 450;
		}


        /// <summary>
        /// Needs an Equipment2 owner; otherwise the cast yields null and reading IsSphere throws.
        /// </summary>
        public override void InitParaValue()
        {
            if ((Equipment as Equipment2).IsSphere)
            {
                cName = "球形封头轴向接管锻件补强";
                Prjt = 1500;
            }

            else
            {
                cName = "椭圆封头轴向接管锻件补强";
                Prjt = 800;
            }
        }
	}
}
