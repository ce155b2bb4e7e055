/*
 * Acts as a small host program. When given a path, it loads that project and prints each equipment
 * with its nozzles. It then registers two printing callbacks on a new CalcInterface and blocks
 * forever, so the instance keeps answering requests.
 */
using System;
using System.Threading;
using NSAS;
using NSAS.ModelComp;
using NSASInterface;

namespace NSASExample
{
    /// <summary>
    /// Plays the host program: prints the tree of a project file and serves the calculation
    /// interface with callbacks that print what arrives.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // The project path is optional; with no argument only the interface is served.
            if (args.Length > 0)
            {
                PrintProject(args[0]);
            }

            var calc = new CalcInterface();
            calc.SetCalcInterfaceNSAS(PrintCalcRequest);
            calc.SetInterfaceAddProject(PrintProjectRequest);
            Console.WriteLine("Serving; press Ctrl+C to stop.");
            // Blocking the main thread keeps the process alive until Ctrl+C ends it.
            Thread.Sleep(Timeout.Infinite);
        }

        static void PrintProject(string fileName)
        {
            // The extension test ignores case, so "plant.XML" goes to the XML loader, and every
            // other name, .sas and .sasx alike, goes to LoadFromFile.
            SASProject project = fileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)
                ? SASProject.LoadFromXmlFile(fileName)
                : SASProject.LoadFromFile(fileName);
            foreach (var entry in project)
            {
                Console.WriteLine("{0}: {1}", entry.Key, entry.Value?.GetTreeNodeName());
                // An entry with no equipment still prints its key, then is skipped because it has
                // no nozzle list to walk.
                if (entry.Value == null)
                {
                    continue;
                }
                foreach (var nozzle in entry.Value.NozzleList)
                {
                    Console.WriteLine("    {0} [{1}] {2}", nozzle.GetTreeNodeName(), nozzle.GetNozzleID(), nozzle.ModulePath);
                }
            }
        }

        static string PrintCalcRequest(object received)
        {
            dynamic request = received;
            NSASData model = request.NSASData as NSASData;
            Console.WriteLine("Calc: RequestType {0}, TaskID {1}, DataID {2}, AliasName {3}",
                request.RequestType, request.TaskID, model?.DataID, model?.AliasName);
            // A status query (RequestType 2) gets "0", which the interface reports as idle; any
            // other request gets an empty answer, which it reports as success.
            return request.RequestType == 2 ? "0" : "";
        }

        static string PrintProjectRequest(string projectName, object[] models)
        {
            Console.WriteLine("Project: {0}", projectName);
            foreach (object model in models)
            {
                // The interface hands null in place of a model whose DataID it does not know.
                Console.WriteLine("    {0}", model == null ? "unknown DataID" : model.GetType().ToString());
            }
            return "";
        }
    }
}
