/*
 * Food actions raise energy, and for some foods fat, through scriptDatas setters. Start may show a
 * cached smart wall ad.
 */
using UnityEngine;

public class scriptEat : MonoBehaviour
{

	void Start(){
		// Integer Random.Range excludes 5 and yields 1 to 4, so the ad shows on one start in four.
		int adChance = Random.Range (1, 5);
		if (adChance == 2) {
			AirScript.showCachedAirSmartWallAd();
		}
	}
	public void eat1(){
		scriptDatas.SetEnergy (30);
		scriptDatas.SetFat (25);
	}
	public void eat2(){
		scriptDatas.SetEnergy (15);
	}
	public void eat3(){
		scriptDatas.SetEnergy (15);
		scriptDatas.SetFat (5);
	}
	public void eat4(){
		scriptDatas.SetEnergy (10);
	}
	public void eat5(){
		scriptDatas.SetEnergy (15);
		scriptDatas.SetFat (5);
	}
	public void eat6(){
		scriptDatas.SetEnergy (25);
		scriptDatas.SetFat (20);
	}
}
