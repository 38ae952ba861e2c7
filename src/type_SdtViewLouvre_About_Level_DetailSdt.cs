/*
 * Holds the texts and image references of one detail panel and exposes them to the REST service as
 * a JSON object. The first class is a plain holder whose properties all start as null. The second
 * class wraps one holder and forwards every get and set straight to it, so the serializer reads
 * and writes the wrapped object's values and never a copy of its own. Each DataMember attribute
 * fixes the key that clients see, so renaming a C# property is harmless but changing a Name
 * changes the wire format.
 */
using System.Runtime.Serialization;
using GeneXus.Application;
namespace GeneXus.Programs {
	public class SdtViewLouvre_About_Level_DetailSdt
	{
		/// <summary>
		/// The context argument is neither stored nor read, so building a holder has no side
		/// effects and leaves every property null until a caller sets it.
		/// </summary>
		public SdtViewLouvre_About_Level_DetailSdt( IGxContext context )
		{
		}

		public string gxTpr_Attraction_image { get; set; }
		/// <summary>
		/// Five properties have a companion ending in _gxi: Attraction_image, Chatbot, Back_icon,
		/// Search_icon_grey and Forgotten_kingdoms. Each companion is serialized under its own key
		/// ending in _GXI.
		/// </summary>
		public string gxTpr_Attraction_image_gxi { get; set; }
		public string gxTpr_Attraction_name { get; set; }
		public string gxTpr_Chatbot { get; set; }
		public string gxTpr_Chatbot_gxi { get; set; }
		public string gxTpr_Attraction_title { get; set; }
		public string gxTpr_Back_icon { get; set; }
		public string gxTpr_Back_icon_gxi { get; set; }
		public string gxTpr_Search_icon_grey { get; set; }
		public string gxTpr_Search_icon_grey_gxi { get; set; }
		public string gxTpr_About { get; set; }
		public string gxTpr_Directions { get; set; }
		public string gxTpr_Dates { get; set; }
		public string gxTpr_Pricing { get; set; }
		public string gxTpr_The_museum_packs_30_ { get; set; }
		public string gxTpr_Forgotten_kingdoms { get; set; }
		public string gxTpr_Forgotten_kingdoms_gxi { get; set; }
		public string gxTpr_Visit_the_palace_of { get; set; }
	}

	/// <summary>
	/// In JSON the keys come only from the DataMember names, and the contract Namespace affects
	/// only XML output. Because no member sets an Order, the serializer writes the keys in
	/// alphabetical order, not in the order they are declared here.
	/// </summary>
	[DataContract(Name = "ViewLouvre_About_Level_DetailSdt", Namespace = "Louvre")]
	public class SdtViewLouvre_About_Level_DetailSdt_RESTInterface
	{
		/// <summary>
		/// This field is the only state the wrapper has. Every property dereferences it, so a null
		/// psdt does not fail at construction; it throws on the first property access.
		/// </summary>
		readonly SdtViewLouvre_About_Level_DetailSdt sdt ;

		public SdtViewLouvre_About_Level_DetailSdt_RESTInterface( SdtViewLouvre_About_Level_DetailSdt psdt )
		{
			sdt = psdt;
		}

		/// <summary>
		/// Each key is the property name without its gxTpr_ prefix. For example,
		/// gxTpr_Attraction_image becomes "Attraction_image", and the JSON serializer escapes "/"
		/// in its value as "\/".
		/// </summary>
		[DataMember(Name = "Attraction_image")]
		public string gxTpr_Attraction_image { get => sdt.gxTpr_Attraction_image; set => sdt.gxTpr_Attraction_image = value; }

		/// <summary>
		/// The suffix is written in upper case on the wire, as _GXI, although the property uses
		/// lower case.
		/// </summary>
		[DataMember(Name = "Attraction_image_GXI")]
		public string gxTpr_Attraction_image_gxi { get => sdt.gxTpr_Attraction_image_gxi; set => sdt.gxTpr_Attraction_image_gxi = value; }

		[DataMember(Name = "Attraction_name")]
		public string gxTpr_Attraction_name { get => sdt.gxTpr_Attraction_name; set => sdt.gxTpr_Attraction_name = value; }

		[DataMember(Name = "Chatbot")]
		public string gxTpr_Chatbot { get => sdt.gxTpr_Chatbot; set => sdt.gxTpr_Chatbot = value; }

		[DataMember(Name = "Chatbot_GXI")]
		public string gxTpr_Chatbot_gxi { get => sdt.gxTpr_Chatbot_gxi; set => sdt.gxTpr_Chatbot_gxi = value; }

		[DataMember(Name = "Attraction_title")]
		public string gxTpr_Attraction_title { get => sdt.gxTpr_Attraction_title; set => sdt.gxTpr_Attraction_title = value; }

		[DataMember(Name = "Back_icon")]
		public string gxTpr_Back_icon { get => sdt.gxTpr_Back_icon; set => sdt.gxTpr_Back_icon = value; }

		[DataMember(Name = "Back_icon_GXI")]
		public string gxTpr_Back_icon_gxi { get => sdt.gxTpr_Back_icon_gxi; set => sdt.gxTpr_Back_icon_gxi = value; }

		[DataMember(Name = "Search_icon_grey")]
		public string gxTpr_Search_icon_grey { get => sdt.gxTpr_Search_icon_grey; set => sdt.gxTpr_Search_icon_grey = value; }

		[DataMember(Name = "Search_icon_grey_GXI")]
		public string gxTpr_Search_icon_grey_gxi { get => sdt.gxTpr_Search_icon_grey_gxi; set => sdt.gxTpr_Search_icon_grey_gxi = value; }

		[DataMember(Name = "About")]
		public string gxTpr_About { get => sdt.gxTpr_About; set => sdt.gxTpr_About = value; }

		[DataMember(Name = "Directions")]
		public string gxTpr_Directions { get => sdt.gxTpr_Directions; set => sdt.gxTpr_Directions = value; }

		[DataMember(Name = "Dates")]
		public string gxTpr_Dates { get => sdt.gxTpr_Dates; set => sdt.gxTpr_Dates = value; }

		[DataMember(Name = "Pricing")]
		public string gxTpr_Pricing { get => sdt.gxTpr_Pricing; set => sdt.gxTpr_Pricing = value; }

		[DataMember(Name = "The_museum_packs_30_")]
		public string gxTpr_The_museum_packs_30_ { get => sdt.gxTpr_The_museum_packs_30_; set => sdt.gxTpr_The_museum_packs_30_ = value; }

		[DataMember(Name = "Forgotten_kingdoms")]
		public string gxTpr_Forgotten_kingdoms { get => sdt.gxTpr_Forgotten_kingdoms; set => sdt.gxTpr_Forgotten_kingdoms = value; }

		[DataMember(Name = "Forgotten_kingdoms_GXI")]
		public string gxTpr_Forgotten_kingdoms_gxi { get => sdt.gxTpr_Forgotten_kingdoms_gxi; set => sdt.gxTpr_Forgotten_kingdoms_gxi = value; }

		[DataMember(Name = "Visit_the_palace_of")]
		public string gxTpr_Visit_the_palace_of { get => sdt.gxTpr_Visit_the_palace_of; set => sdt.gxTpr_Visit_the_palace_of = value; }
	}
}
