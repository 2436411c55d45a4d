/*
 * Draws the status bars and labels from the shared scriptDatas values, plays a grow-and-fade
 * animation on the muscle, energy and fat change labels, and shows or hides a message bubble.
 * Start copies the references set on the instance into static fields, so other scripts such as
 * scriptMain and scriptSupplement can call the static methods without holding a reference. Those
 * calls need Start to have run first in the loaded scene. MuscleUp, EnergyUp and FatUp only set
 * text and a flag, and Update then drives each animation frame by frame until it finishes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class scriptHUD : MonoBehaviour {

    /// <summary>
    /// Static copy of imgLevel_public, set in Start. Every image and text below follows the same
    /// pairing: a static field read by the static methods and a public field set in the Inspector.
    /// </summary>
    public static Image imgLevel;
    public Image imgLevel_public;

    public static Image imgEnergy;
    public Image imgEnergy_public;

    public static Image imgMuscle;
    public Image imgMuscle_public;

    public static Image imgFat;
    public Image imgFat_public;

    public static Text txtLevelPercent;
    public Text txtLevelPercent_public;

    public static Text txtEnergyPercent;
    public Text txtEnergyPercent_public;

    public static Text txtMusclePercent;
    public Text txtMusclePercent_public;

    public static Text txtFatPercent;
    public Text txtFatPercent_public;

    public static Text txtMuscle;
    public Text txtMuscle_public;

    public static Image imgcucc1;
    public Image imgcucc1_public;
    public static Image imgcucc2;
    public Image imgcucc2_public;
    public static Image imgcucc3;
    public Image imgcucc3_public;
    public static Image imgcucc4;
    public Image imgcucc4_public;

    public static Text txtCuccMennyi;
    public Text txtCuccMennyi_public;

    public static Text txtMusclePlus;
    public Text txtMusclePlus_public;

    public static Text txtEnergyPlus;
    public Text txtEnergyPlus_public;

    public static Text txtFatPlus;
    public Text txtFatPlus_public;

    public static Button btnBubi;
    public Button btnBubi_public;

    public static Text txtBubi;
    public Text txtBubi_public;

    /// <summary>
    /// Set by MuscleUp, EnergyUp and FatUp, and cleared by Update when the matching animation
    /// reaches 100.
    /// </summary>
    private static bool muscle_up = false;
    private static bool energy_up = false;
    private static bool fat_up = false;

    /// <summary>
    /// Animation progress from 0 to about 100. It rises by 1.5 each frame while the matching flag
    /// is set and goes back to 0 when the animation ends.
    /// </summary>
    private static float muscle_plus = 0;
    private static float energy_plus = 0;
    private static float fat_plus = 0;

    /// <summary>
    /// Pixels of label width and height added per unit of progress, so at progress 100 a change
    /// label is 600 by 200.
    /// </summary>
    private static int width = 6;
    private static int height = 2;



    // Use this for initialization
    void Start()
    {
        // These copies must happen before any static method runs, or the static fields are still
        // null when it reads them.
        imgLevel = imgLevel_public;
        imgEnergy = imgEnergy_public;
        imgMuscle = imgMuscle_public;
        imgFat = imgFat_public;

        txtLevelPercent = txtLevelPercent_public;
        txtEnergyPercent = txtEnergyPercent_public;
        txtMusclePercent = txtMusclePercent_public;
        txtFatPercent = txtFatPercent_public;

        txtMuscle = txtMuscle_public;

        imgcucc1 = imgcucc1_public;
        imgcucc2 = imgcucc2_public;
        imgcucc3 = imgcucc3_public;
        imgcucc4 = imgcucc4_public;

        txtCuccMennyi = txtCuccMennyi_public;

        txtMusclePlus = txtMusclePlus_public;
        txtEnergyPlus = txtEnergyPlus_public;
        txtFatPlus = txtFatPlus_public;

        btnBubi = btnBubi_public;
        txtBubi = txtBubi_public;
        // The bubble is moved off-screen first, then the bars are filled from the current data.
        hideBubi();
        LoadHUDDatas();
    }


    /// <summary>
    /// Rebuilds every bar and label from scriptDatas and can be called whenever those values
    /// change. Bar widths use 3.1 pixels per percent at a fixed height of 30, so 100% is 310 pixels
    /// wide.
    /// </summary>
    public static void LoadHUDDatas()
    {
        //ENERGIA
        imgEnergy.rectTransform.sizeDelta = new Vector2 (3.1f*scriptDatas.energy, 30);

        //Fat
        imgFat.rectTransform.sizeDelta = new Vector2(3.1f * scriptDatas.fat, 30);

        //Level
        int lvlcalc = (scriptDatas.thigh + scriptDatas.calf + scriptDatas.abs + scriptDatas.arm + scriptDatas.ubody);
        // Level comes from the sum of the five muscle values in bands of 100, and lvlcalc becomes
        // the progress within the band. Example: a sum of 250 falls in the 201 to 300 band, giving
        // level 3 and a remainder of 50, so the level bar is 155 wide. A sum of exactly 100 stays
        // at level 1 with a full 310 bar.
        int level = 1;
        if (lvlcalc <= 100) {
        
        }else if(lvlcalc <= 200) {
            level = 2;
            lvlcalc = lvlcalc - 100;
        }else if (lvlcalc <= 300)
        {
            level = 3;
            lvlcalc = lvlcalc - 200;
        }else if(lvlcalc <= 400)
        {
            level = 4;
            lvlcalc = lvlcalc - 300;
        }else if(lvlcalc <= 500)
        {
            level = 5;
            lvlcalc = lvlcalc - 400;
        }
        // The computed level is written back to scriptDatas, which scriptMain and scriptSupplement
        // read to lock scenes and items.
        scriptDatas.level = level;
        imgLevel.rectTransform.sizeDelta = new Vector2(3.1f*lvlcalc, 30);

        //Level percent
        txtLevelPercent.text = "LEVEL "+ level;

        //energy
        txtEnergyPercent.text = scriptDatas.energy + "%";

        //fat
        txtFatPercent.text = scriptDatas.fat + "%";


        //Muscle
        switch (scriptDatas.menu)
        {
            // Menu 0, set by scriptMain, and any unknown value show the average of the five
            // muscles. The bar uses float division while the text uses integer division, so a sum
            // of 7 gives a bar 4.34 wide but the text 1%.
            case 0:
                txtMuscle.text = "MUSCLE";
                imgMuscle.rectTransform.sizeDelta = new Vector2(3.1f * (scriptDatas.thigh + scriptDatas.calf + scriptDatas.abs + scriptDatas.arm + scriptDatas.ubody) / 5f, 30);
                txtMusclePercent.text = ((scriptDatas.thigh + scriptDatas.calf + scriptDatas.abs + scriptDatas.arm + scriptDatas.ubody) / 5) + "%";
                break;
            // Menu values 1 to 5 come from scriptSetScene and pick one muscle's own value for the
            // bar and the label.
            case 1:
                txtMuscle.text = "ABS";
                txtMusclePercent.text = scriptDatas.abs + "%";
                imgMuscle.rectTransform.sizeDelta = new Vector2(3.1f * scriptDatas.abs, 30);
                break;
            case 2:
                txtMuscle.text = "ARM";
                txtMusclePercent.text = scriptDatas.arm + "%";
                imgMuscle.rectTransform.sizeDelta = new Vector2(3.1f * scriptDatas.arm, 30);
                break;
            case 3:
                txtMuscle.text = "CALF";
                txtMusclePercent.text = scriptDatas.calf + "%";
                imgMuscle.rectTransform.sizeDelta = new Vector2(3.1f * scriptDatas.calf, 30);
                break;
            case 4:
                txtMuscle.text = "THIGH";
                txtMusclePercent.text = scriptDatas.thigh + "%";
                imgMuscle.rectTransform.sizeDelta = new Vector2(3.1f * scriptDatas.thigh, 30);
                break;
            case 5:
                txtMuscle.text = "U.BODY";
                txtMusclePercent.text = scriptDatas.ubody + "%";
                imgMuscle.rectTransform.sizeDelta = new Vector2(3.1f * scriptDatas.ubody, 30);
                break;
            default:
                txtMuscle.text = "MUSCLE";
                imgMuscle.rectTransform.sizeDelta = new Vector2(3.1f * (scriptDatas.thigh + scriptDatas.calf + scriptDatas.abs + scriptDatas.arm + scriptDatas.ubody) / 5f, 30);
                txtMusclePercent.text = ((scriptDatas.thigh + scriptDatas.calf + scriptDatas.abs + scriptDatas.arm + scriptDatas.ubody)/5) + "%";
                break;
        }

        //cucc
        // All four item icons are switched on first, so each case only has to turn off the others.
        // Values 1 to 4 leave exactly that icon showing, and 0 or any other value hides all four.
        imgcucc1.gameObject.active = true;
        imgcucc2.gameObject.active = true;
        imgcucc3.gameObject.active = true;
        imgcucc4.gameObject.active = true;
        switch (scriptDatas.cucc)
        {
            case 0:
                imgcucc1.gameObject.active = false;
                imgcucc2.gameObject.active = false;
                imgcucc3.gameObject.active = false;
                imgcucc4.gameObject.active = false;
                break;
            case 1:
                imgcucc2.gameObject.active = false;
                imgcucc3.gameObject.active = false;
                imgcucc4.gameObject.active = false;
                break;
            case 2:
                imgcucc1.gameObject.active = false;
                imgcucc3.gameObject.active = false;
                imgcucc4.gameObject.active = false;
                break;
            case 3:
                imgcucc1.gameObject.active = false;
                imgcucc2.gameObject.active = false;
                imgcucc4.gameObject.active = false;
                break;
            case 4:
                imgcucc1.gameObject.active = false;
                imgcucc2.gameObject.active = false;
                imgcucc3.gameObject.active = false;
                break;
            default:
                imgcucc1.gameObject.active = false;
                imgcucc2.gameObject.active = false;
                imgcucc3.gameObject.active = false;
                imgcucc4.gameObject.active = false;
                break;
        }

        //cucc mennyi
        if(scriptDatas.cuccmennyi > 0)
        {
            txtCuccMennyi.text = scriptDatas.cuccmennyi.ToString() + "X";
        }
        else
        {
            txtCuccMennyi.text = string.Empty;
        }
    }

    /// <summary>
    /// Sets the muscle change label and starts its animation in Update. Positive values get a
    /// leading plus sign, so 5 reads +5%, 0 reads 0% and -5 reads -5%. Calling it again while the
    /// animation runs changes the text but does not restart the progress.
    /// </summary>
    public static void MuscleUp(int plus)
    {
        if (plus > 0) {
            txtMusclePlus.text = "+" + plus+"%";
        }
        else
        {
            txtMusclePlus.text = plus.ToString()+"%";
        }
        muscle_up = true;
    }

    /// <summary>
    /// Same formatting and flag handling as MuscleUp, for the energy label.
    /// </summary>
    public static void EnergyUp(int plus)
    {
        if (plus > 0)
        {
            txtEnergyPlus.text = "+" + plus+"%";
        }
        else
        {
            txtEnergyPlus.text = plus.ToString() + "%";
        }
        energy_up = true;
    }

    /// <summary>
    /// Same formatting and flag handling as MuscleUp, for the fat label.
    /// </summary>
    public static void FatUp(int plus)
    {    
        if (plus > 0)
        {
            txtFatPlus.text = "+" + plus+"%";
        }
        else
        {
            txtFatPlus.text = plus.ToString() + "%";
        }
        fat_up = true;
    }

	// Update is called once per frame
	void Update () {

        // Progress rises per frame, not per second, so the animation lasts 67 frames at any frame
        // rate.
        float speed = 1.5f;

        if (muscle_up) { Debug.Log("1");
            // From 0, 66 steps reach 99, the next step reaches 100.5, and the frame after that
            // stops and resets. The label grows by width and height per unit of progress while its
            // alpha falls as 1 minus progress/100.
            if (muscle_plus < 100) {
                muscle_plus += speed;
                txtMusclePlus.rectTransform.sizeDelta = new Vector2(width * muscle_plus, height * muscle_plus);
                txtMusclePlus.color = new Color(0.047058824f, 0.6117647f, 0, 1-muscle_plus*0.01f);  
            }
            else { muscle_up = false; muscle_plus = 0; }      
        }

        // Energy and fat repeat the muscle animation with their own flag and progress, so all
        // three can run at once.
        if (energy_up)
        {
            Debug.Log("2");
            if (energy_plus < 100)  {
                energy_plus += speed;
                txtEnergyPlus.rectTransform.sizeDelta = new Vector2(width*energy_plus, height*energy_plus);
                txtEnergyPlus.color = new Color(0.047058824f, 0.6117647f, 0, 1-energy_plus*0.01f);
            }
             else { energy_up = false; energy_plus = 0; }
           
        }

        if (fat_up)
        {
            Debug.Log("2");
            if (fat_plus < 100) {
                fat_plus += speed;
                txtFatPlus.rectTransform.sizeDelta = new Vector2(width * fat_plus, height * fat_plus);
                txtFatPlus.color = new Color(0.047058824f, 0.6117647f, 0, 1 - fat_plus * 0.01f);
            }
            else { fat_up = false; fat_plus = 0; }
            
        }
    }
    /// <summary>
    /// Shows the message bubble by moving its button on-screen to a fixed local position and
    /// setting its text. It stays until hideBubi is called.
    /// </summary>
    public static void showBubi( string txt)
    {
        btnBubi.transform.localPosition = new Vector3(-109, -61,0);
        txtBubi.text = txt;
    }

    /// <summary>
    /// Hides the bubble by moving it far off-screen to the left rather than disabling it, and
    /// clears its text.
    /// </summary>
    public static void hideBubi()
    {
        btnBubi.transform.localPosition = new Vector3(-1000, 0, 0);    
        txtBubi.text = string.Empty; 
    }
}
