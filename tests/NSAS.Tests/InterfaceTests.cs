/*
 * Checks the HTTP side of CalcInterface by sending real requests to a live instance. Each test
 * builds its instance through Serve, which stops it afterwards. WaitForPort polls until the
 * instance answers and yields its port, and Send and Post issue the requests and read the bodies.
 * The tests cover port fallback and restart, calculation replies, status queries, project uploads,
 * and the 404 answer for other methods or paths.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using NSASInterface;
using Xunit;

namespace NSAS.Tests
{
    /// <summary>
    /// Every CalcInterface tries port 18080 first, so these tests share one collection.
    /// </summary>
    [Collection("CalcInterface")]
    public class InterfaceTests
    {
        /// <summary>
        /// DataID 11 is the key that makes the interface build an Equipment1&lt;Nozzle11&gt;, as
        /// the calculation test asserts.
        /// </summary>
        private const string Cylinder = "{\"RequestType\":1,\"TaskID\":\"T1\",\"NSASData\":{\"DataID\":11,\"AliasName\":\"E1\",\"Ls\":2400,\"Nozzle\":{\"AliasName\":\"N1\",\"Dot\":355.6,\"tt\":14.5,\"Prjt\":1250}}}";

        /// <summary>
        /// Waits until the instance answers HTTP and returns the port it serves on.
        /// </summary>
        private static int WaitForPort(CalcInterface calc)
        {
            for (int i = 0; i < 100; i++)
            {
                // The port is read on every attempt, because an instance that finds its port taken
                // moves to another one.
                int port = calc.ListenPort;
                try
                {
                    Send(port, "GET", "/", null);
                    return port;
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // Any HTTP reply, even an error status such as 404, shows the server is up;
                    // the response is closed so its connection is released.
                    ex.Response.Close();
                    return port;
                }
                catch (WebException)
                {
                    // No response means nothing is listening yet, so the loop waits 100 ms and
                    // retries; 100 attempts allow about ten seconds plus the request timeouts.
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("CalcInterface does not answer");
        }

        private static string Send(int port, string method, string path, string body)
        {
            var request = (HttpWebRequest)WebRequest.Create("http://localhost:" + port + path);
            request.Method = method;
            // Dropping the proxy keeps localhost traffic direct, the one-second timeout keeps a
            // silent server from stalling the poll, and with keep-alive off every request opens
            // its own connection.
            request.Proxy = null;
            request.Timeout = 1000;
            request.KeepAlive = false;
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                request.ContentType = "application/json";
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            // GetResponse throws WebException for an error status, which the 404 test catches so
            // it can read the body.
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private static JObject Post(CalcInterface calc, string path, string body)
        {
            return JObject.Parse(Send(WaitForPort(calc), "POST", path, body));
        }

        /// <summary>
        /// Runs a test against a new instance and stops it afterwards.
        /// </summary>
        private static void Serve(Action<CalcInterface> test)
        {
            var calc = new CalcInterface();
            try
            {
                test(calc);
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion fails, so the next
                // test can take 18080 again.
                calc.StopWebServer();
            }
        }

        [Fact]
        public void TakenPortMovesToNextAndRestartServesOnNewPort()
        {
            // Holding 18080 with a plain listener forces the new instance onto the next port,
            // 18081.
            var holder = new TcpListener(IPAddress.Any, 18080);
            holder.Start();
            CalcInterface calc = null;
            try
            {
                calc = new CalcInterface();
                Assert.Equal(18081, WaitForPort(calc));

                calc.StopWebServer();
                // ListenPort is set between stop and start, and StartWebServer then serves on the
                // new value, 18090.
                calc.ListenPort = 18090;
                calc.StartWebServer();
                Assert.Equal(18090, WaitForPort(calc));
            }
            finally
            {
                // The null check covers a constructor that throws before calc is assigned.
                calc?.StopWebServer();
                holder.Stop();
            }
        }

        [Fact]
        public void CalcHandsConcreteModelToCallbackAndReportsErrors()
        {
            Serve(calc =>
            {
                object received = null;
                string answer = "";
                // The callback captures answer, so reassigning it below changes what the next
                // request gets back.
                calc.SetCalcInterfaceNSAS(request => { received = request; return answer; });

                JObject reply = Post(calc, "/Calc", Cylinder);
                // An empty answer yields Code 0 and echoes the request's TaskID.
                Assert.Equal(0, (int)reply["Code"]);
                Assert.Equal("T1", (string)reply["TaskID"]);
                var model = Assert.IsType<RequestData<Equipment1<Nozzle11>>>(received);
                Assert.Equal(2400, model.NSASData.Ls);
                Assert.Equal("N1", model.NSASData.Nozzle.AliasName);
                Assert.Equal(355.6, model.NSASData.Nozzle.Dot);

                // A non-empty answer is treated as an error: Code 1, with the answer as Message.
                answer = "材料不存在";
                reply = Post(calc, "/Calc", Cylinder);
                Assert.Equal(1, (int)reply["Code"]);
                Assert.Equal("材料不存在", (string)reply["Message"]);

                // An unknown DataID gets its own error message.
                reply = Post(calc, "/Calc", Cylinder.Replace("\"DataID\":11", "\"DataID\":99"));
                Assert.Equal(1, (int)reply["Code"]);
                Assert.Equal("请求数据模型ID错误", (string)reply["Message"]);

                reply = Post(calc, "/Calc", "not json");
                Assert.Equal(1, (int)reply["Code"]);
                Assert.Equal("Invalid JSON", (string)reply["Message"]);
            });
        }

        [Fact]
        public void StatusQueryEchoesCallbackAnswer()
        {
            Serve(calc =>
            {
                string answer = "0";
                calc.SetCalcInterfaceNSAS(request => answer);

                // For a status query the callback's answer comes back as TaskID, and "0" gives the
                // message 空闲.
                JObject reply = Post(calc, "/Calc", "{\"RequestType\":2,\"TaskID\":\"T2\"}");
                Assert.Equal("0", (string)reply["TaskID"]);
                Assert.Equal("空闲", (string)reply["Message"]);

                answer = "T9";
                // Any other answer gives 计算中, and /nozzleParam handles status queries the same
                // way.
                reply = Post(calc, "/nozzleParam", "{\"RequestType\":2,\"NSASData\":{\"ModList\":[]}}");
                Assert.Equal("T9", (string)reply["TaskID"]);
                Assert.Equal("计算中", (string)reply["Message"]);
            });
        }

        [Fact]
        public void NozzleParamHandsProjectWithConcreteModels()
        {
            Serve(calc =>
            {
                string projectName = null;
                object[] models = null;
                calc.SetInterfaceAddProject((name, list) => { projectName = name; models = list; return ""; });

                // The three models map by DataID: 21 to Equipment2<Nozzle21>, 34 to
                // Equipment3<Nozzle34>, and the unknown 77 to a null slot, so the array keeps all
                // three positions.
                JObject reply = Post(calc, "/nozzleParam", "{\"RequestType\":1,\"TaskID\":\"P1\",\"NSASData\":{\"ProjectName\":\"Plant\",\"ModList\":["
                    + "{\"DataID\":21,\"Lstr\":40,\"Nozzle\":{\"X\":450}},{\"DataID\":34,\"Nozzle\":{\"Dop\":480}},{\"DataID\":77}]}}");
                Assert.Equal(0, (int)reply["Code"]);
                Assert.Equal("P1", (string)reply["TaskID"]);
                Assert.Equal("Plant", projectName);
                Assert.Equal(3, models.Length);
                var head = Assert.IsType<Equipment2<Nozzle21>>(models[0]);
                Assert.Equal(40, head.Lstr);
                Assert.Equal(450, head.Nozzle.X);
                Assert.Equal(480, Assert.IsType<Equipment3<Nozzle34>>(models[1]).Nozzle.Dop);
                Assert.Null(models[2]);
            });
        }

        [Fact]
        public void OtherMethodOrPathIsNotFound()
        {
            Serve(calc =>
            {
                int port = WaitForPort(calc);
                // A GET on a known path and a POST to an unknown path both get 404 with the same
                // body.
                foreach (var call in new[] { new[] { "GET", "/Calc" }, new[] { "POST", "/other" } })
                {
                    var ex = Assert.Throws<WebException>(() => Send(port, call[0], call[1], call[0] == "POST" ? "{}" : null));
                    using (var response = (HttpWebResponse)ex.Response)
                    using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
                        Assert.Equal("请使用post方法", reader.ReadToEnd());
                    }
                }
            });
        }
    }
}
