/*
 * Holds the fixed Chinese display strings that name every analysis model, equipment family,
 * user-visible feature and fatigue output file, plus two enums that number modules and head types.
 * All members are compile-time constants or enum values, so nothing here carries state or needs a
 * call order. Model names follow a two-digit scheme: the first digit matches the EquipNameN family
 * (1 cylinder, 2 elliptical head, 3 cone section, 4 dished head, 5 spherical head, 6 flat-cover
 * nozzle, 7 lug support, 8 flange boss) and the second digit picks the variant within that family.
 */
using System;

namespace NSAS
{
    public static class ProjectManager
    {
        #region "模块名称(模块内部不可见)"

        //接管模型
        public const string ModelName11 = "圆筒径向接管无补强";
        public const string ModelName12 = "圆筒偏心接管无补强";
        public const string ModelName13 = "圆筒倾斜接管无补强";
        public const string ModelName14 = "圆筒径向接管普通补强";
        public const string ModelName15 = "圆筒偏心接管普通补强";
        public const string ModelName16 = "圆筒倾斜接管普通补强";
        public const string ModelName17 = "圆筒径向接管锻件补强";
        public const string ModelName18 = "圆筒偏心接管锻件补强";
        public const string ModelName19 = "圆筒倾斜接管锻件补强";

        /// <summary>
        /// Head families 2, 4 and 5 have only axial and normal nozzles, so their variants come in
        /// pairs: 21/22 unreinforced, 23/24 ordinary reinforcement, 25/26 forged reinforcement.
        /// </summary>
        public const string ModelName21 = "椭圆封头轴向接管无补强";
        public const string ModelName22 = "椭圆封头法向接管无补强";
        public const string ModelName23 = "椭圆封头轴向接管普通补强";
        public const string ModelName24 = "椭圆封头法向接管普通补强";
        public const string ModelName25 = "椭圆封头轴向接管锻件补强";
        public const string ModelName26 = "椭圆封头法向接管锻件补强";

        public const string ModelName31 = "锥段径向接管无补强";
        public const string ModelName32 = "锥段偏心接管无补强";
        public const string ModelName33 = "锥段法向接管无补强";
        public const string ModelName34 = "锥段径向接管普通补强";
        public const string ModelName35 = "锥段偏心接管普通补强";
        public const string ModelName36 = "锥段法向接管普通补强";
        public const string ModelName37 = "锥段径向接管锻件补强";
        public const string ModelName38 = "锥段偏心接管锻件补强";
        public const string ModelName39 = "锥段法向接管锻件补强";

        public const string ModelName41 = "碟形封头轴向接管无补强";
        public const string ModelName42 = "碟形封头法向接管无补强";
        public const string ModelName43 = "碟形封头轴向接管普通补强";
        public const string ModelName44 = "碟形封头法向接管普通补强";
        public const string ModelName45 = "碟形封头轴向接管锻件补强";
        public const string ModelName46 = "碟形封头法向接管锻件补强";

        public const string ModelName51 = "球形封头轴向接管无补强";
        public const string ModelName52 = "球形封头法向接管无补强";
        public const string ModelName53 = "球形封头轴向接管普通补强";
        public const string ModelName54 = "球形封头法向接管普通补强";
        public const string ModelName55 = "球形封头轴向接管锻件补强";
        public const string ModelName56 = "球形封头法向接管锻件补强";

        //设备模型
        public const string EquipName1 = "圆筒";
        public const string EquipName2 = "椭圆封头";
        public const string EquipName3 = "锥段";
        public const string EquipName4 = "碟形封头";
        public const string EquipName5 = "球形封头";
        public const string EquipName6 = "平盖管口";
        public const string EquipName7 = "耳式支座";
        public const string EquipName8 = "凸缘";
        /// <summary>
        /// The flat-cover, lug and flange-boss variants sit after the EquipName list but follow the
        /// same digit scheme. The 73-75 and 81-84 strings equal the cName values that
        /// Nozzle73-Nozzle75 and Nozzle81-Nozzle84 assign, so editing only one side makes them
        /// differ.
        /// </summary>
        public const string ModelName61 = "平盖管口垂直无补强";
        public const string ModelName62 = "平盖管口倾斜无补强";
        public const string ModelName63 = "平盖管口弯管无补强";
        public const string ModelName64 = "平盖管口垂直锻件补强";
        public const string ModelName65 = "平盖管口倾斜锻件补强";


        public const string ModelName71 = "耳式支座无垫板AN型";
        public const string ModelName72 = "耳式支座无垫板BN型";
        public const string ModelName73 = "耳式支座带垫板NBT型";
        public const string ModelName74 = "耳式支座带垫板A型";
        public const string ModelName75 = "耳式支座带垫板B型";

        public const string ModelName81 = "凸缘轴向I";
        public const string ModelName82 = "凸缘轴向II";
        public const string ModelName83 = "凸缘法向I";
        public const string ModelName84 = "凸缘法向II";
        #endregion

        #region "功能名称(可见)"
        public const string TsgnFatigue = "疲劳分析";
        public const string TsgnFlange = "法兰";
        public const string TsgnExportAnsys = "导出ANSYS模型";
        public const string TsgnEnglishReport = "英文报告";
        #endregion

        #region "文件夹名称、文件名称"
        public const string FatigueFolderName = "fatigue";
        public const String FatigueMdlName = "疲劳组合";
        public const String FatigueCloudName = "fatigueCloud";
        public const String FatigueSummaryFile = "fatigueSum";
        public const String FatigueCouldBmp = "fatigue_contour";
        #endregion

        public enum ModuleName
        {
            /// <summary>
            /// Members without an explicit value count up from zero, so Fatigue is 0 and SFlange is
            /// 9; None and EnglishReport are pinned at 127 and 80, outside that run.
            /// </summary>
            Fatigue, Cylinder, EllipticalHead, Typer, DishedHead, SphereHead, FlushCover, BearPadSeat, Flange, SFlange, None = 127,
            EnglishReport = 80
        }
    }

    /// <summary>
    /// Numbers the head shapes 0 to 2; Equipment8.FType uses this enum and defaults to the zero
    /// member, the elliptical head.
    /// </summary>
    public enum 封头类型
    {
        椭圆封头 = 0,
        球型封头 = 1,
        蝶形封头 = 2 
    }
}
