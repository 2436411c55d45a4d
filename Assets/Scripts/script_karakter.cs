/*
 * Dresses a 2D character made of UI Image layers from the values held in scriptDatas. Start copies
 * each Image assigned in the inspector into a matching static field and then calls loadKarakter.
 * loadKarakter tints the skin layers through loadSkinColor, widens the szeles and tonus layers as
 * the matching stat grows, and makes each tonus overlay more opaque as that stat rises. It also
 * loads the hair and facial hair sprites through imageChange, tinted by loadHairColor. Because
 * loadKarakter and its helpers are static, other code can redraw the character without a reference
 * to this component, but only after some instance's Start has filled the static fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class script_karakter : MonoBehaviour {

   
	/// <summary>
	/// Inspector references; loadKarakter never reads these directly, only their static _stat twins
	/// declared alongside them.
	/// </summary>
	public Image arm_upper_right;  
	public Image arm_upper_right_szeles; 
	public Image arm_upper_right_tonus; 
	public static Image arm_upper_right_stat;
	public static Image arm_upper_right_szeles_stat;
	public static Image arm_upper_right_tonus_stat;

	public Image arm_lower_right;  
	public Image arm_lower_right_szeles; 
	public Image arm_lower_right_tonus; 
	public static Image arm_lower_right_stat;
	public static Image arm_lower_right_szeles_stat;
	public static Image arm_lower_right_tonus_stat;

	public Image arm_upper_left;  
	public Image arm_upper_left_szeles; 
	public Image arm_upper_left_tonus;   
	public static Image arm_upper_left_stat;
	public static Image arm_upper_left_szeles_stat;
	public static Image arm_upper_left_tonus_stat;

	public Image arm_lower_left;  
	public Image arm_lower_left_szeles; 
	public Image arm_lower_left_tonus; 
	public static Image arm_lower_left_stat;
	public static Image arm_lower_left_szeles_stat;
	public static Image arm_lower_left_tonus_stat;

	public Image hat;  
	public Image hat_tonus; 
	public static Image hat_stat;
	public static Image hat_tonus_stat;

	public Image has; 
	public Image has_tonus; 
	public static Image has_stat;
	public static Image has_tonus_stat;

	public Image nyak;  
	public Image nyak_szeles;
	public Image nyak_tonus; 
	public static Image nyak_stat;
	public static Image nyak_szeles_stat;
	public static Image nyak_tonus_stat;

	public Image mell;  
	public Image mell_szeles; 
	public Image mell_bimbo; 
	public Image mell_tonus; 
	public static Image mell_stat;
	public static Image mell_szeles_stat;
	public static Image mell_bimbo_stat;
	public static Image mell_tonus_stat;

	public Image leg_upper_right;  
	public Image leg_upper_right_szeles;
	public Image leg_upper_right_tonus; 
	public static Image leg_upper_right_stat;
	public static Image leg_upper_right_szeles_stat;
	public static Image leg_upper_right_tonus_stat;

	public Image leg_lower_right;  
	public Image leg_lower_right_szeles; 
	public Image leg_lower_right_tonus; 
	public static Image leg_lower_right_stat;
	public static Image leg_lower_right_szeles_stat;
	public static Image leg_lower_right_tonus_stat;

	public Image leg_upper_left;  
	public Image leg_upper_left_szeles; 
	public Image leg_upper_left_tonus; 
	public static Image leg_upper_left_stat;
	public static Image leg_upper_left_szeles_stat;
	public static Image leg_upper_left_tonus_stat;

	public Image leg_lower_left;  
	public Image leg_lower_left_szeles; 
	public Image leg_lower_left_tonus; 
	public static Image leg_lower_left_stat;
	public static Image leg_lower_left_szeles_stat;
	public static Image leg_lower_left_tonus_stat;

	public Image hair; 
	public static Image hair_stat;
	public Image facial_hair; 
	public static Image facial_hair_stat;
	public Image head;
	public static Image head_stat;

	public Image labfej_left;  
	public static Image labfej_left_stat;

	public Image labfej_right;  
	public static Image labfej_right_stat;

	public Image kezfej_left;  
	public static Image kezfej_left_stat;

	public Image kezfej_right;  
	public static Image kezfej_right_stat;

	static GameObject target;

	/// <summary>
	/// Scale from a stat to the alpha of its tonus overlay: a stat of 100 gives 100 * 0.002 = 0.2
	/// and a stat of 0 gives a fully transparent overlay.
	/// </summary>
	static float alpha = 0.002f;

		/// <summary>
		/// The statics must be filled before loadKarakter runs, because it reads only the static
		/// fields. An empty inspector slot becomes a NullReferenceException when loadKarakter first
		/// uses it. If several instances exist, whichever Start runs last decides what the statics
		/// point to.
		/// </summary>
		void Start () { 
			//soursosok vissza
			arm_upper_right_stat=arm_upper_right;
			arm_upper_right_szeles_stat = arm_upper_right_szeles;
			arm_upper_right_tonus_stat=arm_upper_right_tonus;
			arm_lower_right_stat=arm_lower_right;
			arm_lower_right_szeles_stat=arm_lower_right_szeles;
			arm_lower_right_tonus_stat=arm_lower_right_tonus;

			arm_upper_left_stat=arm_upper_left;
			arm_upper_left_szeles_stat=arm_upper_left_szeles;
			arm_upper_left_tonus_stat=arm_upper_left_tonus;
			arm_lower_left_stat=arm_lower_left;
			arm_lower_left_szeles_stat=arm_lower_left_szeles;
			arm_lower_left_tonus_stat=arm_lower_left_tonus;

			hat_stat=hat;
			hat_tonus_stat=hat_tonus;

			has_stat=has;
			has_tonus_stat=has_tonus;

			nyak_stat=nyak;
			nyak_szeles_stat=nyak_szeles;
			nyak_tonus_stat=nyak_tonus;

			mell_stat=mell;
			mell_szeles_stat=mell_szeles;
			mell_bimbo_stat=mell_bimbo;
			mell_tonus_stat=mell_tonus;

			leg_upper_right_stat=leg_upper_right;
			leg_upper_right_szeles_stat=leg_upper_right_szeles;
			leg_upper_right_tonus_stat=leg_upper_right_tonus;
			leg_lower_right_stat=leg_lower_right;
			leg_lower_right_szeles_stat=leg_lower_right_szeles;
			leg_lower_right_tonus_stat=leg_lower_right_tonus;

			leg_upper_left_stat=leg_upper_left;
			leg_upper_left_szeles_stat=leg_upper_left_szeles;
			leg_upper_left_tonus_stat=leg_upper_left_tonus;
			leg_lower_left_stat=leg_lower_left;
			leg_lower_left_szeles_stat=leg_lower_left_szeles;
			leg_lower_left_tonus_stat=leg_lower_left_tonus;

			head_stat=head;
			hair_stat=hair;
			facial_hair_stat=facial_hair;

			labfej_left_stat=labfej_left;
			labfej_right_stat=labfej_right;
			kezfej_left_stat=kezfej_left;
			kezfej_right_stat=kezfej_right;

			loadKarakter (false);
		}
		
		/// <summary>
		/// Redraws every body part from the current scriptDatas values and requires Start to have
		/// run first. With fog true it also swaps both kezfej sprites. With fog false those sprites
		/// are not reset, so a kezfej_fog sprite loaded by an earlier true call stays.
		/// </summary>
		public static void loadKarakter(bool fog) {
			
		//SulySzel	
			arm_upper_right_stat.color = loadSkinColor (scriptDatas.skincolor);
			// Width grows linearly with arm while the height stays fixed: arm 50 gives 20 +
			// 91*50*0.01 = 65.5. The tonus layer gets the same size so it stays aligned over the
			// szeles layer.
			arm_upper_right_szeles_stat.rectTransform.sizeDelta=new Vector2 (20 + (91*scriptDatas.arm)*0.01f, 172);
			arm_upper_right_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);
		//SulyTon	
			arm_upper_right_tonus_stat.rectTransform.sizeDelta=new Vector2 (20 + (91*scriptDatas.arm)*0.01f, 172); 
			// The tonus overlay stays white and only its alpha follows arm: arm 50 gives 50 *
			// 0.002 = 0.1.
			arm_upper_right_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.arm * alpha)); 
				

			arm_lower_right_stat.color = loadSkinColor (scriptDatas.skincolor);
			arm_lower_right_szeles_stat.rectTransform.sizeDelta=new Vector2 (15 + (59*scriptDatas.arm)*0.01f, 137);
			arm_lower_right_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);

			arm_lower_right_tonus_stat.rectTransform.sizeDelta=new Vector2 (15 + (59*scriptDatas.arm)*0.01f, 137); 
			arm_lower_right_tonus_stat.color=new Color(1,1,1,(scriptDatas.arm * alpha));

			arm_upper_left_stat.color = loadSkinColor (scriptDatas.skincolor);
			// The left upper arm has its own base width and height (25, 152) rather than the right
			// side's (20, 172), so each limb's numbers have to be changed separately.
			arm_upper_left_szeles_stat.rectTransform.sizeDelta=new Vector2 (25 + (91*scriptDatas.arm)*0.01f, 152);
			arm_upper_left_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);

			arm_upper_left_tonus_stat.rectTransform.sizeDelta=new Vector2 (25 + (91*scriptDatas.arm)*0.01f, 152); 
			arm_upper_left_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.arm * alpha)); 



			arm_lower_left_stat.color = loadSkinColor (scriptDatas.skincolor);
			arm_lower_left_szeles_stat.rectTransform.sizeDelta=new Vector2 (15 + (66*scriptDatas.arm)*0.01f, 131);
			arm_lower_left_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);

			arm_lower_left_tonus_stat.rectTransform.sizeDelta=new Vector2 (15 + (66*scriptDatas.arm)*0.01f, 131); 
			arm_lower_left_tonus_stat.color=new Color(1,1,1,(scriptDatas.arm * alpha));



			// hat and its tonus layer scale with ubody, not arm; the base width of 84 gains 0.73
			// per ubody point.
			hat_stat.rectTransform.sizeDelta=new Vector2 (84 + (73*scriptDatas.ubody)*0.01f, 176);
			hat_stat.color = loadSkinColor (scriptDatas.skincolor);
			hat_tonus_stat.rectTransform.sizeDelta=new Vector2 (84 + (73*scriptDatas.ubody)*0.01f, 176);
			hat_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.ubody * alpha));

			// has keeps its editor size; only its tint and its tonus alpha (driven by abs) change.
			has_stat.color = loadSkinColor (scriptDatas.skincolor);
			has_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.abs * alpha)); 


			nyak_stat.color = loadSkinColor (scriptDatas.skincolor);
			// nyak grows in height instead of width: ubody 40 gives 65 + 25*40*0.01 = 75.
			nyak_szeles_stat.rectTransform.sizeDelta=new Vector2 (147, 65 + (25 * scriptDatas.ubody)*0.01f);
			nyak_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);
			nyak_tonus_stat.rectTransform.sizeDelta=new Vector2 (147, 65 + (25 * scriptDatas.ubody)*0.01f);
			nyak_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.ubody * alpha));


			mell_stat.color = loadSkinColor (scriptDatas.skincolor);
			mell_szeles_stat.rectTransform.sizeDelta=new Vector2 (103 + (82 * scriptDatas.ubody)*0.01f, 106);
			mell_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);
			// mell_bimbo is only resized to match mell_szeles; its color is not set here.
			mell_bimbo_stat.rectTransform.sizeDelta=new Vector2 (103 + (82 * scriptDatas.ubody)*0.01f, 106);
			mell_tonus_stat.rectTransform.sizeDelta=new Vector2 (103 + (82 * scriptDatas.ubody)*0.01f, 106);
			mell_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.ubody * alpha)); 


			leg_upper_right_stat.color = loadSkinColor (scriptDatas.skincolor);
			// Upper legs follow thigh and lower legs follow calf, and each side has its own base
			// and factor.
			leg_upper_right_szeles_stat.rectTransform.sizeDelta=new Vector2 (42+ (67*scriptDatas.thigh)*0.01f, 210);
			leg_upper_right_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);

			leg_upper_right_tonus_stat.rectTransform.sizeDelta=new Vector2 (42+ (67*scriptDatas.thigh)*0.01f, 210); 
			leg_upper_right_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.thigh * alpha)); 


			leg_lower_right_stat.color = loadSkinColor (scriptDatas.skincolor);
			leg_lower_right_szeles_stat.rectTransform.sizeDelta=new Vector2 (20 + (29*scriptDatas.calf)*0.01f, 124);
			leg_lower_right_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);

			leg_lower_right_tonus_stat.rectTransform.sizeDelta=new Vector2 (20 + (29*scriptDatas.calf)*0.01f, 124); 
			leg_lower_right_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.calf * alpha)); 


			leg_upper_left_stat.color = loadSkinColor (scriptDatas.skincolor);
			leg_upper_left_szeles_stat.rectTransform.sizeDelta=new Vector2 (31 + (71 * scriptDatas.thigh)*0.01f, 214);
			leg_upper_left_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);

			leg_upper_left_tonus_stat.rectTransform.sizeDelta=new Vector2 (31 + (71 * scriptDatas.thigh)*0.01f, 214); 
			leg_upper_left_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.thigh * alpha)); 


			leg_lower_left_stat.color = loadSkinColor (scriptDatas.skincolor);
			leg_lower_left_szeles_stat.rectTransform.sizeDelta=new Vector2 (22 + (27*scriptDatas.calf)*0.01f, 123);
			leg_lower_left_szeles_stat.color = loadSkinColor (scriptDatas.skincolor);

			leg_lower_left_tonus_stat.rectTransform.sizeDelta=new Vector2 (22 + (27*scriptDatas.calf)*0.01f, 123); 
			leg_lower_left_tonus_stat.color=new Color(1.0f,1.0f,1.0f,(scriptDatas.calf * alpha)); 


			// The head gets only the skin tint; its sprite is not changed here.
			head_stat.color = loadSkinColor (scriptDatas.skincolor);


			// The sprite path ends with the stored number: facial_hair 3 loads
			// gfx/karakter/head/facial_hairs/facial_hair3 from a Resources folder, tinted by
			// loadHairColor.
			imageChange(facial_hair_stat, "gfx/karakter/head/facial_hairs/facial_hair"+scriptDatas.facial_hair, loadHairColor(scriptDatas.facial_haircolor));
			imageChange(hair_stat, "gfx/karakter/head/hairs/hair"+scriptDatas.hair, loadHairColor(scriptDatas.haircolor));

			// Hands and feet get only the skin tint unless the fog branch below replaces the
			// kezfej sprites.
			labfej_left_stat.color = loadSkinColor (scriptDatas.skincolor);
			labfej_right_stat.color = loadSkinColor (scriptDatas.skincolor);
			kezfej_left_stat.color = loadSkinColor (scriptDatas.skincolor);
			kezfej_right_stat.color = loadSkinColor (scriptDatas.skincolor);

			// The same sprite is loaded for both hands, so the left and right kezfej share one
			// image when fog is set.
			if (fog) {
				kezfej_left_stat.sprite=Resources.Load<Sprite>("gfx/karakter/ubody/kezfej_fog");
				kezfej_right_stat.sprite=Resources.Load<Sprite>("gfx/karakter/ubody/kezfej_fog");
			}
		}
		

		/// <summary>
		/// Loads a sprite by its Resources path and then sets the tint. If no sprite exists at that
		/// path, Resources.Load returns null and the Image is left without a sprite.
		/// </summary>
		public static void imageChange (Image img, string newSprite, Color newColor) {
			img.sprite = Resources.Load<Sprite>(newSprite);
			img.color = newColor;
		}
		
		
		
		/// <summary>
		/// Maps skin index 1 to 6 to an opaque color, dividing each 0-255 channel by 255 into
		/// Unity's 0-1 range.
		/// </summary>
		public static Color loadSkinColor (int newSkinColor) {
			switch (newSkinColor) {
			case 1:
				return new Color (246.0f / 255.0f, 217.0f / 255.0f, 203.0f / 255.0f);
					  
			case 2:
				return new Color (239.0f / 255.0f, 192.0f / 255.0f, 164.0f / 255.0f);
					   
			case 3:
				return new Color (214.0f / 255.0f, 141.0f / 255.0f, 106.0f / 255.0f);
					 
			case 4:
				return new Color (237.0f / 255.0f, 184.0f / 255.0f, 134.0f / 255.0f);
					
			case 5:
				return new Color (201.0f / 255.0f, 133.0f / 255.0f, 86.0f / 255.0f);
					 
			case 6:
				return new Color (91.0f / 255.0f, 60.0f / 255.0f, 40.0f / 255.0f);
					   
			}
			// Any index outside 1 to 6, including 0 or a negative value, falls back to the same
			// color as case 2.
			return new Color (239.0f / 255.0f, 192.0f / 255.0f, 164.0f / 255.0f);
		}
		
		/// <summary>
		/// Hair index 1 to 5 picks a tint; 6 and every other value give all channels zero, with
		/// alpha 1.
		/// </summary>
		public static Color loadHairColor (int newHairColor) {
			switch (newHairColor) {
			case 1:
				return new Color (206.0f / 255.0f, 97.0f / 255.0f, 41.0f / 255.0f);
					  
			case 2:
				return new Color (123.0f / 255.0f, 82.0f / 255.0f, 51.0f / 255.0f);
					  
			case 3:
				return new Color (237.0f / 255.0f, 214.0f / 255.0f, 174.0f / 255.0f);
					  
			case 4:
				return new Color (87.0f / 255.0f, 62.0f / 255.0f, 31.0f / 255.0f);
					  
			case 5:
				return new Color (206.0f / 255.0f, 174.0f / 255.0f, 132.0f / 255.0f);
					   
			case 6:
				return new Color (0.0f / 255.0f, 0.0f / 255.0f, 0.0f / 255.0f);
					  
			default:
				return new Color (0.0f / 255.0f, 0.0f / 255.0f, 0.0f / 255.0f);
			}
		}

} //class zaro
