/*
 * Defines the Nozzle11 variant named "圆筒径向接管锻件补强", which adds Dor, hnt and ht with defaults of
 * 415, 30 and 60; it is the base of Nozzle18 and Nozzle19.
 */
using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle17:Nozzle11
    {
        private double cDor = 415;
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

        private double chnt = 30;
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

        private double cht = 60;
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

		/// <summary>
		/// Only the name changes; Nozzle25 declares members with the same names but its own
		/// defaults of 450, 20 and 100.
		/// </summary>
		public Nozzle17()
		{
            cName = "圆筒径向接管锻件补强";
		}
	}
}
