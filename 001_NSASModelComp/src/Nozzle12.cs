/*
 * Defines the Nozzle11 variant named "圆筒偏心接管无补强", which adds the parameter e; the constructor sets
 * e to 500, the same as its initializer, and GetNozzleID yields "12".
 */
using System;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle12:Nozzle11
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

		public Nozzle12()
		{
            cName = "圆筒偏心接管无补强";
            e = 500;
		}
	}
}
