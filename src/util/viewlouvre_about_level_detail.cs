/*
 * Builds the data object for one read-only screen by filling it with fixed text and theme-resolved
 * image URLs, and returns it to in-process callers or as JSON over an HTTP GET. A caller runs
 * execute, which stores the id, runs initialize to set every private field, then runs
 * executePrivate to copy those fields onto the result object and release resources. The REST
 * service class parses the query-string id, drives one worker through the same path with the
 * service's own context, and wraps the result for serialization. Nothing is read from a database;
 * the id is stored but does not change the output.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.ServiceModel.Activation;
using GeneXus.Network;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Programs;
using rest = GeneXus.Programs.viewlouvre_about_level_detail_services;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure whose output depends only on the current theme and fixed strings set in
	/// initialize.
	/// </summary>
	public class viewlouvre_about_level_detail : GXProcedure {
		/// <summary>
		/// Standalone entry: creates and owns a fresh context and loads its data stores. IsMain =
		/// true makes cleanup close that context's connections.
		/// </summary>
		public viewlouvre_about_level_detail( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context. IsMain = false keeps cleanup from closing connections the
		/// caller still needs.
		/// </summary>
		public viewlouvre_about_level_detail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The out result is assigned only after executePrivate has filled the object.
		/// </summary>
		public void execute( int aP0_gxid ,
		                     out SdtViewLouvre_About_Level_DetailSdt aP1_GXM1ViewLouvre_About_Level_DetailSdt )
		{
			this.AV22gxid = aP0_gxid;
			this.GXM1ViewLouvre_About_Level_DetailSdt = new SdtViewLouvre_About_Level_DetailSdt(context) ;
			initialize();
			executePrivate();
			aP1_GXM1ViewLouvre_About_Level_DetailSdt=this.GXM1ViewLouvre_About_Level_DetailSdt;
		}

		/// <summary>
		/// Same work as execute, but returns the filled object instead of using an out parameter.
		/// </summary>
		public SdtViewLouvre_About_Level_DetailSdt executeUdp( int aP0_gxid )
		{
			execute(aP0_gxid, out aP1_GXM1ViewLouvre_About_Level_DetailSdt);
			return GXM1ViewLouvre_About_Level_DetailSdt ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the submit configuration from
		/// this context, and hands that instance to Submit with executePrivateCatch.
		/// </summary>
		public void executeSubmit( int aP0_gxid ,
		                           out SdtViewLouvre_About_Level_DetailSdt aP1_GXM1ViewLouvre_About_Level_DetailSdt )
		{
			viewlouvre_about_level_detail objviewlouvre_about_level_detail;
			objviewlouvre_about_level_detail = new viewlouvre_about_level_detail();
			objviewlouvre_about_level_detail.AV22gxid = aP0_gxid;
			objviewlouvre_about_level_detail.GXM1ViewLouvre_About_Level_DetailSdt = new SdtViewLouvre_About_Level_DetailSdt(context) ;
			objviewlouvre_about_level_detail.context.SetSubmitInitialConfig(context);
			objviewlouvre_about_level_detail.initialize();
			Submit( executePrivateCatch,objviewlouvre_about_level_detail);
			aP1_GXM1ViewLouvre_About_Level_DetailSdt=this.GXM1ViewLouvre_About_Level_DetailSdt;
		}

		/// <summary>
		/// Logs the exception to the event log under "Design", then rethrows it so the failure
		/// still reaches the submitter.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((viewlouvre_about_level_detail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Each image has a paired _gxi field, and initialize sets every one of those to empty.
		/// cleanup runs here, so a caller that also calls cleanup runs it twice, as the REST
		/// service does.
		/// </summary>
		void executePrivate( )
		{
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Attraction_image = AV9Attraction_image;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Attraction_image_gxi = AV26Attraction_image_GXI;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Attraction_name = AV10Attraction_name;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Chatbot = AV20Chatbot;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Chatbot_gxi = AV27Chatbot_GXI;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Attraction_title = AV11Attraction_title;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Back_icon = AV12Back_icon;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Back_icon_gxi = AV28Back_icon_GXI;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Search_icon_grey = AV21Search_Icon_Grey;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Search_icon_grey_gxi = AV29Search_icon_grey_GXI;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_About = AV13About;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Directions = AV14Directions;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Dates = AV15Dates;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Pricing = AV16Pricing;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_The_museum_packs_30_ = AV17The_museum_packs_30_;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Forgotten_kingdoms = AV18Forgotten_Kingdoms;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Forgotten_kingdoms_gxi = AV30Forgotten_kingdoms_GXI;
			GXM1ViewLouvre_About_Level_DetailSdt.gxTpr_Visit_the_palace_of = AV19Visit_the_palace_of;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for an instance that owns its context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The body is empty because this procedure opens no cursors.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Replaces the result object created by execute, so every run starts from an empty object
		/// before the fields are copied onto it.
		/// </summary>
		public override void initialize( )
		{
			GXM1ViewLouvre_About_Level_DetailSdt = new SdtViewLouvre_About_Level_DetailSdt(context);
			// Each image URL is resolved by identifier for the current theme and then passed
			// through convertURL. The result can differ between themes.
			AV9Attraction_image = context.convertURL( context.GetImagePath( "b2f6195a-df69-4ff6-ad8c-2faaf335dd4c", "", context.GetTheme( )));
			AV26Attraction_image_GXI = "";
			// The NewLine between words makes the client show the name on two lines.
			AV10Attraction_name = "Louvre"+StringUtil.NewLine( )+"Experience";
			AV20Chatbot = context.convertURL( context.GetImagePath( "9731063c-1941-4d07-b0e5-713773ad79af", "", context.GetTheme( )));
			AV27Chatbot_GXI = "";
			AV11Attraction_title = "Visiting the"+StringUtil.NewLine( )+"LOUVRE"+StringUtil.NewLine( )+"MUSEUM";
			AV12Back_icon = context.convertURL( context.GetImagePath( "f856c048-d0e9-4fc3-babb-51ba200a503a", "", context.GetTheme( )));
			AV28Back_icon_GXI = "";
			AV21Search_Icon_Grey = context.convertURL( context.GetImagePath( "bd88946e-94a7-4f1e-a59e-29c56b712ff2", "", context.GetTheme( )));
			AV29Search_icon_grey_GXI = "";
			AV13About = "ABOUT";
			AV14Directions = "DIRECTIONS";
			AV15Dates = "DATES";
			AV16Pricing = "PRICING";
			AV17The_museum_packs_30_ = "The museum packs 30,000 artworks into a 60,000-square-meter exhibition space in three sections: the Denon, Richelieu, and Sully wings. Each wing has more than 70 rooms displaying paintings and objects of art, plus there are enormous halls filled with sculptures. It's impossible to see the entire collection in one day or even in a week. To get the most out of your time spent at the Louvre, focus on a checklist of essential art works using this guide.";
			AV18Forgotten_Kingdoms = context.convertURL( context.GetImagePath( "80e42c1c-1a3e-4a4d-a39b-1fe8e71aee9c", "", context.GetTheme( )));
			AV30Forgotten_kingdoms_GXI = "";
			AV19Visit_the_palace_of = "Visit the palace of French kings to admire some of the world's finest art. The Louvre holds many of Western Civilization's most famous masterpieces, including the Mona Lisa by Leonardo da Vinci, and is one of the top things to do in Paris."+StringUtil.NewLine( )+StringUtil.NewLine( )+"A large number of the museum's paintings were owned by the various kings who lived in the Louvre when it was a royal residence, other pieces were acquired through France's treaties with the Vatican and the Venetian Republic, and the collection was further enriched by the spoils of Napoléon I.";
			// Clears the context error code before executePrivate runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set from the caller's id. executePrivate never reads it.
		/// </summary>
		private int AV22gxid ;
		private string AV17The_museum_packs_30_ ;
		private string AV19Visit_the_palace_of ;
		private string AV26Attraction_image_GXI ;
		private string AV10Attraction_name ;
		private string AV27Chatbot_GXI ;
		private string AV11Attraction_title ;
		private string AV28Back_icon_GXI ;
		private string AV29Search_icon_grey_GXI ;
		private string AV13About ;
		private string AV14Directions ;
		private string AV15Dates ;
		private string AV16Pricing ;
		private string AV30Forgotten_kingdoms_GXI ;
		private string AV9Attraction_image ;
		private string AV20Chatbot ;
		private string AV12Back_icon ;
		private string AV21Search_Icon_Grey ;
		private string AV18Forgotten_Kingdoms ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute. The value executeUdp returns is
		/// the object in the field below.
		/// </summary>
		private SdtViewLouvre_About_Level_DetailSdt aP1_GXM1ViewLouvre_About_Level_DetailSdt ;
		private SdtViewLouvre_About_Level_DetailSdt GXM1ViewLouvre_About_Level_DetailSdt ;
	}

	/// <summary>
	/// WCF REST endpoint. ConcurrencyMode.Multiple allows concurrent calls, and each call gets its
	/// own worker.
	/// </summary>
	[ServiceContract(Namespace = "GeneXus.Programs.viewlouvre_about_level_detail_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class viewlouvre_about_level_detail_services : GxRestService
	{
		/// <summary>
		/// Answers GET /?gxid=n with the data object serialized as bare JSON.
		/// </summary>
		[OperationContract(Name = "ViewLouvre_About_Level_Detail")]
		[WebInvoke(Method =  "GET" , BodyStyle = WebMessageBodyStyle.Bare , ResponseFormat = WebMessageFormat.Json, UriTemplate = "/?gxid={gxid}")]
		public SdtViewLouvre_About_Level_DetailSdt_RESTInterface execute( string gxid )
		{
			try
			{
				// If header processing fails, the method returns null without running the
				// procedure.
				if ( ! ProcessHeaders("viewlouvre_about_level_detail") )
				{
					return null ;
				}
				viewlouvre_about_level_detail worker = new viewlouvre_about_level_detail(context) ;
				// RunAsMain decides whether the worker's cleanup closes the shared context's
				// connections.
				worker.IsMain = RunAsMain ;
				// The text is parsed with '.' as the decimal separator, and the int cast drops any
				// fraction, so "12.9" becomes 12.
				int aP0_gxid =(int)(NumberUtil.Val( gxid, "."));
				SdtViewLouvre_About_Level_DetailSdt aP1_GXM1ViewLouvre_About_Level_DetailSdt ;
				worker.execute(aP0_gxid,out aP1_GXM1ViewLouvre_About_Level_DetailSdt);
				// Releases the worker's resources before the result is wrapped for serialization.
				worker.cleanup( );
				return new SdtViewLouvre_About_Level_DetailSdt_RESTInterface(aP1_GXM1ViewLouvre_About_Level_DetailSdt) ;
			}
			catch ( Exception e )
			{
				// WebException handles the error, and execution then falls through to the final
				// return null.
				WebException(e);
			}
			finally {
				// Runs on every path: success, the header-rejection return, and the exception
				// path.
				Cleanup();
			}
			return null;
		}

	}

}
