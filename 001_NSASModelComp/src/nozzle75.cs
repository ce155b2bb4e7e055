/*
 * Extends the A-type pad lug into the B type by setting iflagcap 3 and exposing Tup and Lup as
 * overridable pass-throughs to inherited fields.
 */
using System;

namespace NSAS.ModelComp
{
    [Serializable]
    public class Nozzle75 : Nozzle74
    {
        public Nozzle75()
        {
            this.cName = "耳式支座带垫板B型";
            this.nlug = 3;
            this.iflagcap = 3;
            this.iflaglug = 1;
        }

        public virtual double Tup { get => pTup; set => pTup = value; }
        public virtual double Lup { get => pLup; set => pLup = value; }
    }
}
