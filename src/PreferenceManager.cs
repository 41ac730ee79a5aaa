using UnityEngine;

/// <summary>
/// Static accessors over PlayerPrefs; values persist only once PlayerPrefs.Save runs or the app
/// quits normally.
/// </summary>
public class PreferenceManager : MonoBehaviour
{
	public static string SpeedUnit
	{
		get{ 
			// A missing key reads as an empty string, so SpeedUnit is empty until first-launch
			// setup sets it.
			return PlayerPrefs.GetString ("SpeedUnit") ; 
		}
		set{ 
			PlayerPrefs.SetString ("SpeedUnit", value) ;
		}
	}
	
	public static int chapterCount
	{
		get{ 
			return PlayerPrefs.GetInt ("chapterCount") ; 
		}
		set{ 
			PlayerPrefs.SetInt ("chapterCount", value) ;
		}
	}
	
	public static long bankBalance
	{
		get{ 
			return PlayerPrefsX.GetLong("bankBalance") ; 
		}
		set{ 
			PlayerPrefsX.SetLong("bankBalance", value) ;
		}
	}

	public static bool isSFXEnabled
	{
		get{
			// Only a stored 1 counts as enabled; a missing key reads 0 and means disabled.
			if (PlayerPrefs.GetInt ("isSFXEnabled") == 1)
				return true ;
			
			return false ;
		}
		set{ 
			PlayerPrefs.SetInt ("isSFXEnabled", (value==true) ? 1 : 0) ;
		}
	}
	
	
	public static bool isMusicEnabled
	{
		get{
			if ( PlayerPrefs.GetInt ("isMusicEnabled") == 1)
				return true ;
			
			return false ;
		}
		set{ 
			PlayerPrefs.SetInt ("isMusicEnabled", (value==true) ? 1 : 0) ;
		}
	}
	
	public static float SFXVolume
	{
		get{ 
			return PlayerPrefs.GetFloat ("SFXVolume") ; 
		}
		set{ 
			PlayerPrefs.SetFloat ("SFXVolume", value) ;
		}
	}

	void Awake()
	{
		SetupGamePreferenceOnFirstLaunch ();
	}
	
	void SetupGamePreferenceOnFirstLaunch()
	{
		int isAppLaunch = 1;//indicator of first app launch
		// The key is the string "1"; DeleteAll below also removes it, so it is written again after
		// the wipe.
		if(!PlayerPrefs.HasKey(isAppLaunch.ToString()))//if this key doesn't exist, this is first launch)
		{
			//delete all preferences
			PlayerPrefs.DeleteAll();
			PlayerPrefs.Save();
			
			//set first launch key, so that app knows that it is not first launch anymore
			PlayerPrefs.SetInt(isAppLaunch.ToString(), isAppLaunch);
			
			//Game Preference Setup
			isSFXEnabled  = true;
			isMusicEnabled = true;
			
			SFXVolume = 0.75f ;
			
			SpeedUnit = "Kmh";

			bankBalance = 1000L;
			chapterCount = 1;

			// Second save keeps the first-launch marker and defaults even if the app is killed
			// before quitting normally.
			PlayerPrefs.Save();
		}
	}
}
