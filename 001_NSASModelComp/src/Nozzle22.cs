/*
 * Defines the Nozzle21 variant named "椭圆封头法向接管无补强". Its InitParaValue only switches between the
 * spherical and elliptical wording, because Prjt is 300 for both shapes; each run still resets
 * Prjt to 300.
 */
using System;


#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle22:Nozzle21 //椭圆封头法向接管无补强
	{
		public Nozzle22()
		{
            cName = "椭圆封头法向接管无补强";
            Prjt = 300;
		}

        public override void InitParaValue()
        {
            if ((Equipment as Equipment2).IsSphere)
            {
                cName = "球形封头法向接管无补强";
                Prjt = 300;
            }
            else
            {
                cName = "椭圆封头法向接管无补强";
                Prjt = 300;
            }
        }
	}
}
