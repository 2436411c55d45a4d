/*
 * On Start, initializes AP_SDK with an app id, registers this GameObject's name with it, then asks
 * it to show ads. Each string-taking method ignores its message and writes only a fixed label to
 * the console.
 */
using UnityEngine;
using System;

public class AirpushScript : MonoBehaviour
{
	void Start()
	{
		AP_SDK.initializeiOSSDK ("YOUR_APP_ID");
		AP_SDK.AdCallBackDelegate (gameObject.name);
		AP_SDK.showAdsinDevice (0, false);
	}

	void Update()
	{
	}

	void AdLoading(string message)
	{
		Console.Write ("AdLoading unity");
	}

	void AdLoaded (string message)
	{
		Console.Write ("AdLoaded unity");
	}

	void AdClick (string message)
	{
		Console.Write ("AdClick unity");	
	}

	void AdClose (string  message)
	{
		Console.Write ("AdClose unity");	
	}

	void AdError (string  message)
	{
		Console.Write ("AdError unity");	
	}

	void noAdAvailable (string  message)
	{
		Console.Write ("noAdAvailable unity"); 
	}

	void SDKIntegrationError (string  message)
	{
		Console.Write ("SDKIntegrationError unity");
	}

}
