/*
 * Defines the Nozzle17 variant named "圆筒倾斜接管锻件补强", which adds fai with a default of 20; its
 * constructor lowers the inherited Prjt from 1250 to 300.
 */
using System;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
    public class Nozzle19 : Nozzle17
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

		public Nozzle19()
		{
            cName = "圆筒倾斜接管锻件补强";
            Prjt = 300;
		}
	}
}
