using System;
using System.Configuration;
using System.ServiceModel.Web;
using System.Threading;
namespace GeneXus.Programs {
	// Hosts the REST service as IIS does in a GeneXus deployment.
	public static class Program
	{
		static void Main( )
		{
			Uri address = new Uri(ConfigurationManager.AppSettings["ServiceAddress"]);
			// The host is never closed: it serves requests until the process ends.
			new WebServiceHost(typeof(viewlouvre_about_level_detail_services), address).Open();
			Console.WriteLine(address);
			// Open listens on background threads, so the main thread must block forever to keep
			// the host running.
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
