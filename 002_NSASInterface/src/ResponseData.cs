using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace NSASInterface
{
    /// <summary>
    /// 回传基本结果类
    /// </summary>
    public class ResponseData
    {

        /// <summary>
        /// 返回结果
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// 任务唯一ID
        /// </summary>
        public string TaskID { get; set; }
        /// <summary>
        /// 请求无法完成的原因
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 计算结果数据压缩包
        /// </summary>
        public Byte[] Data { get; set; }

        /// <summary>
        /// 计算结果单个数据结果集
        /// </summary>
        public List<SingleReport> Result { get; set; }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // DataContractJsonSerializer writes every public property, so a null TaskID, Message,
            // Data or Result appears as JSON null rather than being left out.
            DataContractJsonSerializer json = new DataContractJsonSerializer(GetType());
            MemoryStream ms = new MemoryStream();
            StreamReader sr = new StreamReader(ms);
            try
            {
                json.WriteObject(ms, this);
                // Rewind so the reader sees the JSON just written.
                ms.Position = 0;
                return sr.ReadToEnd();
            }
            finally
            {
                // Closing the reader also closes the underlying MemoryStream.
                sr.Close();
                ms.Close();
            }
        }
    }

    /// <summary>
    /// 基本校核工况计算结果类
    /// </summary>
    public class SingleReport
    {
        /// <summary>
        /// 工况  
        /// </summary>
        public string CaseName { set; get; } = string.Empty;
        /// <summary>
        /// 是否合格
        /// </summary>
        public bool Passed { set; get; }

        /// <summary>
        /// 计算报告压缩包
        /// </summary>
        public Byte[] ReportData { get; set; }
    }

    /// <summary>
    /// 通用请求数据包
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class RequestData<T>
    {
        /// <summary>
        /// 请求类型，主类别
        /// </summary>
        public int RequestType { get; set; }

        /// <summary>
        /// 报表类型
        /// </summary>
        public int ReportType { get; set; } = 1;

        /// <summary>
        /// 任务唯一ID
        /// </summary>
        public string TaskID { get; set; }

        /// <summary>
        /// 计算完成后回传的URL
        /// </summary>
        public string CallBackURL { get; set; }

        /// <summary>
        /// 校核设备/项目参数
        /// </summary>
        public T NSASData { get; set; }

        /// <summary>
        /// 请求数据包Josn解析
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <returns></returns>
        public static RequestData<T> PaserJson(string jsonStr)
        {
            // Any failure, including an empty body, invalid JSON or a type mismatch, returns null,
            // so callers cannot tell these cases apart.
            try
            {
                // The string is re-encoded as UTF-8 because the serializer reads a byte stream.
                var bytes = Encoding.UTF8.GetBytes(jsonStr);
                MemoryStream stream = new MemoryStream(bytes);
                //实例化DataContractJsonSerializer对象，需要待序列化的对象类型
                DataContractJsonSerializer deseralizer = new DataContractJsonSerializer(typeof(RequestData<T>));
                //用DataContractJsonSerializer对象的ReadObject方法读取流，将其转换为RequestData类型对象
                var item = deseralizer.ReadObject(stream) as RequestData<T>;
                stream.Close();
                return item;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
     
    /// <summary>
    /// 项目数据
    /// </summary>
    public class ProjectParam
    {
        /// <summary>
        /// 项目参数
        /// </summary>
        public string ProjectName { get; set; } = "NSAS项目";
        /// <summary>
        /// 设备参数/设备校核模型参数
        /// </summary>
        public NSASData[] ModList { get; set; }
    }
}
