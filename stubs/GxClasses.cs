// Stands in for the GeneXus runtime (GxClasses): only the members that the program calls.
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.ServiceModel.Web;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Resources { }
namespace GeneXus.XML { }
namespace GeneXus.Search { }
namespace GeneXus.Network { }
namespace GeneXus.Http.Server { }

namespace GeneXus.Application {
	public interface IGxContext
	{
		short Gx_err { get; set; }
		string GetImagePath( string id, string KBId, string theme );
		string GetTheme( );
		string convertURL( string path );
		void SetSubmitInitialConfig( IGxContext context );
		void CloseConnections( );
	}

	public class GxContext : IGxContext
	{
		static readonly string[] Images = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images.txt"));
		internal string theme ;
		public short Gx_err { get; set; }

		public string GetImagePath( string id, string KBId, string theme )
		{
			foreach ( string line in Images )
			{
				string[] image = line.Split(',');
				if ( image[0] == id && image[1] == theme )
				{
					return "Resources/" + image[2];
				}
			}
			return id;
		}

		public string GetTheme( )
		{
			return theme ?? ConfigurationManager.AppSettings["Theme"];
		}

		public string convertURL( string path )
		{
			return Uri.IsWellFormedUriString(path, UriKind.Absolute) ? path : ConfigurationManager.AppSettings["StaticContent"] + path;
		}

		public void SetSubmitInitialConfig( IGxContext context )
		{
			theme = context.GetTheme();
		}

		public void CloseConnections( )
		{
			// This program opens no connection.
		}
	}
}

namespace GeneXus.Data.NTier {
	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			// This program defines no data store.
		}
	}
}

namespace GeneXus.Procedure {
	public abstract class GXProcedure
	{
		protected IGxContext context ;
		public bool IsMain ;

		public abstract void initialize( );

		public abstract void cleanup( );

		protected void ExitApp( )
		{
			// Nothing is left open to close: the program has no data store.
		}

		protected void Submit( WaitCallback callback, object state )
		{
			ThreadPool.QueueUserWorkItem(callback, state);
		}
	}
}

namespace GeneXus.Utils {
	public static class StringUtil
	{
		public static string NewLine( )
		{
			return Environment.NewLine;
		}
	}

	public static class NumberUtil
	{
		public static decimal Val( string text, string decimalPoint )
		{
			decimal value ;
			return decimal.TryParse((text ?? "").Replace(decimalPoint, "."), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
		}
	}

	public static class GXUtil
	{
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}

	public class GxRestService
	{
		static readonly DateTime Started = Process.GetCurrentProcess().StartTime.ToUniversalTime();
		protected GxContext context = new GxContext();
		protected bool RunAsMain = true;

		protected bool ProcessHeaders( string name )
		{
			IncomingWebRequestContext request = WebOperationContext.Current.IncomingRequest;
			context.theme = request.Headers["GeneXus-Theme"];
			DateTime since ;
			// HTTP dates count whole seconds.
			if ( request.Method == "GET" && DateTime.TryParse(request.Headers[HttpRequestHeader.IfModifiedSince], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out since) && since > Started.AddSeconds(-1) )
			{
				WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotModified;
				WebOperationContext.Current.OutgoingResponse.SuppressEntityBody = true;
				return false;
			}
			return true;
		}

		protected void WebException( Exception e )
		{
			GXUtil.SaveToEventLog("REST", e);
			WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.InternalServerError;
		}

		protected void Cleanup( )
		{
			context.CloseConnections();
		}
	}
}
