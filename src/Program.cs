using System;
using System.ServiceModel.Web;

namespace WcfService1
{
    public static class Program
    {
        /// <summary>
        /// Hosts Service1 at the address in the first argument, or the default one, until Enter.
        /// </summary>
        public static void Main(string[] args)
        {
            Uri address = new Uri(args.Length > 0 ? args[0] : "http://localhost:8000/Service1.svc");
            WebServiceHost host = new WebServiceHost(typeof(Service1), address);
            host.Open();
            Console.WriteLine("Listening on " + address);
            Console.ReadLine();
            host.Close();
        }
    }
}
