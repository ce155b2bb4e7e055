/*
 * Defines an equipment type named "圆筒" that stores its own numeric and text parameters alongside
 * those inherited from EquipmentBase. Nozzles are attached only through AddNozzle, which accepts
 * Nozzle11 and therefore its descendants Nozzle12 through Nozzle19. It passes each one to
 * AddInnerNozzle so that it gets this equipment as its owner.
 */
using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
    [Serializable]
    public class Equipment1 : EquipmentBase //圆筒
    {
        /// <summary>
        /// The constructor sets Ls to 2400, so a new instance never keeps this initializer value of
        /// 1800.
        /// </summary>
        private double cLs = 1800;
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

        private double cDis = 2000;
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

        private double cts = 20;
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

        private string cBZ1 = "";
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

        private string cLX1 = "";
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

        private string cGR1 = "";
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

        private string cCL1 = "";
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

        private double cEs = 0.196e6;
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

        private double cs_t0 = 137;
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

        /// <summary>
        /// cName is written directly because Name has no setter; Dis and ts are given the same
        /// values as their initializers.
        /// </summary>
        public Equipment1()
        {
            cName = "圆筒";

            Ls = 2400;
            Dis = 2000;
            cts = 20;
        }

        /// <summary>
        /// 为应用程序设计使用,插入开孔对象
        /// </summary>
        /// <param name="nozzle">开孔实例</param>
        public virtual void AddNozzle(Nozzle11 nozzle)
        {
            // The nozzle's ModulePath is not set here, so a nozzle added after ModulePath was
            // assigned keeps its own path until ModulePath is set again.
            AddInnerNozzle(nozzle);
        }
    }
}
