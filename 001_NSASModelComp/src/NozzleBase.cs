/*
 * Base of every nozzle model. It holds the owning equipment, the names and module path, the CH,
 * RFO and RFI flags with their sizes, a flange, a working-case data set and solver options. The CH
 * and RFO setters keep the two flags opposite through a re-entrancy guard, and each of the three
 * flag setters makes its size properties editable or read-only in the property display; RefreshGUI
 * re-runs those setters. GetNozzleID derives a two-character id from the class name, CalThickness
 * and CalDis adjust dimensions by the owner's C1 and C2, and paramCheckResult collects input
 * errors under numeric keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

namespace NSAS.ModelComp
{
    /// <summary>
    /// 接管.
    /// </summary>
    [Serializable]
    public class NozzleBase
    {
        protected string cName = "";
        /// <summary>
        /// Has no initializer, so it stays null until set; GetTreeNodeName then shows " : name".
        /// </summary>
        protected String cAliasName;
        bool cCH = true;
        double cCHs = 20;
        double cCHt = 16;
        bool cRFO = false;
        double cRFo = 20;
        bool cRFI = false;
        double cRFi = 6;
        /// <summary>
        /// Marked NonSerialized, so after binary deserialization IsFatigueSafe is false; the field
        /// attribute does not affect XmlSerializer, which still writes the public property.
        /// </summary>
        [NonSerialized] bool cIsFatigueSafe;
        /// <summary>
        /// Each nozzle starts with its own Flange; assigning one instance to several nozzles
        /// through the setter would make them share it, which Flange.Clone avoids.
        /// </summary>
        protected Flange cFlange = new Flange();
        private String cModulePath = "";
        private nozzleDataSet cCase = new nozzleDataSet();
        bool cIsUsingQuadraticElement = false;
        int cSolverType = 1;//计算机方法（0：IIST法，1：壳单元法，默认为壳单元法）

        /// <summary>
        /// While true, the CH and RFO setters skip updating each other, which stops the CH to RFO
        /// to CH recursion after one hop.
        /// </summary>
        bool cPropertyChanging = false;

        /// <summary>
        /// 接管的默认材料选择
        /// </summary>
        public NozzleBase()
        {
            // A virtual call from the constructor: a subclass override runs before the subclass
            // constructor body, so it sees only that subclass's field initializers.
            SetDefaultMaterial();
        }

        /// <summary>
        /// 查询要显示的关键属性列表
        /// </summary>
        /// <returns>参数名字符串列表</returns>
        public virtual List<String> GetPropertys()
        {
            return new List<String> { "Name", "AliasName", "ModulePath", "C1", "C2", "CH", "CHs", "CHt", "RFO", "RFo", "RFI", "RFi" };
        }

        /// <summary>
        /// 接管外直径
        /// </summary>
        public virtual double GetDot()
        {
            return 0;
        }

        /// <summary>
        /// 用于查找图片
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public virtual string ModelImageName
        {
            // Returns the current name, so the image key changes whenever InitParaValue renames a
            // head nozzle; XmlIgnore keeps this derived value out of XML.
            get { return cName; }
        }

        /// <summary>
        /// 组件名称
        /// </summary>
        public virtual string Name
        {
            get { return cName; }
        }

        /// <summary>
        /// 组件别名,自定义
        /// </summary>
        public virtual string AliasName
        {
            get { return cAliasName; }
            set { cAliasName = value; }
        }

        /// <summary>
        /// 获取接管unf中对应的分支编号
        /// </summary>
        public virtual string GetNozzleID()
        {
            // Example: Nozzle23 gives "23"; on a spherical Equipment2 the first digit becomes 5,
            // giving "53", while cylinder nozzles keep ids such as "14". The id depends on the
            // class name ending in two characters.
            string type = GetType().Name;
            string id = type.Substring(type.Length - 2, 2);
            // The is test comes first, so a null owner or an Equipment1 owner skips the sphere
            // branch without throwing.
            if (Equipment is Equipment2 && (Equipment as Equipment2).IsSphere)
            {
                id = "5" + id[1];
            }
            return id;
        }

        [Browsable(false)]
        public EquipmentBase Equipment
        {
            // Only stores the reference and does not add this nozzle to the equipment's
            // NozzleList; AddInnerNozzle, Equipment2.InitParaValue and LoadFromXmlFile set it.
            get { return cEquipment; }
            set { cEquipment = value; }
        }
        EquipmentBase cEquipment;

        public virtual bool CH
        {
            get { return cCH; }
            set
            {
                // Example: CH = false with the guard clear sets the guard and then RFO = true.
                // That setter stores true, skips CH because the guard is set and makes RFo
                // editable. Back in CH, the guard is cleared and CHs and CHt become read-only.
                cCH = value;
                if (!cPropertyChanging)
                {
                    cPropertyChanging = true;
                    RFO = !cCH;
                    cPropertyChanging = false;
                }

                // The read-only flags are reapplied on every assignment, even when the value is
                // unchanged, which is what RefreshGUI relies on.
                if (cCH)
                {
                    SetPropertyReadOnly("CHs", false);
                    SetPropertyReadOnly("CHt", false);
                }
                else
                {
                    SetPropertyReadOnly("CHs", true);
                    SetPropertyReadOnly("CHt", true);
                }
            }
        }

        public virtual double CHs
        {
            get { return cCHs; }
            set { cCHs = value; }
        }

        public virtual double CHt
        {
            get { return cCHt; }
            set { cCHt = value; }
        }

        public virtual bool RFO
        {
            get
            {
                return cRFO;
            }

            set
            {
                // Mirrors CH: storing RFO sets CH to the opposite value unless the guard is
                // already set.
                cRFO = value;
                if (!cPropertyChanging)
                {
                    cPropertyChanging = true;
                    CH = !cRFO;
                    cPropertyChanging = false;
                }

                if (cRFO)
                {
                    SetPropertyReadOnly("RFo", false);
                }
                else
                {
                    SetPropertyReadOnly("RFo", true);
                }
            }
        }

        public virtual double RFo
        {
            get
            {
                return cRFo;
            }

            set
            {
                cRFo = value;
            }
        }

        public virtual bool RFI
        {
            get
            {
                return cRFI;
            }

            set
            {
                cRFI = value;
                // RFI has no partner flag, so only RFi's read-only state follows it.
                if (cRFI)
                {
                    SetPropertyReadOnly("RFi", false);
                }
                else
                {
                    SetPropertyReadOnly("RFi", true);
                }
            }
        }

        public virtual double RFi
        {
            get
            {
                return cRFi;
            }

            set
            {
                cRFi = value;
            }
        }

        public virtual Flange Flange
        {
            get { return cFlange; }
            set { cFlange = value; }
        }

        public String ModulePath
        {
            get { return cModulePath; }
            set { cModulePath = value; }
        }

        [Browsable(false)]
        public bool IsFatigueSafe
        {
            get { return cIsFatigueSafe; }
            set { cIsFatigueSafe = value; }
        }

        [Browsable(false)]
        public nozzleDataSet WorkingCase
        {
            get { return cCase; }
        }

        [Browsable(false)]
        public bool IsUsingQuadraticElement
        {
            get { return cIsUsingQuadraticElement; }
            set { cIsUsingQuadraticElement = value; }
        }

        /// <summary>
        /// 计算机方法（0：IIST法，1：壳单元法，默认为壳单元法）
        /// </summary>
        [Browsable(false)]
        public int SolverType
        {
            get { return cSolverType; }
            set { cSolverType = value; }
        }

        public virtual void RefreshGUI()
        {
            // Self-assignment re-runs each setter's side effects in this order. If both CH and RFO
            // were true, CH = CH sets RFO to false, so CH's value wins and the pair becomes
            // opposite again.
            CH = CH;
            RFO = RFO;
            RFI = RFI;
        }

        public string GetTreeNodeName()
        {
            // Same format as EquipmentBase.GetTreeNodeName, with a null alias shown as empty.
            return cAliasName + " : " + cName;
        }

        public double CalThickness(String LX, double th)
        {
            // Example: th 20 with C1 0.3 and C2 2.0 gives 17.7. A null Equipment makes this throw
            // NullReferenceException.
            return th - (Equipment.C2 + Equipment.C1);
        }

        public double CalDis(String LX, double dis)
        {
            // Example: dis 2000 with C1 0.3 and C2 2.0 gives 2000 + 2.3 × 2 = 2004.6.
            return dis + (Equipment.C2 + Equipment.C1) * 2;
        }

        /// <summary>
        /// 为应用程序设计使用,设置属性界面是否只读
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <param name="readOnly">是否只读</param>
        protected void SetPropertyReadOnly(string propertyName, bool readOnly)
        {
            Type descriptor = typeof(ReadOnlyAttribute);
            PropertyDescriptor property = TypeDescriptor.GetProperties(this)[propertyName];
            // 属性没有自己的ReadOnly特性时取到的是共享的缺省实例,先给属性换上自己的实例
            if (property.Attributes[descriptor] == ReadOnlyAttribute.Default)
            {
                typeof(MemberDescriptor).GetProperty("AttributeArray", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(property, property.Attributes.Cast<Attribute>().Concat(new[] { new ReadOnlyAttribute(readOnly) }).ToArray(), null);
            }
            AttributeCollection attrs = property.Attributes;
            // Same two-name field lookup as in EquipmentBase.SetPropertyReadOnly; if neither name
            // exists, SetValue throws.
            FieldInfo fields = descriptor.GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.CreateInstance)
                ?? descriptor.GetField("<IsReadOnly>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
            fields.SetValue(attrs[descriptor], readOnly);
        }

        /// <summary>
        /// 参数检查
        /// </summary>
        public virtual System.Collections.Hashtable paramCheckResult()
        {
            System.Collections.Hashtable result = new System.Collections.Hashtable();
            // The test uses the absolute value, so 0.000005 fails while -5 passes.
            if (Math.Abs(CHs) <= 1.00e-05)
            {
                result[703] = "壳体侧倒角尺寸CHs太小";
            }
            if (Math.Abs(CHt) <= 1.00e-05)
            {
                // Both messages share key 703; the second is appended after "；" when the first is
                // present. With CHs and CHt both zero, the entry holds both texts, and when both
                // checks pass the table is empty.
                result[703] = (result.ContainsKey(703) ? result[703] + "；" : "") + "接管侧倒角尺寸CHt太小";
            }
            return result;
        }

        /// <summary>
        /// 材料数据的集合,内部需要判断材料类型
        /// </summary>
        public virtual void SetDefaultMaterial()
        {
        }
    }
}
