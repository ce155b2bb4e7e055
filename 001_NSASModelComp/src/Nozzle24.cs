/*
 * Defines the Nozzle23 variant named "椭圆封头法向接管普通补强". Its InitParaValue switches only the name and
 * always sets Prjt to 300, replacing Nozzle23's 800/1500 rule; Dop 480 and tp 20 come from
 * Nozzle23's constructor.
 */
using System;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle24:Nozzle23
	{
        public Nozzle24()
		{
            cName = "椭圆封头法向接管普通补强";
            Prjt = 300;
		}
        public override void InitParaValue()
        {
            if ((Equipment as Equipment2).IsSphere)
            {
                cName = "球形封头法向接管普通补强";
                Prjt = 300;
            }

            else
            {
                cName = "椭圆封头法向接管普通补强";
                Prjt = 300;
            }
        }
	}
}
