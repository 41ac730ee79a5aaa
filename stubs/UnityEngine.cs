// Stand-in for the Unity engine: only the members this project calls. PlayerPrefs keeps its
// values in PlayerPrefs.txt in the working folder, one key=value a line, written on Save.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		public static NetworkReachability internetReachability
		{
			get{
				// Gives ReachableViaLocalAreaNetwork whenever a network interface is up and never
				// the carrier value, unlike Unity, which reports ReachableViaCarrierDataNetwork on
				// mobile data.
				return NetworkInterface.GetIsNetworkAvailable () ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
			}
		}
	}

	public static class PlayerPrefs
	{
		const string path = "PlayerPrefs.txt";

		static Dictionary<string, string> values = File.Exists (path)
			? File.ReadAllLines (path).Select (line => line.Split ('=', 2)).ToDictionary (pair => pair[0], pair => pair[1])
			: new Dictionary<string, string> ();

		public static bool HasKey(string key)
		{
			return values.ContainsKey (key);
		}

		public static string GetString(string key)
		{
			string value;
			return values.TryGetValue (key, out value) ? value : "";
		}

		public static int GetInt(string key)
		{
			int value;
			int.TryParse (GetString (key), out value);
			return value;
		}

		public static float GetFloat(string key)
		{
			float value;
			float.TryParse (GetString (key), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
			return value;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value.ToString ();
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value.ToString (CultureInfo.InvariantCulture);
		}

		public static void DeleteAll()
		{
			values.Clear ();
		}

		public static void Save()
		{
			File.WriteAllLines (path, values.Select (pair => pair.Key + "=" + pair.Value));
		}
	}
}
