/*
 * Two xUnit facts run the program. The first calls the procedure directly with a fresh GxContext
 * and checks its texts and a resolved image URL. The second hosts the real REST service on a free
 * loopback port and fetches JSON with an unknown theme. It then repeats the request with
 * If-Modified-Since to get a 304 response.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

public class viewlouvre_about_level_detail_tests
{
	[Fact]
	public void FillsThePanelWithItsTextsAndThemedImages( )
	{
		SdtViewLouvre_About_Level_DetailSdt sdt = new viewlouvre_about_level_detail(new GxContext()).executeUdp(1);
		Assert.Equal("Visiting the" + Environment.NewLine + "LOUVRE" + Environment.NewLine + "MUSEUM", sdt.gxTpr_Attraction_title);
		Assert.Equal("PRICING", sdt.gxTpr_Pricing);
		Assert.StartsWith("Visit the palace of French kings", sdt.gxTpr_Visit_the_palace_of);
		Assert.Equal("http://localhost:8080/Resources/back_icon.png", sdt.gxTpr_Back_icon);
	}

	[Fact]
	public void ServiceAnswersJsonForAnyGxidAndNotModifiedSinceItsStart( )
	{
		// Binding to port 0 lets the operating system pick a free port. The listener is stopped at
		// once so that WebServiceHost can bind that same port.
		TcpListener free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		string address = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/rest/viewlouvre_about_level_detail/";
		free.Stop();
		WebServiceHost host = new WebServiceHost(typeof(viewlouvre_about_level_detail_services), new Uri(address));
		host.Open();
		try
		{
			WebClient client = new WebClient();
			client.Headers["GeneXus-Theme"] = "Unknown";
			// "abc" is not a number; NumberUtil.Val turns such text into 0 rather than failing.
			string json = client.DownloadString(address + "?gxid=abc");
			Assert.Contains("\"About\":\"ABOUT\"", json);
			// The expected value is the base URL followed by a bare identifier. GetImagePath
			// returns this form when no line of Images.txt names the theme, here "Unknown".
			Assert.Contains("\"Attraction_image\":\"http:\\/\\/localhost:8080\\/b2f6195a-df69-4ff6-ad8c-2faaf335dd4c\"", json);

			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address + "?gxid=1");
			// Any time after the process started makes ProcessHeaders answer 304. HttpWebRequest
			// reports that status as a WebException, not as a response.
			request.IfModifiedSince = DateTime.Now;
			WebException notModified = Assert.Throws<WebException>(() => request.GetResponse());
			Assert.Equal(HttpStatusCode.NotModified, ((HttpWebResponse)notModified.Response).StatusCode);
		}
		finally
		{
			// Closing the host in finally releases the port even when an assertion fails.
			host.Close();
		}
	}
}
