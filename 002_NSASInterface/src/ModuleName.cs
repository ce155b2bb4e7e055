namespace NSASInterface
{
    /// <summary>
    /// 模块名称，对应模块字典表
    /// </summary>
    public static class ModuleName
    {
        /// <summary>
        /// 圆筒
        /// </summary>
        public const string EquipName1 = "圆筒";
        /// <summary>
        /// 椭圆封头
        /// </summary>
        public const string EquipName2 = "椭圆封头";
        /// <summary>
        /// 锥段
        /// </summary>
        public const string EquipName3 = "锥段";
        /// <summary>
        /// 碟形封头
        /// </summary>
        public const string EquipName4 = "碟形封头";
        /// <summary>
        /// 球形封头
        /// </summary>
        public const string EquipName5 = "球形封头";

        /// <summary>
        /// 圆筒径向接管无补强
        /// </summary>
        public const string ModelName11 = "圆筒径向接管无补强";
        /// <summary>
        /// 圆筒偏心接管无补强
        /// </summary>
        public const string ModelName12 = "圆筒偏心接管无补强";
        /// <summary>
        /// 圆筒倾斜接管无补强
        /// </summary>
        public const string ModelName13 = "圆筒倾斜接管无补强";

        /// <summary>
        /// 圆筒径向接管普通补强
        /// </summary>
        public const string ModelName14 = "圆筒径向接管普通补强";
        /// <summary>
        /// 圆筒偏心接管普通补强
        /// </summary>
        public const string ModelName15 = "圆筒偏心接管普通补强";
        /// <summary>
        /// 圆筒倾斜接管普通补强
        /// </summary>
        public const string ModelName16 = "圆筒倾斜接管普通补强";

        /// <summary>
        /// 圆筒径向接管锻件补强
        /// </summary>
        public const string ModelName17 = "圆筒径向接管锻件补强";
        /// <summary>
        /// 圆筒偏心接管锻件补强
        /// </summary>
        public const string ModelName18 = "圆筒偏心接管锻件补强";
        /// <summary>
        /// 圆筒倾斜接管锻件补强
        /// </summary>
        public const string ModelName19 = "圆筒倾斜接管锻件补强";

        /// <summary>
        /// 椭圆封头轴向接管无补强
        /// </summary>
        public const string ModelName21 = "椭圆封头轴向接管无补强";
        /// <summary>
        /// 椭圆封头法向接管无补强
        /// </summary>
        public const string ModelName22 = "椭圆封头法向接管无补强";
        /// <summary>
        /// 椭圆封头轴向接管普通补强
        /// </summary>
        public const string ModelName23 = "椭圆封头轴向接管普通补强";
        /// <summary>
        /// 椭圆封头法向接管普通补强
        /// </summary>
        public const string ModelName24 = "椭圆封头法向接管普通补强";
        /// <summary>
        /// 椭圆封头轴向接管锻件补强
        /// </summary>
        public const string ModelName25 = "椭圆封头轴向接管锻件补强";
        /// <summary>
        /// 椭圆封头法向接管锻件补强
        /// </summary>
        public const string ModelName26 = "椭圆封头法向接管锻件补强";

        /// <summary>
        /// 锥段径向接管无补强
        /// </summary>
        public const string ModelName31 = "锥段径向接管无补强";
        /// <summary>
        /// 锥段偏心接管无补强
        /// </summary>
        public const string ModelName32 = "锥段偏心接管无补强";
        /// <summary>
        /// 锥段法向接管无补强
        /// </summary>
        public const string ModelName33 = "锥段法向接管无补强";
        /// <summary>
        /// 锥段径向接管普通补强
        /// </summary>
        public const string ModelName34 = "锥段径向接管普通补强";
        /// <summary>
        /// 锥段偏心接管普通补强
        /// </summary>
        public const string ModelName35 = "锥段偏心接管普通补强";
        /// <summary>
        /// 锥段法向接管普通补强
        /// </summary>
        public const string ModelName36 = "锥段法向接管普通补强";
        /// <summary>
        /// 锥段径向接管锻件补强
        /// </summary>
        public const string ModelName37 = "锥段径向接管锻件补强";
        /// <summary>
        /// 锥段偏心接管锻件补强
        /// </summary>
        public const string ModelName38 = "锥段偏心接管锻件补强";
        /// <summary>
        /// 锥段法向接管锻件补强
        /// </summary>
        public const string ModelName39 = "锥段法向接管锻件补强";

        /// <summary>
        /// 碟形封头轴向接管无补强
        /// </summary>
        public const string ModelName41 = "碟形封头轴向接管无补强";
        /// <summary>
        /// 碟形封头法向接管无补强
        /// </summary>
        public const string ModelName42 = "碟形封头法向接管无补强";
        /// <summary>
        /// 碟形封头轴向接管普通补强
        /// </summary>
        public const string ModelName43 = "碟形封头轴向接管普通补强";
        /// <summary>
        /// 碟形封头法向接管普通补强
        /// </summary>
        public const string ModelName44 = "碟形封头法向接管普通补强";
        /// <summary>
        /// 碟形封头轴向接管锻件补强
        /// </summary>
        public const string ModelName45 = "碟形封头轴向接管锻件补强";
        /// <summary>
        /// 碟形封头法向接管锻件补强
        /// </summary>
        public const string ModelName46 = "碟形封头法向接管锻件补强";

        /// <summary>
        /// 球形封头轴向接管无补强
        /// </summary>
        public const string ModelName51 = "球形封头轴向接管无补强";
        /// <summary>
        /// 球形封头法向接管无补强
        /// </summary>
        public const string ModelName52 = "球形封头法向接管无补强";
        /// <summary>
        /// 球形封头轴向接管普通补强
        /// </summary>
        public const string ModelName53 = "球形封头轴向接管普通补强";
        /// <summary>
        /// 球形封头法向接管普通补强
        /// </summary>
        public const string ModelName54 = "球形封头法向接管普通补强";
        /// <summary>
        /// 球形封头轴向接管锻件补强
        /// </summary>
        public const string ModelName55 = "球形封头轴向接管锻件补强";
        /// <summary>
        /// 球形封头法向接管锻件补强
        /// </summary>
        public const string ModelName56 = "球形封头法向接管锻件补强";
    }
}
