// Stand-in for the PlayerPrefsX add-on script: only the members this project calls.
using UnityEngine;

public static class PlayerPrefsX
{
	public static long GetLong(string key)
	{
		long value;
		long.TryParse (PlayerPrefs.GetString (key), out value);
		return value;
	}

	public static void SetLong(string key, long value)
	{
		PlayerPrefs.SetString (key, value.ToString ());
	}
}
