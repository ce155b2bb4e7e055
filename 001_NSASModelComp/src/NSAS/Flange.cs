/*
 * Holds the dimensions of a pipe flange attached to a nozzle, together with a presence flag and
 * the indexes of the chosen standard and type. All dimension properties are marked read-only for
 * the property display. The static arrays list the selectable standards, their table names and the
 * two flange type codes. Clone copies every property into a new instance, and ClearData zeroes the
 * dimensions while keeping the selection and the nominal values.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace NSAS
{
    [Serializable]
    public class Flange
    {
        /// <summary>
        /// Starts false in the constructor and is hidden from the property display.
        /// </summary>
        [Browsable(false)] public bool IsEnabled { get; set; }//附加法兰存在

        [Browsable(false)] public Int32 StdIndex { get; set; }

        [Browsable(false)] public Int32 Type { get; set; }


        [Category("设计参数"), DisplayName("公称压力PN"), ReadOnly(true)] public Double PN { get; set; }

        [Category("设计参数"), DisplayName("公称直径DN"), ReadOnly(true)] public Double DN { get; set; }

        [Category("设计参数"), DisplayName("外直径Dof"), ReadOnly(true)] public Double Dof { get; set; }

        [Category("设计参数"), DisplayName("螺栓中心圆直径Db"), ReadOnly(true)] public Double Db { get; set; }

        [Category("设计参数"), DisplayName("法兰盘厚度C"), ReadOnly(true)] public Double C { get; set; }

        [Category("设计参数"), DisplayName("总高度H"), ReadOnly(true)] public Double H { get; set; }

        [Category("设计参数"), DisplayName("法兰与接管对接长度hw"), ReadOnly(true)] public Double hw { get; set; }

        [Category("设计参数"), DisplayName("颈部大端直径N"), ReadOnly(true)] public Double N { get; set; }

        [Category("设计参数"), DisplayName("螺栓个数n"), ReadOnly(true)] public Int32 n { get; set; }

        [Category("设计参数"), DisplayName("螺栓孔直径L"), ReadOnly(true)] public Double L { get; set; }

        [Category("设计参数"), DisplayName("接管焊端外直径Dot"), ReadOnly(true)] public Double Dto { get; set; }





        /// <summary>
        /// FlangStandard and FlangStdTblName are parallel: entry i of both refers to the same
        /// standard, and each display string begins with the matching table name.
        /// </summary>
        public static String[] FlangStandard =
        {
            "HG20615 钢制管法兰(美洲系列)",
            "HG20592 钢制管法兰(欧洲系数)"
        };

        public static String[] FlangStdTblName =
        {
            "HG20615",
            "HG20592"
        };

        public static String[] FlangTypes ={
            "SO",
            "WN",
        };

        public Flange()
        {
            // Starts disabled, with index 0 for StdIndex and Type and hw at zero; the other
            // numeric properties keep their default of zero.
            StdIndex = 0;
            Type = 0;
            IsEnabled = false;
            hw = 0.0d;
        }

        public Flange Clone()
        {
            // All fourteen properties are value types, so the copy shares nothing with the
            // original and can be edited independently.
            return new Flange
            {
                C = C,
                Db = Db,
                DN = DN,
                Dof = Dof,
                Dto = Dto,
                H = H,
                hw = hw,
                IsEnabled = IsEnabled,
                L = L,
                n = n,
                N = N,
                PN = PN,
                StdIndex = StdIndex,
                Type = Type,
            };
        }

        public void ClearData()
        {
            // Resets eight dimensions but leaves PN, DN, hw, IsEnabled, StdIndex and Type, so the
            // user's selection survives the clear.
            Dof = 0.0d;
            Db = 0.0d;
            C = 0.0d;
            H = 0.0d;
            N = 0.0d;
            n = 0;
            L = 0.0d;
            Dto = 0.0d;
        }
    }
}
