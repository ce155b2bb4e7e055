/*
 * Defines the Nozzle17 variant named "圆筒偏心接管锻件补强", which adds e with a default of 500; all other
 * values come from Nozzle11 and Nozzle17.
 */
using System;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle18:Nozzle17
    {
        private double ce = 500;
        public double e
        {
            get
            {
                return ce;
            }

            set
            {
                ce = value;
            }
        }

		public Nozzle18()
		{
            cName = "圆筒偏心接管锻件补强";
		}
	}
}
