/*
 * Defines the Nozzle14 variant named "圆筒倾斜接管普通补强", which adds fai with a default of 20; its
 * constructor lowers the inherited Prjt from 1250 to 300.
 */
using System;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle16:Nozzle14
	{
        private double cfai = 20;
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

		public Nozzle16()
		{
            cName = "圆筒倾斜接管普通补强";
            Prjt = 300;
		}
	}
}
