using UnityEngine;

public class scriptTrain : MonoBehaviour
{

	void Start(){
		// The character grips the dumbbell in every training scene.
		script_karakter.loadKarakter (true);
	}
	/// <summary>
	/// One training raises the muscle of this scene (scriptDatas.menu) by 5, plus the held
	/// supplement's number while one is left, and costs energy and fat.
	/// </summary>
	public void train(){
		if (scriptDatas.energy < 10) {
			scriptHUD.showBubi ("YOU NEED MORE ENERGY! GO EAT SOMETHING!");
			return;
		}
		int plus = 5;
		if (scriptDatas.cuccmennyi > 0) {
			plus += scriptDatas.cucc;
			scriptDatas.SetCucc (scriptDatas.cucc, -1);
		}
		switch (scriptDatas.menu) {
		case 1: scriptDatas.SetAbs (plus); break;
		case 2: scriptDatas.SetArm (plus); break;
		case 3: scriptDatas.SetCalf (plus); break;
		case 4: scriptDatas.SetThigh (plus); break;
		case 5: scriptDatas.SetUbody (plus); break;
		}
		scriptDatas.SetEnergy (-10);
		scriptDatas.SetFat (-5);
		scriptDatas.trainings++;
		script_karakter.loadKarakter (true);
	}
}
