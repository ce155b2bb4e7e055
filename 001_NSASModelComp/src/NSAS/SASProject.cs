/*
 * Represents a project as an ordered list of key/equipment pairs and loads one from disk in either
 * of two formats. LoadFromFile reads BinaryFormatter output, skipping a fixed-length header for
 * files ending in .sasx, and sends every type name in the stream through ProjectBinder, which
 * rejects types outside an allowed set. LoadFromXmlFile reads the same pairs through the XmlItem
 * helper and then sets each nozzle's Equipment to the equipment that contains it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace NSAS
{
    /// <summary>
    /// SAS项目分析
    /// </summary>
    [Serializable]
    public class SASProject : List<KeyValuePair<string, ModelComp.EquipmentBase>>
    {
        /// <summary>
        /// 直接从文件载入
        /// </summary>
        public static SASProject LoadFromFile(string fileName)
        {
            // Opened read-only; the using block closes the stream even when deserialization
            // throws.
            using (Stream stream = File.Open(fileName, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new ProjectBinder();
                if (fileName.EndsWith(".sasx", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The header length is the UTF-8 byte count of "NSASOnline4", 11 bytes; those
                    // bytes are read and discarded without being compared. The extension test
                    // ignores case, so ".SASX" also skips them.
                    var MI = new Byte[Encoding.UTF8.GetBytes("NSASOnline4").Length];
                    (stream as Stream).Read(MI, 0, MI.Length);
                }
                // The as cast returns null when the stream's root object is of another type, so
                // the caller gets null rather than an exception.
                SASProject sasProject = bf.Deserialize(stream) as SASProject;
                return sasProject;
            }
        }

        /// <summary>
        /// 直接从XML文件载入
        /// </summary>
        public static SASProject LoadFromXmlFile(string fileName)
        {
            using (Stream stream = File.Open(fileName, FileMode.Open, FileAccess.Read))
            {
                // KeyValuePair的Key和Value只读,XmlSerializer写不进去,故经XmlItem读出再组成项目
                Type[] modelTypes = typeof(SASProject).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(ModelComp.EquipmentBase)) || t.IsSubclassOf(typeof(ModelComp.NozzleBase))).ToArray();
                // The root element name here and the XmlType name on XmlItem are fixed, so the
                // file must use exactly those element names.
                XmlSerializer xml = new XmlSerializer(typeof(List<XmlItem>), null, modelTypes, new XmlRootAttribute("ArrayOfKeyValuePairOfStringEquipmentBase"), null);
                SASProject sasProject = new SASProject();
                foreach (XmlItem item in (List<XmlItem>)xml.Deserialize(stream))
                {
                    // An entry without a Value is skipped for nozzle linking but still added to
                    // the project with a null equipment.
                    item.Value?.NozzleList.ForEach(nozzle => nozzle.Equipment = item.Value);
                    sasProject.Add(new KeyValuePair<string, ModelComp.EquipmentBase>(item.Key, item.Value));
                }
                return sasProject;
            }
        }

        /// <summary>
        /// XML文件中的项目条目
        /// </summary>
        [XmlType("KeyValuePairOfStringEquipmentBase")]
        public class XmlItem
        {
            /// <summary>
            /// Public fields, because XmlSerializer fills only public members.
            /// </summary>
            public string Key;
            public ModelComp.EquipmentBase Value;
        }

        /// <summary>
        /// 只允许项目模型及其所用的基本类型从文件中反序列化(Version为工况数据集所写)
        /// </summary>
        private class ProjectBinder : SerializationBinder
        {
            /// <summary>
            /// Type.GetType with throwOnError true makes an unresolvable name throw before the
            /// check; a resolved but disallowed type throws SerializationException with its name,
            /// which aborts the whole Deserialize call.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, true);
                if (!IsProjectType(type))
                {
                    throw new SerializationException("项目文件中不允许的类型: " + type.FullName);
                }
                return type;
            }

            private static bool IsProjectType(Type type)
            {
                // An array is judged by its element type, recursing once per level, so
                // NozzleBase[] passes because NozzleBase belongs to this assembly.
                if (type.IsArray)
                {
                    return IsProjectType(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    Type definition = type.GetGenericTypeDefinition();
                    // Only List<> and KeyValuePair<,> are accepted among generics, and only if
                    // every type argument passes too: List<KeyValuePair<string, EquipmentBase>>
                    // passes, while Dictionary<string, int> fails.
                    return (definition == typeof(List<>) || definition == typeof(KeyValuePair<,>)) && type.GetGenericArguments().All(IsProjectType);
                }
                // Non-generic types pass only if they are primitive, an enum, string, Version or
                // declared in this assembly; DateTime and decimal, for example, are rejected.
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Version) || type.Assembly == typeof(SASProject).Assembly;
            }
        }
    }
}
