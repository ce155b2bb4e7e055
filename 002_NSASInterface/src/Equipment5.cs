using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NSASInterface
{
    #region 5类设备球形封头
    /// <summary>
    /// 5类设备球形封头
    /// </summary>
    /// <typeparam name="T">设备接管类型</typeparam>
    public class Equipment5<T> : Equipment2<T> where T : Nozzle21
    { 
    }
    #endregion 
}
