using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace NSASInterface
{
    /// <summary>
    /// 计算模型通用类
    /// </summary>
    public class NSASData
    {

        /// <summary>
        /// 计算对象ID
        /// </summary>
        public int DataID { get; set; }
        /// <summary>
        /// 计算对象别名
        /// </summary>
        public string AliasName { get; set; }
        /// <summary>
        /// 主体材料
        /// </summary>
        public CMaterial Material { get; set; }
    }

    /// <summary>
    /// 材料类
    /// </summary>
    public class CMaterial
    {
        /// <summary>
        /// 材料标准
        /// </summary>
        public string Standard { get; set; }
        /// <summary>
        /// 材料类型名称
        /// </summary>
        public string MaterialType { get; set; }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string MaterialName { get; set; }
        /// <summary>
        /// 抗拉强度要求值
        /// </summary>
        public string GR { get; set; } = string.Empty;
    }

    /// <summary>
    /// 工况数据
    /// </summary>
    public class WorkCase
    { 
        /// <summary>
        /// 工况名称
        /// </summary>
        public string Case { get; set; }

        /// <summary>
        /// 轴向力（N）
        /// </summary>
        public double Fx { get; set; }
        /// <summary>
        /// 横向力（N）
        /// </summary>
        public double Fy { get; set; }
        /// <summary>
        /// 轴向力（N）
        /// </summary>
        public double Fz { get; set; }
        /// <summary>
        /// X方向力矩（N.mm）
        /// </summary>
        public double Mx { get; set; }
        /// <summary>
        /// Y方向力矩（N.mm）
        /// </summary>
        public double My { get; set; } 
        /// <summary>
        /// Z方向力矩（N.mm）
        /// </summary>
        public double Mz { get; set; }
        /// <summary>
        /// 内压（MPa）
        /// </summary>
        public double Pc { get; set; } = 0.25;
        /// <summary>
        /// 设计温度（℃）
        /// </summary>
        public double Tc { get; set; } = 100;
        /// <summary>
        /// 补强圈材料
        /// </summary>
        public List<CaseMaterial> MaterialList { get; set; }
    }

    /// <summary>
    /// 工况补强圈材料
    /// </summary>
    public class CaseMaterial
    { 
        /// <summary>
        /// 许用应力（Mpa）
        /// </summary>
        public double Es { get; set; }
        /// <summary>
        /// 补强圈设计温度下的许用应力（Mpa）
        /// </summary>
        public double Sms { get; set; }
    }

    /// <summary>
    /// //进行设备校核的通用类
    /// </summary>
    /// <typeparam name="T">设备接管类型</typeparam>
    public class EquipmentBase<T> : NSASData where T : NozzleBase
    {
        /// <summary>
        /// 接管对象
        /// </summary>
        public T Nozzle { get; set; }
        /// <summary>
        /// 腐蚀裕量（mm）
        /// </summary>
        public double C2 { get; set; } = 2;
        /// <summary>
        /// 材料负偏差（mm）
        /// </summary>
        public double C1 { get; set; } = 0.3;
    }

    /// <summary>
    /// 接管通用类
    /// </summary>
    public class NozzleBase
    {
        /// <summary>
        /// 接管别名
        /// </summary>
        public string AliasName { get; set; }
        /// <summary>
        /// 接管补强圈内倒角半径（mm）
        /// </summary>
        public virtual double RFi { get; set; } = 6;

        /// <summary>
        /// 接管补强圈外倒角半径（mm）
        /// </summary>
        public virtual double RFo { get; set; } = 20;

        /// <summary>
        /// 角焊接头补强圈向内是否带坡口
        /// </summary>
        public virtual bool BRFI { get; set; } = false;
        /// <summary>
        /// 角焊接头补强圈向外是否带坡口
        /// </summary>
        public virtual bool BRFO { get; set; } = false;

        /// <summary>
        /// 是否角焊
        /// </summary>
        public virtual bool CH { get; set; } = true;
        /// <summary>
        /// 角焊接头焊缝尺寸补强侧（mm）
        /// </summary>
        public virtual double CHs { get; set; } = 20;
        /// <summary>
        /// 角焊接头焊缝尺寸壳体侧（mm）
        /// </summary>
        public virtual double CHt { get; set; } = 16;
        /// <summary>
        /// 主体材料
        /// </summary>
        public CMaterial Material { get; set; }
        /// <summary>
        /// 工况数据
        /// </summary>
        public List<WorkCase> WorkCaseList { get; set; }
    }
}
