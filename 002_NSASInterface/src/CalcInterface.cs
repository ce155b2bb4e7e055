/*
 * Runs a small HTTP server on a background thread that accepts JSON POST requests and passes them
 * to calculation callbacks set by the host program. The constructor starts listening at once, and
 * the host then installs its callbacks with SetCalcInterfaceNSAS and SetInterfaceAddProject. Each
 * request is read on the server thread. Its body is parsed into a RequestData wrapper whose nested
 * model type is picked from DataID. The callback's string answer is mapped into a ResponseData,
 * which is written back as JSON. If the port cannot be bound, the server moves to the next port
 * number and starts again.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Security.Principal;
using System.Linq;
using Newtonsoft.Json;
using System.IO.Ports;
using Newtonsoft.Json.Serialization;

namespace NSASInterface
{
    /// <summary>
    /// 计算适应性分析NSAS
    /// </summary>
    /// <param name="equi">计算对象</param>
    /// <returns></returns>
    public delegate bool CalcNSAS(object equi);

    /// <summary>
    /// 开放计算接口
    /// </summary>
    public class CalcInterface
    {
        /// <summary>
        /// web监听服务
        /// </summary>
        private HttpListener _httpListener;
        /// <summary>
        /// 服务线程
        /// </summary>
        private Thread _serverThread;

        /// <summary>
        /// 监听端口
        /// </summary>
        public int ListenPort { get; set; } = 18080;

        /// <summary>
        /// 计算接口执行过程
        /// </summary>
        private Func<object,string> CalcInterfaceNSAS;

        /// <summary>
        /// 添加接口执行过程
        /// </summary>
        private Func<string,object[], string> InterfaceAddProject;
        /// <summary>
        /// 计算接口构造函数
        /// </summary>
        public CalcInterface()
        {
            // StartWebServer only builds a listener when this field is null, so it must be clear
            // before that call.
            _httpListener = null;
            _serverThread = null;

            // Starting here means the server is listening as soon as the object exists, before any
            // callback has been installed.
            StartWebServer();
        }
        /// <summary>
        /// 析构函数
        /// </summary>
        ~CalcInterface()
        {
            // The finalizer stops the listener and waits for the server thread to finish its loop.
            StopWebServer();
        }

        /// <summary>
        /// 判断是否为管理员
        /// </summary>
        /// <returns></returns>
        private static bool IsRunningAsAdministrator()
        {
            // Reads the Windows identity of the running process; membership in the built-in
            // Administrators role decides which URL prefix StartWebServer registers.
            var identity = WindowsIdentity.GetCurrent();
            var principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// 启动web服务
        /// </summary>
        public void StartWebServer()
        {
            // A non-null listener means a server is already set up, so repeated calls do nothing;
            // StartServer clears this field before its retry so that call goes through.
            if (_httpListener == null)
            {
                _httpListener = new HttpListener();
                if (IsRunningAsAdministrator())
                {
                    _httpListener.Prefixes.Add(string.Format("http://+:{0}/", ListenPort));
                }
                else
                {
                    // Without administrator rights, only requests addressed to localhost are
                    // accepted on the port.
                    _httpListener.Prefixes.Add(string.Format("http://localhost:{0}/", ListenPort));
                }
                // The listener is started inside StartServer on the new thread, so a bind failure
                // surfaces there and not in this method.
                _serverThread = new Thread(this.StartServer);
                // As a background thread, it does not keep the process alive after the foreground
                // threads end.
                _serverThread.IsBackground = true;
                try
                {
                    _serverThread.Start();
                    LogMessage(string.Format("Web server started on http://localhost:{0}/", ListenPort));
                }
                catch (HttpListenerException ex)
                {
                    LogMessage("Error starting web server: " + ex.Message);
                    _httpListener = null;
                }
                catch (Exception ex)
                {
                    LogMessage("Unexpected error: " + ex.Message);
                    _httpListener = null;
                }
            }
        }

        /// <summary>
        /// 关闭web服务
        /// </summary>
        public void StopWebServer()
        {
            // Stopping the listener makes IsListening false, so the blocking GetContext in
            // StartServer throws and its loop breaks; Join then waits for that thread to return.
            _httpListener?.Stop();
            _serverThread?.Join();
            // Clearing the field lets a later StartWebServer call build a new listener.
            _httpListener = null;
        }

        /// <summary>
        /// 开启web服务
        /// </summary>
        private void StartServer()
        {
            try
            {
                // The prefix is bound here; a port that is taken or refused throws one of the two
                // exception types filtered below.
                _httpListener.Start();
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is System.Net.Sockets.SocketException)
            {
                // On a bind failure, the listener is discarded and the next port is tried.
                // ListenPort goes from 18080 to 18081, StartWebServer sees a null listener and
                // launches a new thread with the new prefix, and this thread ends. The same step
                // repeats for each port that fails.
                _httpListener.Close();
                _httpListener = null;
                ListenPort += 1;
                StartWebServer();
                LogMessage("Error starting web server: " + ex.Message);
                return;
            }

            // Requests are served one at a time: each is handled fully on this thread before the
            // next GetContext call.
            while (_httpListener.IsListening)
            {
                HttpListenerContext context = null;
                try
                { 
                    // GetContext blocks until a request arrives or the listener is stopped.
                    context = _httpListener.GetContext();
                    HandleRequest(context);
                }
                catch (HttpListenerException) when (!_httpListener.IsListening)
                {
                    // The exception is taken as a shutdown signal only when the listener is no
                    // longer listening; otherwise the general handler below logs it and the loop
                    // continues.
                    break;
                }
                catch (Exception ex)
                {
                    // Any other failure while handling one request, such as a client that left
                    // before the reply, is logged, its response is released and the loop keeps
                    // serving.
                    LogMessage("Error: " + ex.Message);
                    context?.Response.Abort();
                }
            }
        }

        /// <summary>
        /// 计算接口数据定义
        /// </summary>
        public void SetCalcInterfaceNSAS(Func<object,string> calcNSAS)
        {
            // The same delegate serves calculation requests and status queries; an empty-string
            // return means the request was accepted, and anything else is sent back as the error
            // message.
            CalcInterfaceNSAS = calcNSAS;
        }
        /// <summary>
        /// 添加计算对象定义
        /// </summary>
        public void SetInterfaceAddProject(Func<string, object[], string> addPrj)
        {
            // Receives the project name and the models parsed from a /nozzleParam request; an
            // empty-string return counts as success.
            InterfaceAddProject = addPrj;
        }

        /// <summary>
        /// 请求数据过程
        /// </summary>
        private void HandleRequest(HttpListenerContext context)
        {
            string HttpMethod = context.Request.HttpMethod;
            // Routing uses only the method and the path. The path is compared case-insensitively
            // by lowering both sides, so /calc, /Calc and /CALC all match.
            string RequestURL = context.Request.Url.AbsolutePath;
            //判断请求类型
            if (HttpMethod == "POST" && RequestURL.ToLower() == "/Calc".ToLower())
            {
                // The body is always decoded as UTF-8, whatever charset the request declares.
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    ResponseData responseJson = new ResponseData();
                    string requestBody = reader.ReadToEnd();
                    try
                    {
                        object equi = null;
                        // This first pass reads only the common NSASData fields, mainly DataID.
                        // PaserJson returns null instead of throwing when the body does not parse.
                        RequestData<NSASData> requestData = RequestData<NSASData>.PaserJson(requestBody);
                        if (requestData == null)
                        {
                            responseJson.Code = 1;
                            responseJson.Message = "Invalid JSON";
                        }
                        else
                        {
                            // The task ID is echoed back and the reply defaults to success; the
                            // branches below switch it to Code 1 on failure.
                            responseJson.TaskID = requestData.TaskID;
                            responseJson.Code = 0;
                            responseJson.Message = "数据接受正确，开始计算";
                            // RequestType 1 submits a calculation, 2 asks whether the calculator
                            // is busy, and any other value is rejected.
                            switch (requestData.RequestType)
                            {
                                case 1:
                                    // The same body is parsed a second time, now into the concrete
                                    // model type chosen by DataID. A missing NSASData makes this
                                    // call throw, and the catch below turns that into an error
                                    // reply.
                                    equi = this.ParseRequestData(requestBody, requestData.NSASData);
                                    if (equi != null)
                                    {
                                        // The callback receives the whole typed RequestData
                                        // wrapper, not only the model.
                                        string result = this.CalcInterfaceNSAS?.Invoke(equi);
                                        // An empty string is the success signal; any other return
                                        // is copied into Message with Code 1.
                                        if (result != "")
                                        {
                                            responseJson.Code = 1;
                                            responseJson.Message = result;
                                        }
                                    }
                                    else
                                    {
                                        responseJson.Code = 1;
                                        responseJson.Message = "请求数据模型ID错误";
                                    }
                                    break;
                                case 2:
                                    // For a status query, the callback gets the
                                    // RequestData<NSASData> wrapper. The callback can tell the two
                                    // request kinds apart only from the argument's type or
                                    // contents.
                                    string isBusy = this.CalcInterfaceNSAS?.Invoke(requestData);
                                    // The callback's answer is returned in TaskID; "0" is reported
                                    // as idle and every other value as busy.
                                    responseJson.TaskID = isBusy;
                                    responseJson.Message = isBusy == "0" ? "空闲" : "计算中";
                                    break;
                                default:
                                    responseJson.Code = 1;
                                    responseJson.Message = "请求参数错误";
                                    break;
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from parsing or from the callback is reported in the JSON
                        // body with Code 1 and its message.
                        context.Response.StatusCode = 200;
                        context.Response.ContentType = "application/json";
                        responseJson.Code = 1;
                        responseJson.Message = ex.Message;
                    }
                    finally
                    {
                        // The finally block writes the reply in every case, so a client always
                        // receives a ResponseData JSON body with status 200 and must read Code to
                        // detect failure.
                        context.Response.StatusCode = 200;
                        context.Response.ContentType = "application/json";
                        // ResponseData.ToString produces the JSON text with
                        // DataContractJsonSerializer.
                        byte[] buffer = Encoding.UTF8.GetBytes(responseJson.ToString());
                        //结果封装返回对象。
                        context.Response.OutputStream.Write(buffer, 0, buffer.Length);
                    }

                }
            }
            else if (HttpMethod == "POST" && RequestURL.ToLower() == "/nozzleParam".ToLower())
            {
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    ResponseData responseJson = new ResponseData();
                    string requestBody = reader.ReadToEnd();
                    try
                    {
                        // Unlike /Calc, this path uses Json.NET with NSASDataSerialization. Each
                        // ModList element is built as the concrete equipment type selected by its
                        // own DataID, and elements with an unknown DataID come back null.
                        var item = JsonConvert.DeserializeObject<RequestData<ProjectParam>>(requestBody, new JsonConverter[] { new NSASDataSerialization() });
                        if (item == null)
                        {
                            responseJson.Code = 1;
                            responseJson.Message = "Invalid JSON";
                        }
                        else
                        {
                            responseJson.TaskID = item.TaskID;
                            responseJson.Code = 0;
                            responseJson.Message = "数据接受正确";
                            // With no ModList, the request type is not examined and the reply
                            // stays Code 0 with the accepted message. A missing NSASData throws
                            // here and is reported by the catch.
                            if (item.NSASData.ModList != null)
                            {
                                switch (item.RequestType)
                                {
                                    case 1:
                                        // ToArray returns a new NSASData array, which is passed as
                                        // object[] through array covariance.
                                        string result = this.InterfaceAddProject?.Invoke(item.NSASData.ProjectName, item.NSASData.ModList.ToArray());
                                        if (result != "")
                                        {
                                            responseJson.Code = 1;
                                            responseJson.Message = result;
                                        }
                                        break;
                                    case 2:
                                        // Status queries on this path also go to the calculation
                                        // callback, this time with the RequestData<ProjectParam>
                                        // wrapper.
                                        string isBusy = this.CalcInterfaceNSAS?.Invoke(item);
                                        responseJson.TaskID = isBusy;
                                        responseJson.Message = isBusy == "0" ? "空闲" : "计算中";
                                        break;
                                    default:
                                        responseJson.Code = 1;
                                        responseJson.Message = "请求参数错误";
                                        break;
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        context.Response.StatusCode = 200;
                        context.Response.ContentType = "application/json";
                        responseJson.Code = 1;
                        responseJson.Message = ex.Message;
                    }
                    finally
                    {
                        context.Response.StatusCode = 200;
                        context.Response.ContentType = "application/json";
                        byte[] buffer = Encoding.UTF8.GetBytes(responseJson.ToString());
                        //结果封装返回对象。
                        context.Response.OutputStream.Write(buffer, 0, buffer.Length);
                    }

                }
            }
            else
            {
                // Any other method or path gets a 404 with a plain-text hint to use POST.
                context.Response.StatusCode = 404;
                context.Response.ContentType = "text/plain; charset=utf-8";
                byte[] buffernew = Encoding.UTF8.GetBytes("请使用post方法");
                context.Response.OutputStream.Write(buffernew, 0, buffernew.Length);
            }
            // Closing sends the response and releases the context. If an exception escapes before
            // this line, StartServer aborts the response instead.
            context.Response.Close();
        }

        /// <summary>
        /// 解析传入的计算模型
        /// </summary>
        /// <param name="json">json</param>
        /// <param name="item">传入的计算模型</param>
        /// <returns></returns>
        private object ParseRequestData(string json, NSASData item )
        {
            object requestData = null;
            // DataID packs two digits: the tens digit selects the EquipmentN class and the units
            // digit the nozzle type. For example, 15 gives Equipment1<Nozzle15> and 43 gives
            // Equipment4<Nozzle23>.
            int modle = item.DataID;
             
            switch (modle)
            {
                    //1类设备，圆筒
                case 11:
                    // Each case parses the full body again, so the result is a RequestData wrapper
                    // around the typed model, not the model alone.
                    requestData =RequestData< Equipment1<Nozzle11>>.PaserJson(json);//模型1.1径向接管
                    break;
                case 12:
                    requestData = RequestData<Equipment1<Nozzle12>>.PaserJson(json);//模型1.2偏心接管
                    break;
                case 13:
                    requestData = RequestData<Equipment1<Nozzle13>>.PaserJson(json);//模型1.3倾斜接管
                    break;
                case 14:
                    requestData = RequestData<Equipment1<Nozzle14>>.PaserJson(json);//模型1.4径向接管，带普通补强
                    break;
                case 15:
                    requestData = RequestData<Equipment1<Nozzle15>>.PaserJson(json);//模型1.5偏心接管，带普通补强
                    break;
                case 16:
                    requestData = RequestData<Equipment1<Nozzle16>>.PaserJson(json);//模型1.6倾斜接管，带普通补强
                    break;
                case 17:
                    requestData = RequestData<Equipment1<Nozzle17>>.PaserJson(json);//模型1.7径向接管，锻件补强
                    break;
                case 18:
                    requestData = RequestData<Equipment1<Nozzle18>>.PaserJson(json);//模型1.8偏心接管，锻件补强
                    break;
                case 19:  
                    requestData = RequestData<Equipment1<Nozzle19>>.PaserJson(json);//模型1.9倾斜接管，锻件补强
                    break;
                //2类设备，椭圆封头
                case 21:
                    requestData = RequestData<Equipment2<Nozzle21>>.PaserJson(json);//模型2.1轴向接管
                    break;
                case 22:
                    requestData = RequestData<Equipment2<Nozzle22>>.PaserJson(json);
                    break;
                case 23:
                    requestData = RequestData<Equipment2<Nozzle23>>.PaserJson(json);
                    break;
                case 24:
                    requestData = RequestData<Equipment2<Nozzle24>>.PaserJson(json);
                    break;
                case 25:
                    requestData = RequestData<Equipment2<Nozzle25>>.PaserJson(json);//模型2.5轴向接管，锻件补强
                    break;
                case 26:
                    requestData = RequestData<Equipment2<Nozzle26>>.PaserJson(json);//模型2.6法向接管，锻件补强
                    break;
                //3类设备，锥段
                case 31:
                    requestData = RequestData<Equipment3<Nozzle31>>.PaserJson(json);//模型3.1径向接管
                    break;
                case 32:
                    requestData = RequestData<Equipment3<Nozzle32>>.PaserJson(json);
                    break;
                case 33:
                    requestData = RequestData<Equipment3<Nozzle33>>.PaserJson(json);
                    break;
                case 34:
                    requestData = RequestData<Equipment3<Nozzle34>>.PaserJson(json);
                    break;
                case 35:
                    requestData = RequestData<Equipment3<Nozzle35>>.PaserJson(json);
                    break;
                case 36:
                    requestData = RequestData<Equipment3<Nozzle36>>.PaserJson(json);
                    break;
                case 37:
                    requestData = RequestData<Equipment3<Nozzle37>>.PaserJson(json);
                    break;
                case 38:
                    requestData = RequestData<Equipment3<Nozzle38>>.PaserJson(json);
                    break;
                case 39:
                    requestData = RequestData<Equipment3<Nozzle39>>.PaserJson(json);
                    break;
                //4类设备，碟形封头
                case 41:
                    // Classes 4 and 5 reuse the nozzle types of class 2: 41 maps to Nozzle21 and
                    // 56 to Nozzle26, and only the outer equipment type differs.
                    requestData = RequestData<Equipment4<Nozzle21>>.PaserJson(json);//模型4.1轴向接管
                    break;
                case 42:
                    requestData = RequestData<Equipment4<Nozzle22>>.PaserJson(json);
                    break;
                case 43:
                    requestData = RequestData<Equipment4<Nozzle23>>.PaserJson(json);
                    break;
                case 44:
                    requestData = RequestData<Equipment4<Nozzle24>>.PaserJson(json);
                    break;
                case 45:
                    requestData = RequestData<Equipment4<Nozzle25>>.PaserJson(json);
                    break;
                case 46:
                    requestData = RequestData<Equipment4<Nozzle26>>.PaserJson(json);//模型4.6法向接管
                    break;
                //5类设备，球形封头
                case 51:
                    requestData = RequestData<Equipment5<Nozzle21>>.PaserJson(json);//模型5.1轴向接管
                    break;
                case 52:
                    requestData = RequestData<Equipment5<Nozzle22>>.PaserJson(json);
                    break;
                case 53:
                    requestData = RequestData<Equipment5<Nozzle23>>.PaserJson(json);
                    break;
                case 54:
                    requestData = RequestData<Equipment5<Nozzle24>>.PaserJson(json);
                    break;
                case 55:
                    requestData = RequestData<Equipment5<Nozzle25>>.PaserJson(json);
                    break;
                case 56:
                    requestData = RequestData<Equipment5<Nozzle26>>.PaserJson(json);//模型5.6法向接管
                    break;
                // An unknown DataID leaves the result null, which HandleRequest reports as a model
                // ID error; a parse failure inside PaserJson has the same effect.
                default:
                    break;
            }
            // The same ID-to-type table appears in NSASDataSerialization.ReadJson for the
            // /nozzleParam path, so adding a model means changing both.
            return requestData;
        }

        /// <summary>
        /// 日志录入
        /// </summary>
        /// <param name="message"></param>
        private void LogMessage(string message)
        {
            // Messages go only to standard output.
            Console.WriteLine(message);
        }
    }
}
