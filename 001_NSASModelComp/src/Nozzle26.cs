/*
 * Defines the Nozzle25 variant named "椭圆封头法向接管锻件补强". Its constructor sets Prjt to 300 and repeats
 * ht's 100, and its InitParaValue switches only the name, keeping Prjt at 300 for both head
 * shapes.
 */
using System;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
	[Serializable]
	public class Nozzle26:Nozzle25//椭圆封头法向接管锻件补强
	{
		public Nozzle26()
		{
            cName = "椭圆封头法向接管锻件补强";
            Prjt = 300;
            ht = 100;
		}

        public override void InitParaValue()
        {
            if ((Equipment as Equipment2).IsSphere)
            {
                cName = "球形封头法向接管锻件补强";
                Prjt = 300;
            }
            else
            {
                cName = "椭圆封头法向接管锻件补强";
                Prjt = 300;
            }
        }
	}
}
