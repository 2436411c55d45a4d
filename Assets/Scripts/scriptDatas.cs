/*
 * Keeps the character's looks, body stats, energy and item state in static fields that other
 * scripts share. Start loads them from PlayerPrefs, and the setters change a stat, save it and
 * refresh the HUD. Each body-stat setter adds a delta, clamps the result to 0 through 100, saves
 * it, then calls scriptHUD.LoadHUDDatas before the matching scriptHUD effect call.
 */
using UnityEngine;

public class scriptDatas : MonoBehaviour
{	
	//saveDatas	
	public static int firststart, skincolor = 1, hair = 1, haircolor = 1, facial_hair = 1, facial_haircolor = 1, fat, thigh, calf, abs, arm, ubody, menu, level = 1, cucc, cuccmennyi, trainings;
	//energy
	public static int energy = 100;


	void Start(){
		LoadDatas ();
	}

	void LoadDatas()
	{
		firststart = PlayerPrefs.GetInt ("firststart");
		// If the firststart key is missing, GetInt returns 0, so nothing is read and initializers
		// such as energy 100 and skincolor 1 stay in place.
		if (firststart == 1) {
			Debug.Log ("LOADDATAS");
			//character color datas
			skincolor = PlayerPrefs.GetInt ("skincolor");
			hair = PlayerPrefs.GetInt ("hair");
			haircolor = PlayerPrefs.GetInt ("haircolor");
			facial_hair = PlayerPrefs.GetInt ("facial_hair");
			facial_haircolor = PlayerPrefs.GetInt ("facial_haircolor");
			//fat, muscles, energies
			fat = PlayerPrefs.GetInt ("fat");
			energy = PlayerPrefs.GetInt ("energy");
			thigh = PlayerPrefs.GetInt ("thigh");
			calf = PlayerPrefs.GetInt ("calf");
			abs = PlayerPrefs.GetInt ("abs");
			arm = PlayerPrefs.GetInt ("arm");
			ubody = PlayerPrefs.GetInt ("ubody");
			cucc = PlayerPrefs.GetInt ("cucc");
			cuccmennyi = PlayerPrefs.GetInt ("cuccmennyi");
		}
	}

	/// <summary>
	/// Example: energy 90 plus 30 gives 120, which is clamped and saved as 100, yet EnergyUp still
	/// gets 30, the requested delta, not the 10 applied.
	/// </summary>
	public static void SetEnergy(int energyPlus){
		energy += energyPlus;
		if (energy < 0) {
			energy = 0;
		}
		if (energy > 100) {
			energy = 100;
		}
		PlayerPrefs.SetInt ("energy", energy);
		scriptHUD.LoadHUDDatas ();
		scriptHUD.EnergyUp (energyPlus);
	}
	public static void SetFat(int fatPlus){
		fat += fatPlus;
		if (fat < 0) {
			fat = 0;
		}
		if (fat > 100) {
			fat = 100;
		}
		PlayerPrefs.SetInt ("fat", fat);
		scriptHUD.LoadHUDDatas ();
		scriptHUD.FatUp(fatPlus);
	}
	public static void SetThigh(int thighPlus){
		thigh += thighPlus;
		if (thigh < 0) {
			thigh = 0;
		}
		if (thigh > 100) {
			thigh = 100;
		}
		PlayerPrefs.SetInt ("thigh", thigh);
		scriptHUD.LoadHUDDatas ();
		scriptHUD.MuscleUp(thighPlus);
	}
	public static void SetCalf(int calfPlus){
		calf += calfPlus;
		if (calf < 0) {
			calf = 0;
		}
		if (calf > 100) {
			calf = 100;
		}
		PlayerPrefs.SetInt ("calf", calf);
		scriptHUD.LoadHUDDatas ();
		scriptHUD.MuscleUp(calfPlus);
	}
	public static void SetAbs(int absPlus){
		abs += absPlus;
		if (abs < 0) {
			abs = 0;
		}
		if (abs > 100) {
			abs = 100;
		}
		PlayerPrefs.SetInt ("abs", abs);
		scriptHUD.LoadHUDDatas ();
		scriptHUD.MuscleUp(absPlus);
	}
	public static void SetArm(int armPlus){
		arm += armPlus;
		if (arm < 0) {
			arm = 0;
		}
		if (arm > 100) {
			arm = 100;
		}
		PlayerPrefs.SetInt ("arm", arm);
		scriptHUD.LoadHUDDatas ();
		scriptHUD.MuscleUp(armPlus);
	}
	public static void SetUbody(int ubodyPlus){
		ubody += ubodyPlus;
		if (ubody < 0) {
			ubody = 0;
		}
		if (ubody > 100) {
			ubody = 100;
		}
		PlayerPrefs.SetInt ("ubody", ubody);
		scriptHUD.LoadHUDDatas ();
		scriptHUD.MuscleUp(ubodyPlus);
	}

	/// <summary>
	/// Replaces the item id outright but adds to the amount, with no upper limit and no HUD effect
	/// call. Example: amount 1 with delta -1 gives 0, so both cucc and cuccmennyi reset to 0.
	/// </summary>
	public static void SetCucc(int cuccmi, int cuccmennyiplus){
		cucc = cuccmi;
		cuccmennyi += cuccmennyiplus;
		if (cuccmennyi <= 0) {
			cucc = 0;
			cuccmennyi = 0;
		}
		PlayerPrefs.SetInt ("cucc", cucc);
		PlayerPrefs.SetInt ("cuccmennyi", cuccmennyi);
		scriptHUD.LoadHUDDatas ();
	}
}
