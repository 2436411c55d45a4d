/*
 * Shows a barbell whose plates depend on the stat chosen by scriptDatas.menu. Start sorts that
 * stat into one of six tiers and hides plates by setting their alpha to zero, leaving sulyzo_rud
 * untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class script_sulyzo : MonoBehaviour {
	
	public Image sulyzo_rud;
	public Image sulyzo_bal_kicsi;
	public Image sulyzo_bal_kozepes;
	public Image sulyzo_bal_nagy;
	
	public Image sulyzo_jobb_kicsi;
	public Image sulyzo_jobb_kozepes;
	public Image sulyzo_jobb_nagy;

	void Start () {

		// A menu value outside 1 to 5 leaves tmp at 0, which lands in tier 1.
		int tmp = 0;
		switch (scriptDatas.menu) {
		case 1:tmp=scriptDatas.abs;break;
		case 2:tmp=scriptDatas.arm;break;
		case 3:tmp=scriptDatas.calf;break;
		case 4:tmp=scriptDatas.thigh;break;
		case 5:tmp=scriptDatas.ubody;break;
		}

		// Tiers are 20 wide up to 80, then 80 to 89 is tier 5 and 90 or more is tier 6; a stat of
		// 85 gives tier 5.
		if (tmp < 20) {
			tmp=1;
		} else if (tmp < 40) {
			tmp=2;
		} else if (tmp < 60) {
			tmp=3;
		} else if (tmp < 80) {
			tmp=4;
		} else if (tmp < 90) {
			tmp=5;
		} else if (tmp >= 90) {
			tmp=6;
		}

		// Plates left visible per tier, matching on both sides: 1 kicsi, 2 kozepes, 3 kicsi and
		// kozepes, 4 nagy, 5 kicsi and nagy, 6 all. The default branch hides every plate.
		switch (tmp) {
		case 1: 	sulyzo_bal_kozepes.color=new Color(1f,1f,1f,0);
					sulyzo_bal_nagy.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_kozepes.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_nagy.color=new Color(1f,1f,1f,0);
			break;
		case 2: 	sulyzo_bal_kicsi.color=new Color(1f,1f,1f,0);
					sulyzo_bal_nagy.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_kicsi.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_nagy.color=new Color(1f,1f,1f,0);
			break;
		case 3: 	sulyzo_bal_nagy.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_nagy.color=new Color(1f,1f,1f,0);
			break;
		case 4: 	sulyzo_bal_kicsi.color=new Color(1f,1f,1f,0);
					sulyzo_bal_kozepes.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_kicsi.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_kozepes.color=new Color(1f,1f,1f,0);
			break;
		case 5: 	sulyzo_bal_kozepes.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_kozepes.color=new Color(1f,1f,1f,0);
			break;
		case 6: 	break;
		default:	sulyzo_bal_kicsi.color=new Color(1f,1f,1f,0);
					sulyzo_bal_kozepes.color=new Color(1f,1f,1f,0);
					sulyzo_bal_nagy.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_kicsi.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_kozepes.color=new Color(1f,1f,1f,0);
					sulyzo_jobb_nagy.color=new Color(1f,1f,1f,0);
					break;
		}


	}
	
	void Update () {

	}
} //main class zaro
