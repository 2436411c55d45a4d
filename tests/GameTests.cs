/*
 * xUnit tests that drive the game through the console player, one scene and command at a time. The
 * constructor resets the scripts' static data and deletes the saved PlayerPrefs file. Each test
 * then sets any stats it needs and calls Player.Load, whose Start calls read those statics. It
 * feeds command lines through Run exactly as Player.Main would, then asserts on the static data,
 * on the UI elements Load created, or on console text that Output captures by swapping
 * Console.Out. Script<T> finds the one instance of a script type in the loaded scene.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in static fields, as in the game, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts afresh, then loads scenes and sends commands through the player.</summary>
public class GameTests
{
	/// <summary>
	/// xUnit builds a new GameTests for every test, so this reset runs before each one; later tests
	/// would otherwise inherit earlier stats, prefs and quit state.
	/// </summary>
	public GameTests()
	{
		PlayerPrefs.DeleteAll();
		// ExitDialogMovesAndQuits sets this, and while it stays true Player's wait loop and
		// LoadPending stop doing anything.
		Application.quitting = false;
		scriptDatas.firststart = scriptDatas.fat = scriptDatas.thigh = scriptDatas.calf = scriptDatas.abs = scriptDatas.arm = scriptDatas.ubody = 0;
		scriptDatas.menu = scriptDatas.cucc = scriptDatas.cuccmennyi = scriptDatas.trainings = 0;
		scriptDatas.skincolor = scriptDatas.hair = scriptDatas.haircolor = scriptDatas.facial_hair = scriptDatas.facial_haircolor = scriptDatas.level = 1;
		scriptDatas.energy = 100;
	}

	/// <summary>
	/// Unlike Player.Main, there is no try/catch here, so a command that throws fails the test
	/// instead of printing "error:".
	/// </summary>
	static void Run(params string[] lines)
	{
		foreach (string line in lines) {
			Player.Command(line);
		}
	}

	static string Output(params string[] lines)
	{
		// Console.Out is restored in finally so that a throwing command cannot leave later tests
		// writing into this StringWriter.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			Run(lines);
		} finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}

	static T Script<T>()
	{
		// Single throws when the scene holds none or several scripts of type T, so a wrong scene
		// list in Player fails loudly.
		return Player.scripts.OfType<T>().Single();
	}

	[Fact]
	public void FreshStartOpensTheCreatorAfterTwentySeconds()
	{
		Player.Load("sceneSplash");
		// Each wait second runs 30 frames of 1/30 s; 19 s keeps the splash and 2 more make 21 s,
		// bracketing the twenty-second switch.
		Run("wait 19");
		Assert.Equal("sceneSplash", Player.scene);
		Run("wait 2");
		Assert.Equal("sceneKarakterCreator", Player.scene);
	}

	[Fact]
	public void SavedProgressIsFoundOnTheNextStart()
	{
		Player.Load("sceneKarakterCreator");
		Run("nextKarakter", "nextHair", "OK");
		Assert.Equal("sceneMain", Player.scene);
		Run("SetSeceneTrain3", "train", "SetSeceneEat", "eat6");
		// Zeroing the statics stands in for a new run, so the values asserted after loading the
		// splash can only have come back from PlayerPrefs.txt.
		scriptDatas.firststart = scriptDatas.skincolor = scriptDatas.hair = scriptDatas.calf = scriptDatas.fat = 0;
		scriptDatas.energy = 100;

		Player.Load("sceneSplash");
		Assert.Equal(new[] { 2, 2, 5, 20, 100 }, new[] { scriptDatas.skincolor, scriptDatas.hair, scriptDatas.calf, scriptDatas.fat, scriptDatas.energy });
		Run("MainMenu");
		Assert.Equal("sceneMain", Player.scene);
		Assert.Equal("hair2", script_karakter.hair_stat.sprite.name);
	}

	[Fact]
	public void CreatorCyclesBothWaysAndSavesOnOk()
	{
		Player.Load("sceneKarakterCreator");
		// Going back from character 1 wraps to 6, and the expected values show skin, hair colour
		// and facial hair colour moving together; nextKarakter then wraps 6 back to 1.
		Run("prevKarakter");
		Assert.Equal(new[] { 6, 6, 6 }, new[] { scriptDatas.skincolor, scriptDatas.haircolor, scriptDatas.facial_haircolor });
		Assert.Equal(script_karakter.loadSkinColor(6), script_karakter.head_stat.color);
		Assert.Equal("CHARACTER 6", Script<scriptKarakterCreator>().txt_karacter.text);
		Run("nextKarakter");
		Assert.Equal(1, scriptDatas.skincolor);

		Run("prevHair");
		Assert.Equal("hair2", script_karakter.hair_stat.sprite.name);
		Run("nextHair", "nextFacial_hair", "nextFacial_hair");
		Assert.Equal(new[] { 1, 1 }, new[] { scriptDatas.hair, scriptDatas.facial_hair });
		Run("prevFacial_hair");
		Assert.Equal("FACIAL HAIR 2", Script<scriptKarakterCreator>().txt_facial_hair.text);

		Run("OK");
		Assert.Equal("sceneMain", Player.scene);
		Assert.Equal(new[] { 1, 1, 2, 100 }, new[] { PlayerPrefs.GetInt("firststart"), PlayerPrefs.GetInt("skincolor"), PlayerPrefs.GetInt("facial_hair"), PlayerPrefs.GetInt("energy") });
	}

	[Fact]
	public void CharacterIsDrawnFromTheStats()
	{
		// Stats are set before Load because the character is drawn in Start; nothing else runs
		// before the assertions.
		scriptDatas.arm = 100;
		scriptDatas.calf = 50;
		scriptDatas.hair = 3;
		scriptDatas.haircolor = 4;
		Player.Load("sceneMain");
		Assert.Equal(111, script_karakter.arm_upper_right_szeles_stat.rectTransform.sizeDelta.x);
		Assert.Equal(0.2f, script_karakter.arm_upper_right_tonus_stat.color.a);
		Assert.Equal(34.5f, script_karakter.leg_lower_right_szeles_stat.rectTransform.sizeDelta.x);
		Assert.Equal(35.5f, script_karakter.leg_lower_left_tonus_stat.rectTransform.sizeDelta.x);
		Assert.Equal(0.1f, script_karakter.leg_lower_left_tonus_stat.color.a);
		Assert.Equal("hair3", script_karakter.hair_stat.sprite.name);
		Assert.Equal(script_karakter.loadHairColor(4), script_karakter.hair_stat.color);
		Assert.Null(script_karakter.kezfej_left_stat.sprite);
	}

	[Fact]
	public void MainScreenLocksShopsBelowLevelTwo()
	{
		Player.Load("sceneMain");
		scriptMain main = Script<scriptMain>();
		// Resources.Load answers null unless Resources/NAME.png lies beside the test binary, so
		// these name checks need the lock images there.
		Assert.Equal("button_barber_lck", main.btn_barber.image.sprite.name);
		Assert.Equal("button_suppliement_lck", main.btn_suppliement.image.sprite.name);
		Assert.Equal(0, main.img_kocsi1.color.a);
		Run("setSceneBarber");
		Assert.Equal("YOU NEED TO REACH LEVEL 2 TO GO BARBER SHOP!", scriptHUD.txtBubi.text);
		// HideBubi comes first so the text checked next is the supplement message and not the
		// leftover barber one.
		Run("HideBubi", "setSceneSupplie");
		Assert.Equal("YOU NEED TO REACH LEVEL 2 TO GO NUTRITION SHOP!", scriptHUD.txtBubi.text);
		Assert.Equal("sceneMain", Player.scene);
	}

	[Fact]
	public void MainScreenOpensShopsFromLevelTwo()
	{
		// Set before Load so that Start already sees the higher muscle stats that the test's name
		// ties to level two.
		scriptDatas.arm = 100;
		scriptDatas.abs = 50;
		Player.Load("sceneMain");
		Assert.Null(Script<scriptMain>().btn_barber.image.sprite);
		Assert.Equal(1, Script<scriptMain>().img_kocsi1.color.a);
		Run("setSceneBarber");
		Assert.Equal("sceneBarber", Player.scene);
		Player.Load("sceneMain");
		Run("setSceneSupplie");
		Assert.Equal("sceneSupplement", Player.scene);
	}

	[Fact]
	public void ExitDialogMovesAndQuits()
	{
		Player.Load("sceneMain");
		Transform exit = Script<scriptMain>().img_exit.transform;
		Assert.Equal(-1500, exit.localPosition.x);
		Assert.Contains("smart wall", Output("showExit"));
		Assert.Equal(0, exit.localPosition.x);
		Run("ExitNO");
		Assert.Equal(1500, exit.localPosition.x);
		Run("ExitYES");
		Assert.True(Application.quitting);
	}

	[Fact]
	public void NavigationSetsTheMenuForEachTraining()
	{
		Player.Load("sceneMain");
		// Each SetSeceneTrainN is sent from the training scene reached before it, and must still
		// load sceneTrainN and set menu to N.
		for (int i = 1; i <= 5; i++) {
			Run("SetSeceneTrain" + i);
			Assert.Equal("sceneTrain" + i, Player.scene);
			Assert.Equal(i, scriptDatas.menu);
		}
		Run("SetSeceneEat");
		Assert.Equal("sceneEat", Player.scene);
		Run("SetSeceneMain");
		Assert.Equal("sceneMain", Player.scene);
		Assert.Equal(0, scriptDatas.menu);
	}

	[Fact]
	public void HudShowsLevelMuscleAndSupplement()
	{
		scriptDatas.arm = scriptDatas.abs = scriptDatas.calf = scriptDatas.thigh = 50;
		scriptDatas.ubody = 50;
		scriptDatas.menu = 2;
		scriptDatas.cucc = 2;
		scriptDatas.cuccmennyi = 2;
		Player.Load("sceneTrain2");
		Assert.Equal("LEVEL 3", scriptHUD.txtLevelPercent.text);
		Assert.Equal(155, scriptHUD.imgLevel.rectTransform.sizeDelta.x);
		Assert.Equal(3, scriptDatas.level);
		Assert.Equal("ARM", scriptHUD.txtMuscle.text);
		Assert.Equal("50%", scriptHUD.txtMusclePercent.text);
		// Only the image for supplement 2 (cucc = 2) is active; the counter shows cuccmennyi as
		// "2X".
		Assert.Equal(new[] { false, true, false, false }, new[] { scriptHUD.imgcucc1, scriptHUD.imgcucc2, scriptHUD.imgcucc3, scriptHUD.imgcucc4 }.Select(i => i.gameObject.active));
		Assert.Equal("2X", scriptHUD.txtCuccMennyi.text);
	}

	[Fact]
	public void EatingClampsSavesAndFadesThePopUp()
	{
		scriptDatas.energy = 90;
		Player.Load("sceneEat");
		// Energy 90 plus eat1's 30 would be 120 and is held at 100, yet the pop-up still shows the
		// full +30%.
		Run("eat1");
		Assert.Equal(new[] { 100, 25, 100 }, new[] { scriptDatas.energy, scriptDatas.fat, PlayerPrefs.GetInt("energy") });
		Assert.Equal("100%", scriptHUD.txtEnergyPercent.text);
		Assert.Equal("+30%", scriptHUD.txtEnergyPlus.text);
		// 0.1 s is 3 frames, mid-fade; 3 s more is 90 frames, after which the alpha has reached
		// zero.
		Run("wait 0.1");
		Assert.InRange(scriptHUD.txtEnergyPlus.color.a, 0.01f, 0.99f);
		Assert.True(scriptHUD.txtEnergyPlus.rectTransform.sizeDelta.x > 0);
		Run("wait 3");
		Assert.True(scriptHUD.txtEnergyPlus.color.a <= 0);
	}

	[Fact]
	public void TrainingRaisesTheSceneMuscle()
	{
		Player.Load("sceneMain");
		Run("SetSeceneTrain2", "train");
		// With menu 2 the arm gets the base 5; energy drops 100 to 90; fat asked to drop by 5 from
		// 0 stays at 0.
		Assert.Equal(new[] { 5, 90, 0, 1 }, new[] { scriptDatas.arm, scriptDatas.energy, scriptDatas.fat, scriptDatas.trainings });
		Assert.Equal("5%", scriptHUD.txtMusclePercent.text);
		Assert.Equal("+5%", scriptHUD.txtMusclePlus.text);
		Assert.Equal("kezfej_fog", script_karakter.kezfej_right_stat.sprite.name);
	}

	[Fact]
	public void TrainingUsesUpASupplementAndNeedsEnergy()
	{
		scriptDatas.menu = 3;
		scriptDatas.cucc = 2;
		scriptDatas.cuccmennyi = 1;
		Player.Load("sceneTrain3");
		Run("train");
		// Calf gets 5 plus supplement number 2, so 7; the single dose is used up and both
		// supplement fields end at 0.
		Assert.Equal(new[] { 7, 0, 0 }, new[] { scriptDatas.calf, scriptDatas.cucc, scriptDatas.cuccmennyi });

		scriptDatas.energy = 9;
		// Energy 9 is under the 10 that train needs, so it returns before changing calf, energy or
		// trainings.
		Run("train");
		Assert.Equal("YOU NEED MORE ENERGY! GO EAT SOMETHING!", scriptHUD.txtBubi.text);
		Assert.Equal(new[] { 7, 9, 1 }, new[] { scriptDatas.calf, scriptDatas.energy, scriptDatas.trainings });
	}

	[Theory]
	[InlineData(10, true, false, false)]
	[InlineData(30, false, true, false)]
	[InlineData(50, true, true, false)]
	[InlineData(70, false, false, true)]
	[InlineData(85, true, false, true)]
	[InlineData(95, true, true, true)]
	public void DumbbellShowsThePlatesOfTheBand(int stat, bool small, bool medium, bool large)
	{
		// menu 5 makes the dumbbell follow ubody; each row gives the stat and which plate sizes
		// should be fully opaque on both sides.
		scriptDatas.menu = 5;
		scriptDatas.ubody = stat;
		Player.Load("sceneTrain5");
		script_sulyzo sulyzo = Script<script_sulyzo>();
		Assert.Equal(new[] { small, medium, large, small, medium, large },
			new[] { sulyzo.sulyzo_bal_kicsi, sulyzo.sulyzo_bal_kozepes, sulyzo.sulyzo_bal_nagy, sulyzo.sulyzo_jobb_kicsi, sulyzo.sulyzo_jobb_kozepes, sulyzo.sulyzo_jobb_nagy }.Select(i => i.color.a == 1));
	}

	[Fact]
	public void ShopSellsForFiveTrainingsBehindLevelGates()
	{
		scriptDatas.trainings = 5;
		Player.Load("sceneSupplement");
		Run("cucc2");
		Assert.Equal("YOU NEED TO REACH LEVEL 3!", scriptHUD.txtBubi.text);
		Assert.Equal("btn2_lck", Script<scriptSupplement>().btn_2.image.sprite.name);
		Assert.Null(Script<scriptSupplement>().btn_1.image.sprite);
		Run("cucc1");
		// Buying supplement 1 gives 3 doses and spends the 5 trainings, so the second cucc1 is
		// refused for lack of trainings.
		Assert.Equal(new[] { 1, 3, 0 }, new[] { scriptDatas.cucc, scriptDatas.cuccmennyi, scriptDatas.trainings });
		Assert.Equal("3X", scriptHUD.txtCuccMennyi.text);
		Assert.Equal("btn1_lck", Script<scriptSupplement>().btn_1.image.sprite.name);
		Run("cucc1");
		Assert.Equal("YOU NEED 5 TRAINING!", scriptHUD.txtBubi.text);
		Run("Exit");
		Assert.Equal("sceneMain", Player.scene);
	}

	[Fact]
	public void BarberCyclesStylesAndColoursAndCancels()
	{
		// Hair style 6 steps forward to 1 and back to 6, so the styles wrap at both ends.
		scriptDatas.hair = 6;
		Player.Load("sceneBarber");
		Image preview = Script<script_barber>().haj_szakall;
		Run("next");
		Assert.Equal("hair1", preview.sprite.name);
		Run("prev");
		Assert.Equal("hair6", script_karakter.hair_stat.sprite.name);
		Run("setSzakall", "prev");
		Assert.Equal("facial_hair9", preview.sprite.name);
		Run("next", "selectColor 3");
		Assert.Equal(new[] { 1, 3 }, new[] { scriptDatas.facial_hair, scriptDatas.facial_haircolor });
		Assert.Equal(script_karakter.loadHairColor(3), preview.color);
		// saveBarber keeps facial hair 1 in colour 3; the later style and colour changes are then
		// undone by cancelBarber.
		Run("saveBarber", "next", "setHaj", "selectColor 5", "cancelBarber");
		Assert.Equal(new[] { 6, 1, 1, 3 }, new[] { scriptDatas.hair, scriptDatas.haircolor, scriptDatas.facial_hair, scriptDatas.facial_haircolor });
	}

	[Fact]
	public void AdsAnswerByNameAndTheBridgeStaysOffIPhone()
	{
		Player.Load("sceneSplash");
		// "gui LABEL" sets GUI.pressed for one OnGUI pass, so only the GUI.Button whose text
		// equals that label answers true.
		Assert.Equal("AdLoaded unityPublisher Call back called:ready" + Environment.NewLine, Output("AdLoaded x", "onAdCached ready"));
		string[] buttons = { "Set Config", "config YOUR_APP_ID", "Banner Top", "banner top ad", "Smart Wall", "smart wall ad", "Show Cached smartwall", "cached smart wall ad", "start 360", "banner 360 ad" };
		for (int i = 0; i < buttons.Length; i += 2) {
			Assert.Equal("AirScript: " + buttons[i + 1] + Environment.NewLine, Output("gui " + buttons[i]));
		}
	}
}
