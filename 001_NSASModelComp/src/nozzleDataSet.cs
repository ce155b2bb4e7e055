/*
 * Declares an empty DataSet subclass that can be binary-serialized; its protected constructor lets
 * deserialization rebuild it through the DataSet base.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace NSAS.ModelComp
{
    /// <summary>
    /// 接管工况数据集
    /// </summary>
    [Serializable]
    public class nozzleDataSet : DataSet
    {
        public nozzleDataSet()
        {
        }

        protected nozzleDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
