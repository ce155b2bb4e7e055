/*
 * Defines the nozzle type for an Equipment2 head, named "椭圆封头轴向接管无补强", and the root of Nozzle22
 * through Nozzle26. InitParaValue reads the owner's IsSphere and sets the name and Prjt for a
 * spherical or an elliptical head. Equipment2 calls it when the nozzle is added and whenever
 * IsSphere is set, so those two values follow the head shape while other parameters keep what was
 * entered. Each subclass overrides it with its own names and Prjt values.
 */
using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace NSAS.ModelComp
{
    [Serializable]
    public class Nozzle21 : NozzleBase
    {
        /// <summary>
        /// The constructor replaces 150 with 450.
        /// </summary>
        private double cX = 150;
        public double X
        {
            get
            {
                return cX;
            }

            set
            {
                cX = value;
            }
        }

        /// <summary>
        /// The constructor replaces 550 with 800, and InitParaValue later sets it to 800 or 1500
        /// depending on the head shape.
        /// </summary>
        private double cPrjt = 550;
        public double Prjt
        {
            get
            {
                return cPrjt;
            }

            set
            {
                cPrjt = value;
            }
        }

        private double cDot = 300;
        public double Dot
        {
            get
            {
                return cDot;
            }

            set
            {
                cDot = value;
            }
        }

        private double ctt = 10;
        public double tt
        {
            get
            {
                return ctt;
            }

            set
            {
                ctt = value;
            }
        }

        private string cBZ2 = "";
        public String BZ2
        {
            get
            {
                return cBZ2;
            }

            set
            {
                cBZ2 = value;
            }
        }

        private string cLX2 = "";
        public String LX2
        {
            get
            {
                return cLX2;
            }

            set
            {
                cLX2 = value;
            }
        }

        private string cCL2 = "";
        public String CL2
        {
            get
            {
                return cCL2;
            }

            set
            {
                cCL2 = value;
            }
        }

        private string cGR2 = "";
        public String GR2
        {
            get
            {
                return cGR2;
            }

            set
            {
                cGR2 = value;
            }
        }

        private double cEt = 1.96e5;
        public double Et
        {
            get
            {
                return cEt;
            }

            set
            {
                cEt = value;
            }
        }

        private double ct_t0 = 137;
        public double t_t0
        {
            get
            {
                return ct_t0;
            }

            set
            {
                ct_t0 = value;
            }
        }

        public Nozzle21()
        {
            cName = "椭圆封头轴向接管无补强";
            Prjt = 800;
            cDot = 400;
            ctt = 20;
            X = 450;
            // As in Nozzle11, 20 replaces NozzleBase's defaults of 6 for RFi and 16 for CHt.
            RFo = 20;
            RFi = 20;
            CHt = 20;
            CHs = 20;
        }

        /// <summary>
        /// Requires Equipment to be an Equipment2: with a null owner or another equipment type, the
        /// as cast yields null and reading IsSphere throws NullReferenceException.
        /// </summary>
        public virtual void InitParaValue()
        {
            // Example: on a spherical head the name becomes "球形封头轴向接管无补强" and Prjt goes from 800
            // to 1500; switching back sets 800 again and discards any Prjt edited in between.
            if ((Equipment as Equipment2).IsSphere)
            {
                cName = "球形封头轴向接管无补强";
                Prjt = 1500;
            }
            else
            {
                cName = "椭圆封头轴向接管无补强";
                Prjt = 800;
            }
        }
    }
}
