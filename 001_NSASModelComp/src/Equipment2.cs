/*
 * Defines an equipment type that is an elliptical head by default and a spherical head when
 * IsSphere is true; its display name switches between "椭圆封头" and "球形封头". Setting IsSphere runs
 * InitParaValue, which renames the equipment and then makes each attached Nozzle21-based nozzle
 * re-point at this head and reset its own name and Prjt for the new shape. AddNozzle also calls
 * the nozzle's InitParaValue right after attaching it, so a nozzle added later still matches the
 * current shape. The constructor replaces several field initializers with its own defaults.
 */
using System;

using System.Xml.Serialization;
using System.ComponentModel;


namespace NSAS.ModelComp
{
    [Serializable]
    public class Equipment2 : EquipmentBase //椭圆封头
    {
        /// <summary>
        /// Starts false, so a new instance is an elliptical head named "椭圆封头".
        /// </summary>
        bool cIsSphere;
        [Browsable(false)]
        public bool IsSphere
        {
            get { return cIsSphere; }
            set
            {
                cIsSphere = value;
                // InitParaValue runs even when the value is unchanged, so any assignment resets
                // each nozzle's Prjt to its shape default (for Nozzle21, 800 or 1500) and
                // overwrites an edited value.
                InitParaValue();
            }
        }

        /// <summary>
        /// The constructor replaces 400 with 500.
        /// </summary>
        double cLs = 400;
        public double Ls
        {
            get
            {
                return cLs;
            }

            set
            {
                cLs = value;
            }
        }

        double cDis = 2000;
        public double Dis
        {
            get
            {
                return cDis;
            }

            set
            {
                cDis = value;
            }
        }

        double cts = 20;
        public double ts
        {
            get
            {
                return cts;
            }

            set
            {
                cts = value;
            }
        }

        string cBZ1 = "";
        public String BZ1
        {
            get
            {
                return cBZ1;
            }

            set
            {
                cBZ1 = value;
            }
        }

        string cLX1 = "";
        public String LX1
        {
            get
            {
                return cLX1;
            }

            set
            {
                cLX1 = value;
            }
        }

        string cCL1 = "";
        public String CL1
        {
            get
            {
                return cCL1;
            }

            set
            {
                cCL1 = value;
            }
        }

        string cGR1 = "";
        public String GR1
        {
            get
            {
                return cGR1;
            }

            set
            {
                cGR1 = value;
            }
        }

        double cEs = 0.196e6;
        public double Es
        {
            get
            {
                return cEs;
            }

            set
            {
                cEs = value;
            }
        }

        double cs_t0 = 137;
        public double s_t0
        {
            get
            {
                return cs_t0;
            }

            set
            {
                cs_t0 = value;
            }
        }

        double cLstr = 40;
        public double Lstr
        {
            get
            {
                return cLstr;
            }

            set
            {
                cLstr = value;
            }
        }

        /// <summary>
        /// The constructor replaces 21.3 with 23, and thn's 22 with 26.
        /// </summary>
        double cth = 21.3;
        public double th
        {
            get
            {
                return cth;
            }

            set
            {
                cth = value;
            }
        }

        double cthn = 22;
        public double thn
        {
            get
            {
                return cthn;
            }

            set
            {
                cthn = value;
            }
        }

        string cCL3 = "";
        public String CL3
        {
            get
            {
                return cCL3;
            }

            set
            {
                cCL3 = value;
            }
        }

        string cGR3 = "";
        public String GR3
        {
            get
            {
                return cGR3;
            }

            set
            {
                cGR3 = value;
            }
        }


        /// <summary>
        /// cEh and ch_t0 have no initializer and are not set in the constructor, so they start at
        /// 0, unlike Es and s_t0.
        /// </summary>
        double cEh;
        public double Eh
        {
            get
            {
                return cEh;
            }

            set
            {
                cEh = value;
            }
        }

        double ch_t0;
        public double h_t0
        {
            get
            {
                return ch_t0;
            }

            set
            {
                ch_t0 = value;
            }
        }

        /// <summary>
        /// 为应用程序设计使用,插入开孔对象
        /// </summary>
        /// <param name="nozzle">开孔实例</param>
        public virtual void AddNozzle(Nozzle21 nozzle)
        {
            // Attaching must come first: Nozzle21.InitParaValue casts Equipment to Equipment2 to
            // read IsSphere, and without an owner that cast yields null and the call throws.
            AddInnerNozzle(nozzle);
            nozzle.InitParaValue();
        }

        public Equipment2()
        {
            // IsSphere is not assigned here, so InitParaValue does not run during construction;
            // the nozzle list is still empty at this point.
            cName = "椭圆封头";

            Ls = 500;
            Dis = 2000;
            cts = 20;
            Lstr = 40;
            th = 23;
            thn = 26;
        }

        /// <summary>
        /// Renames the head for the current shape, then walks the nozzles so each picks its own
        /// name and Prjt for that shape.
        /// </summary>
        protected virtual void InitParaValue()
        {
            if (IsSphere)
            {
                cName = "球形封头";
            }
            else
            {
                cName = "椭圆封头";
            }

            // The loop variable casts every element to Nozzle21, so a NozzleBase of any other kind
            // in the list makes the loop throw InvalidCastException.
            foreach (Nozzle21 nozzle in NozzleList)
            {
                // Re-pointing Equipment before InitParaValue makes sure the nozzle's cast to
                // Equipment2 finds this head.
                nozzle.Equipment = this;
                nozzle.InitParaValue();
            }
        }
    }
}
