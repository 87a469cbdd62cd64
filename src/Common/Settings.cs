/*
 * Loads the program-wide settings once: load reads four elements of the XML file Deposit.settings
 * in the program's folder into static fields that the rest of the program reads directly.
 */
using System;
using System.IO;
using System.Xml;

namespace Common
{
	public class UserInfo
	{
		public string userId;
		/// <summary>The business date.</summary>
		public DateTime today;
	}

	public class LocationInfo
	{
		public string locationId;
		public string SecID;
	}

	public static class Settings
	{
		public static UserInfo userInfo;
		public static LocationInfo locationInfo;
		public static string connectionString;

		/// <summary>Reads Deposit.settings beside the program.</summary>
		public static void load()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Deposit.settings"));
			XmlElement root = doc.DocumentElement;
			// An element missing from the file makes the indexer give null, so InnerText throws; a
			// missing file throws already at Load.
			connectionString = root["connectionString"].InnerText;
			// today comes from the machine clock at load, not from the file, so it stays fixed for
			// the whole run even past midnight.
			userInfo = new UserInfo { userId = root["userId"].InnerText, today = DateTime.Today };
			locationInfo = new LocationInfo { locationId = root["locationId"].InnerText, SecID = root["secId"].InnerText };
		}
	}
}
