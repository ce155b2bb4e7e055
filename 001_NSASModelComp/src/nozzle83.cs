using System;

namespace NSAS.ModelComp
{
    [Serializable]
    public class Nozzle83 : Nozzle81
    {
        public Nozzle83()
        {
            cName = "凸缘法向I";
            direct = 1;
            daoType = 0;
        }
    }
}
