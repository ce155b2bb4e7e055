/*
 * Adds the pad dimensions hp, wp and tp and the values e and r over backing fields from Nozzle71,
 * and marks the A-type pad lug with iflagcap 2. Only r is non-virtual, so subclasses cannot
 * override it.
 */
using System;

namespace NSAS.ModelComp
{
    [Serializable]
    public class Nozzle74 : Nozzle71
    {
        public Nozzle74()
        {
            this.cName = "耳式支座带垫板A型";
            this.nlug = 3;
            this.iflagcap = 2;
            this.iflaglug = 1;
        }

        public virtual double hp { get => php; set => php = value; }
        public virtual double wp { get => pwp; set => pwp = value; }
        public virtual double tp { get => ptp; set => ptp = value; }
        public virtual double e { get => pe; set => pe = value; }
        public double r { get => pr; set => pr = value; }
    }
}
