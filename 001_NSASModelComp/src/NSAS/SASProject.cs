using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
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
            Stream stream = File.Open(fileName, FileMode.Open);
            BinaryFormatter bf = new BinaryFormatter();
            if (fileName.EndsWith(".sasx", StringComparison.CurrentCultureIgnoreCase))
            {
                var MI = new Byte[Encoding.UTF8.GetBytes("NSASOnline4").Length];
                (stream as Stream).Read(MI, 0, MI.Length);
            }
            SASProject sasProject = bf.Deserialize(stream) as SASProject;
            stream.Close();
            return sasProject;
        }

        /// <summary>
        /// 直接从XML文件载入
        /// </summary>
        public static SASProject LoadFromXmlFile(string fileName)
        {
            Stream stream = File.Open(fileName, FileMode.Open);
            XmlSerializer xml = new XmlSerializer(typeof(SASProject));
            SASProject sasProject = xml.Deserialize(stream) as SASProject;
            stream.Close();
            return sasProject;
        }
    }
}
