/*
 * Defines the Nozzle11 variant named "圆筒倾斜接管无补强", which adds fai; the constructor lowers fai from
 * its initializer 40 to 20 and Prjt from Nozzle11's 1250 to 300.
 */
using System;


#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle13:Nozzle11
    {
        private double cfai = 40;
        public double fai
        {
            get
            {
                return cfai;
            }

            set
            {
                cfai = value;
            }
        }

		public Nozzle13()
		{
            cName = "圆筒倾斜接管无补强";
            fai = 20;
            Prjt = 300;
		}
	}
}
