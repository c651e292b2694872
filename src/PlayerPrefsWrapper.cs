/*
 * Forwards integer settings to PlayerPrefs; GetInt returns defaultValue for a key never set.
 */
using UnityEngine;

public static class PlayerPrefsWrapper
{
	public static void SetInt( string key, int value )
	{
		PlayerPrefs.SetInt( key, value );
	}

	public static int GetInt( string key, int defaultValue )
	{
		return PlayerPrefs.GetInt( key, defaultValue );
	}
}
