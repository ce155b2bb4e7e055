/*
 * Holds the parameters shared by every equipment model (names, comment, module path and the two
 * values C1 and C2) and owns the list of nozzles attached to it. Subclasses attach nozzles through
 * AddInnerNozzle, which first points each nozzle back at this equipment so the nozzle can read C1
 * and C2 later. Setting ModulePath rewrites the path of every nozzle already in the list so all of
 * them sit under the equipment's path. GetPropertys names the properties to display, and the two
 * protected helpers switch a property's read-only or browsable flag at run time, as seen through
 * TypeDescriptor.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NSAS.ModelComp
{
    [Serializable]
    public class EquipmentBase
    {
        /// <summary>
        /// 接管信息
        /// </summary>
        private List<NozzleBase> _nozzleList;

        /// <summary>
        /// 接管列表
        /// </summary>
        [Browsable(false)]
        public List<NozzleBase> NozzleList
        {
            get { return _nozzleList; }
            set { _nozzleList = value; }
        }

        public String Name
        {
            // There is no setter; subclasses assign cName in their constructors.
            get { return cName; }
        }

        public String AliasName
        {
            get { return cAliasName; }
            set { cAliasName = value; }
        }

        public String Comment
        {
            get { return cComment; }
            set { cComment = value; }
        }

        public String ModulePath
        {
            get { return cModulePath; }
            set
            {
                // Each nozzle's path is rebuilt under the new value: an empty path becomes
                // "<value>\Nozzle_<position>", and a non-empty one keeps only its text after the
                // last backslash. Example: setting "Model\Shell" with nozzle paths "" and
                // "Old\Nozzle_7" gives "Model\Shell\Nozzle_1" and "Model\Shell\Nozzle_7".
                cModulePath = value;

                var index = 1;
                var NewModPath = "";
                foreach (var Nozzle in _nozzleList)
                {
                    if (Nozzle.ModulePath.Length == 0)
                        Nozzle.ModulePath = cModulePath + "\\Nozzle_" + index.ToString();
                    else
                    {
                        // With no backslash, LastIndexOf returns -1 and Substring(0) keeps the
                        // whole old path as the last segment.
                        NewModPath = "\\" + Nozzle.ModulePath.Substring(Nozzle.ModulePath.LastIndexOf("\\") + 1);
                        Nozzle.ModulePath = cModulePath + NewModPath;
                    }
                    // The index advances for every nozzle, including those that kept their own
                    // segment, so an empty-path nozzle in the third slot gets Nozzle_3.
                    index++;
                }
            }
        }

        #region 缺省名称
        protected String cName = "";
        protected String cAliasName = "";
        protected String cComment = "";
        #endregion

        #region 强度计算初定参数
        private String cModulePath = "";
        #endregion

        #region 查询要显示的关键属性列表
        /// <summary>
        /// 查询要显示的关键属性列表
        /// </summary>
        /// <returns>参数名字符串列表</returns>
        public virtual List<String> GetPropertys()
        {
            // Each string is a public property name; subclasses can override to show a different
            // list.
            return new List<String> { "Name", "AliasName", "ModulePath",
                "C1",
                "C2",
                "Comment"
            };
        }
        #endregion

        /// <summary>
        /// 接管外侧裕度
        /// </summary>
        private Double cC2 = 2.0;

        public Double C2
        {
            get { return cC2; }
            set { cC2 = value; }
        }

        /// <summary>
        /// 接管外侧裕度
        /// </summary>
        private Double cC1 = 0.3;

        public Double C1
        {
            get { return cC1; }
            set { cC1 = value; }
        }


        public EquipmentBase()
        {
            _nozzleList = new List<NozzleBase>();
        }

        /// <summary>
        /// 为应用程序设计使用,插入接管对象
        /// </summary>
        /// <param name="nozzle">接管实例</param>
        protected void AddInnerNozzle(NozzleBase nozzle)
        {
            // Setting the back reference before adding gives the nozzle access to C1 and C2 for
            // CalThickness and CalDis; head nozzles also cast it to Equipment2 in InitParaValue.
            nozzle.Equipment = this;
            _nozzleList.Add(nozzle);
        }

        /// <summary>
        /// 为应用程序设计使用,删除接管对象
        /// </summary>
        /// <param name="nozzle">接管实例</param>
        public void DeleteNozzle(NozzleBase nozzle)
        {
            // Only removes the list entry; the nozzle's Equipment reference is left as it was, and
            // removing a nozzle not in the list does nothing.
            _nozzleList.Remove(nozzle);
        }

        /// <summary>
        /// 为应用程序设计使用,设置属性界面是否只读
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <param name="readOnly">是否只读</param>
        protected void SetPropertyReadOnly(string propertyName, bool readOnly)
        {
            Type descriptor = typeof(ReadOnlyAttribute);
            // An unknown property name yields a null descriptor, and the lines below then throw
            // NullReferenceException.
            PropertyDescriptor property = TypeDescriptor.GetProperties(this)[propertyName];
            // 属性没有自己的ReadOnly特性时取到的是共享的缺省实例,先给属性换上自己的实例
            if (property.Attributes[descriptor] == ReadOnlyAttribute.Default)
            {
                typeof(MemberDescriptor).GetProperty("AttributeArray", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(property, property.Attributes.Cast<Attribute>().Concat(new[] { new ReadOnlyAttribute(readOnly) }).ToArray(), null);
            }
            AttributeCollection attrs = property.Attributes;
            // The private flag is looked up under two names, the plain field first and the
            // auto-property backing field second, so the write works with either layout of
            // ReadOnlyAttribute; if neither exists, fields is null and SetValue throws.
            FieldInfo fields = descriptor.GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.CreateInstance)
                ?? descriptor.GetField("<IsReadOnly>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
            // Overwrites the flag inside the attribute instance that the descriptor now holds,
            // instead of building a new descriptor.
            fields.SetValue(attrs[descriptor], readOnly);
        }
        /// <summary>
        /// 为应用程序设计使用,设置属性界面是否可见
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <param name="visible">是否可见</param>
        protected void SetPropertyVisibility(string propertyName, bool visible)
        {
            Type descriptor = typeof(BrowsableAttribute);
            PropertyDescriptor property = TypeDescriptor.GetProperties(this)[propertyName];
            // 属性没有自己的Browsable特性时取到的是共享的缺省实例,先给属性换上自己的实例
            if (property.Attributes[descriptor] == BrowsableAttribute.Default)
            {
                typeof(MemberDescriptor).GetProperty("AttributeArray", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(property, property.Attributes.Cast<Attribute>().Concat(new[] { new BrowsableAttribute(visible) }).ToArray(), null);
            }
            AttributeCollection attrs = property.Attributes;
            // Same two-name lookup as in SetPropertyReadOnly, here for the flag inside
            // BrowsableAttribute.
            FieldInfo fields = descriptor.GetField("browsable", BindingFlags.NonPublic | BindingFlags.Instance)
                ?? descriptor.GetField("<Browsable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
            fields.SetValue(attrs[descriptor], visible);
        }

        public string GetTreeNodeName()
        {
            // Example: alias "V-1" and name "圆筒" give "V-1 : 圆筒"; a null alias is treated as empty
            // and gives " : 圆筒".
            return cAliasName + " : " + cName;
        }
    }
}
