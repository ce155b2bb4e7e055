/*
 * Defines the Nozzle14 variant named "圆筒偏心接管普通补强", which adds e with a default of 500; all other
 * values come from Nozzle11 and Nozzle14.
 */
using System;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle15:Nozzle14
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

		public Nozzle15()
		{
            cName = "圆筒偏心接管普通补强";
		}
	}
}
