// Stands in for the course server: hosts on http://127.0.0.1:<port>/ the four WCF services the
// proxies of part 002 call (UserService.svc, CourseService.svc, SystemService.svc,
// RecordingUploadService.svc, basicHttpBinding) and, on the same port, the plain HTTP parts
// (PlainPages.cs). What it receives is kept in the storage folder.
// Usage: ServiceStandIn.exe [port=5322] [storageFolder]
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using OceanSoft.ServiceCenter.Contracts.Service;

namespace ServiceStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5322;
            string root = Path.GetFullPath(args.Length > 1 ? args[1] : "ServiceStandInStorage");
            Directory.CreateDirectory(root);
            Storage storage = new Storage(port, root);

            string address = "http://127.0.0.1:" + port + "/";
            Open(new UserService(), typeof(IUserService), address + "UserService.svc");
            Open(new CourseService(storage), typeof(ICourseService), address + "CourseService.svc");
            Open(new SystemService(storage), typeof(ISystemService), address + "SystemService.svc");
            Open(new RecordingUploadService(storage), typeof(IRecordingUploadService), address + "RecordingUploadService.svc");

            // Each service listens on its own path only, so this listener gets every other request.
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            PlainPages pages = new PlainPages(storage);
            Console.WriteLine("ServiceStandIn listening on " + address);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { pages.Handle(context); });
            }
        }

        /// <summary>Hosts one service at its absolute address (no base address: on Mono a base address would take the whole port).</summary>
        static void Open(object service, Type contract, string address)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            // Exact keeps Mono's listener on 127.0.0.1, the address the plain HTTP listener shares.
            binding.HostNameComparisonMode = HostNameComparisonMode.Exact;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, binding, address);
            host.Open();
        }
    }
}
