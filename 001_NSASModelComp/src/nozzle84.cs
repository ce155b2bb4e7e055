/*
 * Normal type II boss: Nozzle82's weld settings with direct set to 1.
 */
using System;

namespace NSAS.ModelComp
{
    [Serializable]
    public class Nozzle84 : Nozzle82
    {
        public Nozzle84()
        {
            cName = "凸缘法向II";
            direct = 1;
            daoType = 1;
        }
    }
}
