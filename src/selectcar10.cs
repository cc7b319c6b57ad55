/*
 * Runs a car-selection screen where the player pages through ten car slots. Each slot is shown by
 * one GameObject in carmodel and one in carmodel2, and painted through one renderer in CarRend and
 * one in CarRend2. The private index i holds the slot on screen. next and back move i by one and,
 * for that slot, swap the visible models, set the three stat sliders, show the price and lock
 * overlay when the slot's PlayerPrefs unlock key reads 0, and write the slot to
 * GameManager.instance.carsno. adbutton buys the slot on screen by taking its price from the coins
 * and setting its unlock key to 1. The color methods paint the slot and store a code from 1 to 4
 * under "color[n]", which Start reads back to repaint each car; coins are kept both in the field
 * coin and in the "coin" key.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;

public class selectcar10 : MonoBehaviour
{
	/// <summary>
	/// PlayerPrefs keys for the unlock flags, where 0 means locked and 1 means bought.
	/// CAR2_UNLOCKED belongs to slot 1 and so on up to CAR10_UNLOCKED for slot 9. Slot 0 has no
	/// key, and next, back and adbutton treat it as owned without a check.
	/// </summary>
	private const string CAR2_UNLOCKED = "CAR2_a";
	private const string CAR3_UNLOCKED = "CAR3_1";
	private const string CAR4_UNLOCKED = "CAR4_12";
	private const string CAR5_UNLOCKED = "CAR4_123";
	private const string CAR6_UNLOCKED = "CAR4_1234";
	private const string CAR7_UNLOCKED = "CAR4_12345";
	private const string CAR8_UNLOCKED = "CAR4_123456";
	private const string CAR9_UNLOCKED = "CAR4_3456";
	private const string CAR10_UNLOCKED = "CAR4_13456";
	/// <summary>
	/// PlayerPrefs key tested in Start: a reading of 0 (also what a missing key returns) runs
	/// PERMENANT_VAR, which writes 100 here so the first-run setup does not repeat.
	/// </summary>
	private const string ONCE = "ONCE";

	/// <summary>
	/// Message object shown when the stored coins fall short of a price; the needcoin coroutine
	/// hides it again after the given delay.
	/// </summary>
	public GameObject needcoins;
	/// <summary>
	/// Label showing the price of the locked slot on screen. next and back write it, and the value
	/// must match what adbutton charges for the same slot.
	/// </summary>
	public UnityEngine.UI.Text Price;
	/// <summary>
	/// Renderers indexed by slot 0 to 9. Start and every color method write CarRend[n] and
	/// CarRend2[n] together so both views of a car show the same color, so each array needs at
	/// least ten entries.
	/// </summary>
	public Renderer[] CarRend;
	public Renderer[] CarRend2;
	public int[] color;
	public GameObject lock_main;
	public GameObject select1;
	public GameObject next1;
	public GameObject back1;
	public GameObject adbutt;
	/// <summary>
	/// Models indexed by slot 0 to 9. After each branch of next or back, exactly one entry in each
	/// array is active: the one for i.
	/// </summary>
	public GameObject[] carmodel;
	public GameObject[] carmodel2;
	public GameObject camera;
	public UnityEngine.UI.Text coins;
	/// <summary>
	/// In-memory coin balance, loaded from the "coin" key in Start. Each method that changes it
	/// also saves it back to "coin", so the field and the key stay equal.
	/// </summary>
	private int coin;
	public static int b=0;
	/// <summary>
	/// Slot currently on screen, 0 to 9. next adds one and back subtracts one. The next1 and back1
	/// buttons are hidden at the two ends so the UI cannot push i past 9 or below 0.
	/// </summary>
	private int i;
	/// <summary>
	/// Set to 0 in Start and otherwise only incremented, each time next reaches slot 1; backxxx
	/// reads it.
	/// </summary>
	private int a;
	public GameObject unlockimg1;
	public GameObject adimage;
	/// <summary>
	/// Display-only stat bars for the slot on screen. next, back and Start write fixed values per
	/// slot.
	/// </summary>
	public UnityEngine.UI.Slider speed1;
	public UnityEngine.UI.Slider stering1;
	public UnityEngine.UI.Slider break1is;

	// Use this for initialization
	void Start ()
	{
		// Hides the ad banner while this screen is open.
		AdsManager.Instance.hideBanner ();
		PlayerPrefs.GetInt ("color[0]");
		PlayerPrefs.GetInt ("color[1]");
		PlayerPrefs.GetInt ("color[2]");
		PlayerPrefs.GetInt ("color[3]");
		PlayerPrefs.GetInt ("color[4]");
		PlayerPrefs.GetInt ("color[5]");
		PlayerPrefs.GetInt ("color[6]");
		PlayerPrefs.GetInt ("color[7]");
		PlayerPrefs.GetInt ("color[8]");
		PlayerPrefs.GetInt ("color[9]");



		// A missing "coin" key reads as 0, so a first run starts with an empty balance shown in
		// the label.
		coin = PlayerPrefs.GetInt("coin");
		coins.text = "" + coin;
		// Color codes match the color methods: 1 green (0,197,0), 2 red (212,0,0), 3 blue
		// (0,10,208), 4 yellow (225,181,0). Any other value leaves the material's own color in
		// place, including the 0 read after defaultcolor has deleted the key. For example,
		// "color[0]" = 2 paints CarRend[0] and CarRend2[0] red.
		if (PlayerPrefs.GetInt ("color[0]") == 1) {
			CarRend [0].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [0].material.color = new Color32(0, 197, 0, 255);

		} else if (PlayerPrefs.GetInt ("color[0]") == 2) {
			CarRend [0].material.color =  new Color32(212, 0, 0, 255);
			CarRend2 [0].material.color = new Color32(212, 0, 0, 255);
		
		} else if (PlayerPrefs.GetInt ("color[0]") == 3) {
			CarRend [0].material.color = new Color32(0, 10, 208, 255);
			CarRend2 [0].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[0]") == 4) {
			CarRend [0].material.color = new Color32(225, 181, 0, 255);
			CarRend2 [0].material.color = new Color32(225, 181, 0, 255);
		}
		// Same code-to-color chain for slot 1, with the same four codes and the same fallthrough
		// for any other value.
		if (PlayerPrefs.GetInt ("color[1]") == 1) {
			CarRend [1].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [1].material.color = new Color32(0, 197, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[1]") == 2) {
			CarRend [1].material.color =  new Color32(212, 0, 0, 255);
			CarRend2 [1].material.color = new Color32(212, 0, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[1]") == 3) {
			CarRend [1].material.color =  new Color32(0, 10, 208, 255);
			CarRend2 [1].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[1]") == 4) {
			CarRend [1].material.color =  new Color32(225, 181, 0, 255);
			CarRend2 [1].material.color = new Color32(225, 181, 0, 255);
		}
		if (PlayerPrefs.GetInt ("color[2]") == 1) {
			CarRend [2].material.color =  new Color32(0, 197, 0, 255);
			CarRend2 [2].material.color = new Color32(0, 197, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[2]") == 2) {
			CarRend [2].material.color =  new Color32(212, 0, 0, 255);
			CarRend2 [2].material.color = new Color32(212, 0, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[2]") == 3) {
			CarRend [2].material.color =  new Color32(0, 10, 208, 255);
			CarRend2 [2].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[2]") == 4) {
			CarRend [2].material.color =  new Color32(225, 181, 0, 255);
			CarRend2 [2].material.color = new Color32(225, 181, 0, 255);
		}
		if (PlayerPrefs.GetInt ("color[3]") == 1) {
			CarRend [3].material.color =  new Color32(0, 197, 0, 255);
			CarRend2 [3].material.color = new Color32(0, 197, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[3]") == 2) {
			CarRend [3].material.color =  new Color32(212, 0, 0, 255);
			CarRend2 [3].material.color = new Color32(212, 0, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[3]") == 3) {
			CarRend [3].material.color =  new Color32(0, 10, 208, 255);
			CarRend2 [3].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[3]") == 4) {
			CarRend [3].material.color =  new Color32(225, 181, 0, 255);
			CarRend2 [3].material.color = new Color32(225, 181, 0, 255);
		}
		// Slot 4 onward follow the identical pattern; each slot's key is read independently, so
		// one car's choice does not affect another.
		if (PlayerPrefs.GetInt ("color[4]") == 1) {
			CarRend [4].material.color =  new Color32(0, 197, 0, 255);
			CarRend2 [4].material.color = new Color32(0, 197, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[4]") == 2) {
			CarRend [4].material.color =  new Color32(212, 0, 0, 255);
			CarRend2 [4].material.color = new Color32(212, 0, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[4]") == 3) {
			CarRend [4].material.color =  new Color32(0, 10, 208, 255);
			CarRend2 [4].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[4]") == 4) {
			CarRend [4].material.color =  new Color32(225,181, 0, 255);
			CarRend2 [4].material.color = new Color32(225, 181, 0, 255);
		}
		if (PlayerPrefs.GetInt ("color[5]") == 1) {
			CarRend [5].material.color =  new Color32(0, 197, 0, 255);
			CarRend2 [5].material.color = new Color32(0, 197, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[5]") == 2) {
			CarRend [5].material.color =  new Color32(212, 0, 0, 255);
			CarRend2 [5].material.color = new Color32(212, 0, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[5]") == 3) {
			CarRend [5].material.color =  new Color32(0, 10,208, 255);
			CarRend2 [5].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[5]") == 4) {
			CarRend [5].material.color =  new Color32(225, 181, 0, 255);
			CarRend2 [5].material.color = new Color32(225, 181, 0, 255);
		}
		if (PlayerPrefs.GetInt ("color[6]") == 1) {
			CarRend [6].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [6].material.color = new Color32(0, 197, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[6]") == 2) {
			CarRend [6].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [6].material.color = new Color32(212, 0, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[6]") == 3) {
			CarRend [6].material.color =  new Color32(0, 10, 208, 255);
			CarRend2 [6].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[6]") == 4) {
			CarRend [6].material.color =  new Color32(225, 181, 0, 255);
			CarRend2 [6].material.color = new Color32(225, 181, 0, 255);
		}
		if (PlayerPrefs.GetInt ("color[7]") == 1) {
			CarRend [7].material.color =  new Color32(0, 197, 0, 255);
			CarRend2 [7].material.color = new Color32(0, 197, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[7]") == 2) {
			CarRend [7].material.color =  new Color32(212, 0, 0, 255);
			CarRend2 [7].material.color = new Color32(212, 0, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[7]") == 3) {
			CarRend [7].material.color =  new Color32(0, 10, 208, 255);
			CarRend2 [7].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[7]") == 4) {
			CarRend [7].material.color =  new Color32(225, 181, 0, 255);
			CarRend2 [7].material.color = new Color32(225, 181, 0, 255);
		}
		if (PlayerPrefs.GetInt ("color[8]") == 1) {
			CarRend [8].material.color =  new Color32(0, 197, 0, 255);
			CarRend2 [8].material.color = new Color32(0, 197, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[8]") == 2) {
			CarRend [8].material.color =  new Color32(212, 0, 0, 255);
			CarRend2 [8].material.color = new Color32(212, 0, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[8]") == 3) {
			CarRend [8].material.color =  new Color32(0, 10, 208, 255);
			CarRend2 [8].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[8]") == 4) {
			CarRend [8].material.color =  new Color32(225, 181, 0, 255);
			CarRend2 [8].material.color = new Color32(225, 181, 0, 255);
		}
		// Last slot handled here; CarRend and CarRend2 must reach index 9 or this chain throws.
		if (PlayerPrefs.GetInt ("color[9]") == 1) {
			CarRend [9].material.color =  new Color32(0, 197, 0, 255);
			CarRend2 [9].material.color = new Color32(0, 197, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[9]") == 2) {
			CarRend [9].material.color =  new Color32(212, 0, 0, 255);
			CarRend2 [9].material.color = new Color32(212, 0, 0, 255);
		} else if (PlayerPrefs.GetInt ("color[9]") == 3) {
			CarRend [9].material.color =  new Color32(0, 10, 208, 255);
			CarRend2 [9].material.color = new Color32(0, 10, 208, 255);
		} else if (PlayerPrefs.GetInt ("color[9]") == 4) {
			CarRend [9].material.color =  new Color32(225, 181, 0, 255);
			CarRend2 [9].material.color = new Color32(225, 181, 0, 255);
		}

		// The screen opens on slot 0, so the shared selected-car number is reset to match the i =
		// 0 set below.
		GameManager.instance.carsno = 0;
		// Runs the one-time setup only while ONCE reads 0. Because PERMENANT_VAR writes ONCE
		// first, a later Start skips it and the unlock keys keep their bought values.
		if (PlayerPrefs.GetInt (ONCE) == 0) {
			PERMENANT_VAR ();
		}

		// Puts the UI into the slot 0 state: no unlock image, no back button, no lock overlay and
		// no buy button, since slot 0 needs no purchase.
		unlockimg1.SetActive (false);
		back1.SetActive (false);
		// i, a and the static b all restart at 0 on each scene load, so navigation always begins
		// from the first car.
		i = 0;
		a=0;
		b=0;
		lock_main.SetActive (false);
		adbutt.SetActive (false);
		// Stats for slot 0. back writes these same three values when it returns to slot 0.
		speed1.value=25;
		stering1.value=30;
		break1is.value=35;
		
		select1.SetActive (true);
	}

	/// <summary>
	/// When an ad is ready, starts it and adds 500 to coin in the same call, saving the new balance
	/// to "coin". When no ad is ready, it does nothing.
	/// </summary>
	public void adButton1()
	{
		
		
		// The reward is granted inside this check, so a press with no ad loaded changes neither
		// the balance nor the key.
		if (Advertisement.IsReady()) {
			Advertisement.Show ();
			coin+=500;
			PlayerPrefs.SetInt("coin",coin);
		}
		
	}
	private void adbutt_hide(){
		
		adbutt.SetActive (false);
	}
	/// <summary>
	/// Same ad-and-reward path as adButton1. When no ad is ready, it calls adNotReady, which shows
	/// adimage for five seconds.
	/// </summary>
	public void giveReward()
	{

		
		if(Advertisement.IsReady()){	
			Advertisement.Show();
			coin += 500;
			PlayerPrefs.SetInt("coin", coin);
		}
		else{
			adNotReady();
		}
	}
	
	/// <summary>
	/// Started by name from adbutton with 2f, so needcoins stays visible for two seconds and then
	/// hides. The coroutine name string there must match this method's name.
	/// </summary>
	IEnumerator needcoin(float duration){
		yield return new WaitForSeconds(duration);
		needcoins.SetActive(false);
	}
	/// <summary>
	/// Requests a web page and waits for it to finish. If any bytes arrived, it credits 500 coins
	/// and saves them; otherwise it shows the not-ready image through adNotReady.
	/// </summary>
	IEnumerator HasConnection() {
		WWW www = new WWW("http://www.google.com");
		yield return www;
		// After yield return www the request is finished, so the downloaded byte count alone picks
		// the branch. For example, 0 bytes takes the "no connection" branch.
		if (www.isDone && www.bytesDownloaded > 0) {
			coin += 500;
			PlayerPrefs.SetInt("coin", coin);
		}	
		else if(www.isDone && www.bytesDownloaded == 0){
			print("no connection");
			adNotReady();
		}
		else{
			adNotReady();
		}
	}
	
	/// <summary>
	/// Shows adimage, then schedules wait by name to run after five seconds and hide it. Renaming
	/// wait breaks this, because Invoke finds the method by its string name.
	/// </summary>
	private void adNotReady(){
		// adimage doubles as the "ad not ready" notice, which is why next, back, adbutton and
		// bought_show all hide it before changing the screen.
		adimage.SetActive(true);
		Invoke("wait",5);
	}


	/// <summary>
	/// Marks first-run setup as done, stores 0 (locked) for cars 1 to 9 and unlocks level 1. ONCE
	/// is written first, but the method only runs when ONCE read as 0.
	/// </summary>
	void PERMENANT_VAR(){

		PlayerPrefs.SetInt (ONCE, 100);	
		PlayerPrefs.SetInt (CAR2_UNLOCKED, 0);
		PlayerPrefs.SetInt (CAR3_UNLOCKED, 0);
		PlayerPrefs.SetInt (CAR4_UNLOCKED, 0);
		PlayerPrefs.SetInt (CAR5_UNLOCKED, 0);
		PlayerPrefs.SetInt (CAR6_UNLOCKED, 0);
		PlayerPrefs.SetInt (CAR7_UNLOCKED, 0);
		PlayerPrefs.SetInt (CAR8_UNLOCKED, 0);
		PlayerPrefs.SetInt (CAR9_UNLOCKED, 0);
		PlayerPrefs.SetInt (CAR10_UNLOCKED, 0);
		PlayerPrefs.SetInt ("Level", 1);
	}
	
	// Update is called once per frame
	void Update ()
	{
	// Copying coin into the label every frame means any method that changes coin is shown on the
	// next frame without touching the label itself.
	coins.text = "" + coin;
	// Orientation is forced to landscape-left every frame rather than once.
	Screen.orientation = ScreenOrientation.LandscapeLeft;
	}

	/// <summary>
	/// Target of the Invoke in adNotReady; hides the not-ready image five seconds after it
	/// appeared.
	/// </summary>
	public void wait(){
		adimage.SetActive(false);
	}

	/// <summary>
	/// Called after a successful purchase. It hides the lock overlay and buy button like
	/// unlock_show, and also clears adimage.
	/// </summary>
	void bought_show(){
		adimage.SetActive (false);

		lock_main.SetActive (false);
		adbutt.SetActive (false);
		select1.SetActive (true);
		
	}
	
	void after_ad(){

	}
	
	void error_msg(){
	}

	/// <summary>
	/// Buys the slot on screen. Prices by slot are 1:1000, 2:2000, 3:5000, 4:7000, 5:10000,
	/// 6:12000, 7:15000, 8:20000 and 9:25000; slot 0 has no branch. The coin check reads the "coin"
	/// key, which equals the coin field because each change saves it.
	/// </summary>
	public void adbutton(){
		// Clears the not-ready notice first, so a purchase attempt never leaves it over the
		// result.
		adimage.SetActive (false);
		if (i==1) {
			// A slot that already reads 1 is not charged again. In this branch nothing else
			// happens for an owned slot.
			if(PlayerPrefs.GetInt (CAR2_UNLOCKED)!=1){
				// The test is >=, so an exact balance is enough to buy. For example, coin 1000 at
				// slot 1 passes, coin becomes 0 and is saved, the CAR2 key becomes 1, carsno
				// becomes 1, and bought_show hides the lock.
				if(PlayerPrefs.GetInt ("coin")>=1000){
					unlockimg1.SetActive(false);
					coin=coin-1000;
					PlayerPrefs.SetInt("coin",coin);
					PlayerPrefs.SetInt (CAR2_UNLOCKED, 1);
					// Records the newly bought slot as the selected car so the next scene receives
					// it.
					GameManager.instance.carsno = i;
					bought_show();
				}else{
					needcoins.SetActive(true);
					// Shows the shortfall message and starts the timer that hides it after two
					// seconds.
					StartCoroutine("needcoin",2f);
				}
			}
		} 
		else if (i==2) {
			if(PlayerPrefs.GetInt (CAR3_UNLOCKED)!=1){
				// Example: with coin 2500 at slot 2, the 2000 check passes and coin drops to 500,
				// which is saved before the unlock key is set to 1.
				if(PlayerPrefs.GetInt ("coin")>=2000){
					unlockimg1.SetActive(false);
					coin=coin-2000;
					PlayerPrefs.SetInt("coin",coin);
					PlayerPrefs.SetInt (CAR3_UNLOCKED, 1);
					GameManager.instance.carsno = i;
					bought_show();
				}else{
					needcoins.SetActive(true);
					StartCoroutine("needcoin",2f);
				}
			}else{
				error_msg();
			}
		}
		else if (i==3) {
			if(PlayerPrefs.GetInt (CAR4_UNLOCKED)!=1){
				// Slots 3 to 9 repeat the same steps with their own price and key; the amount
				// subtracted must equal the amount compared, or the balance drifts from the price
				// shown.
				if(PlayerPrefs.GetInt ("coin")>=5000){
					unlockimg1.SetActive(false);
					coin=coin-5000;
					PlayerPrefs.SetInt("coin",coin);
					PlayerPrefs.SetInt (CAR4_UNLOCKED, 1);
					GameManager.instance.carsno = i;
					bought_show();
				}else{
					needcoins.SetActive(true);
					StartCoroutine("needcoin",2f);
				}
			}else{
				error_msg();
			}
		} 
		else if (i==4) {
			if(PlayerPrefs.GetInt (CAR5_UNLOCKED)!=1){
				if(PlayerPrefs.GetInt ("coin")>=7000){
					unlockimg1.SetActive(false);
					coin=coin-7000;
					PlayerPrefs.SetInt("coin",coin);
					PlayerPrefs.SetInt (CAR5_UNLOCKED, 1);
					GameManager.instance.carsno = i;
					bought_show();
				}else{
					needcoins.SetActive(true);
					StartCoroutine("needcoin",2f);
				}
			}else{
				needcoins.SetActive(true);
			}
		}
		else if (i==5) {
			if(PlayerPrefs.GetInt (CAR6_UNLOCKED)!=1){
				if(PlayerPrefs.GetInt ("coin")>=10000){
					unlockimg1.SetActive(false);
					coin=coin-10000;
					PlayerPrefs.SetInt("coin",coin);
					PlayerPrefs.SetInt (CAR6_UNLOCKED, 1);
					GameManager.instance.carsno = i;
					bought_show();
				}else{
					needcoins.SetActive(true);
					StartCoroutine("needcoin",2f);
				}
			}
		}
		else if (i==6) {
			if(PlayerPrefs.GetInt (CAR7_UNLOCKED)!=1){
				if(PlayerPrefs.GetInt ("coin")>=12000){
					unlockimg1.SetActive(false);
					coin=coin-12000;
					PlayerPrefs.SetInt("coin",coin);
					PlayerPrefs.SetInt (CAR7_UNLOCKED, 1);
					GameManager.instance.carsno = i;
					bought_show();
				}else{
					needcoins.SetActive(true);
					StartCoroutine("needcoin",2f);
				}
			}
		}
		else if (i==7) {
			if (PlayerPrefs.GetInt (CAR8_UNLOCKED)!=1){
				if(PlayerPrefs.GetInt ("coin")>=15000){
					unlockimg1.SetActive(false);
					coin=coin-15000;
					PlayerPrefs.SetInt("coin",coin);
					PlayerPrefs.SetInt (CAR8_UNLOCKED, 1);
					GameManager.instance.carsno = i;
					bought_show();
				}else{
					needcoins.SetActive(true);
					StartCoroutine("needcoin",2f);
				}
			}
		}
		else if (i==8) {
			if(PlayerPrefs.GetInt (CAR9_UNLOCKED)!=1){
				if(PlayerPrefs.GetInt ("coin")>=20000){
					unlockimg1.SetActive(false);
					coin=coin-20000;
					PlayerPrefs.SetInt("coin",coin);
					PlayerPrefs.SetInt (CAR9_UNLOCKED, 1);
					GameManager.instance.carsno = i;
					bought_show();
				}else{
					needcoins.SetActive(true);
					StartCoroutine("needcoin",2f);
				}
			}
		}
		else if (i==9) {
			if(PlayerPrefs.GetInt (CAR10_UNLOCKED)!=1){
				// The highest price, 25000, belongs to slot 9, the last slot next can reach.
				if(PlayerPrefs.GetInt ("coin")>=25000){
					unlockimg1.SetActive(false);
					coin=coin-25000;
					PlayerPrefs.SetInt("coin",coin);
					PlayerPrefs.SetInt (CAR10_UNLOCKED, 1);
					GameManager.instance.carsno = i;
					bought_show();
				}else{
					needcoins.SetActive(true);
					StartCoroutine("needcoin",2f);
				}
			}
		}
		
	}



	/// <summary>
	/// Loads the scene at build index 1 through Application.LoadLevel, so the build order of scenes
	/// decides where this goes.
	/// </summary>
	public void backlevel ()
	{
		Application.LoadLevel (1);
	}

	/// <summary>
	/// Loads the scene at build index 3; it reads the chosen car only through
	/// GameManager.instance.carsno.
	/// </summary>
	public void nextlevel ()
	{
		Application.LoadLevel (3);
	}

	/// <summary>
	/// Shows the lock overlay together with the buy button. Both are hidden again by unlock_show or
	/// bought_show.
	/// </summary>
	void lock_show(){
		lock_main.SetActive (true);
		adbutt.SetActive (true);
	}

	/// <summary>
	/// Used for owned slots: removes the lock overlay and buy button and makes sure the select
	/// button is shown.
	/// </summary>
	void unlock_show(){
		lock_main.SetActive (false);
		adbutt.SetActive (false);
		select1.SetActive (true);
	}

	/// <summary>
	/// Moves one slot forward. The if-chain matches the new i, and each branch hides every model
	/// except the one for i in both arrays, records i in carsno, shows either the price and lock or
	/// the unlocked state, and sets the stats. A call at i = 9 would make i 10 and match no branch;
	/// the UI avoids this by hiding next1 at slot 9.
	/// </summary>
	public void next ()
	{
		// Clears the not-ready notice before the slot changes.
		adimage.SetActive (false);
		i++;
		if (i == 1) {
			carmodel [0].SetActive (false);
			carmodel [1].SetActive (true);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (true);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			// carsno is written before the lock check, so moving onto a locked slot also records
			// it as the selected car.
			GameManager.instance.carsno = i;
			// The unlock key reads 0 until adbutton stores 1. PERMENANT_VAR also writes 0 on first
			// run, so a fresh install shows every slot from 1 to 9 as locked.
			if (PlayerPrefs.GetInt (CAR2_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				// The price shown here must match the 1000 that adbutton charges for slot 1.
				Price.text=""+1000;

				lock_show ();

			} else {
				unlockimg1.SetActive (false);
				unlock_show ();

			}
			// Stat values for slot 1; back writes the same three values when it returns to slot 1.
			speed1.value=30;
			stering1.value=35;
			break1is.value=30;
			// Counts arrivals at slot 1 through next; backxxx compares this count with 0 and 2.
			a+=1;
			// The back button appears once the player has left slot 0.
			back1.SetActive (true);
		} else if (i == 2) {
			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (true);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (true);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			GameManager.instance.carsno = i;
			if (PlayerPrefs.GetInt (CAR3_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+2000;

				lock_show ();
			} else {
				unlockimg1.SetActive (false);
				// Repeats the carsno write already made above; the value is the same i.
				GameManager.instance.carsno = i;
				unlock_show ();
			}
			speed1.value=35;
			stering1.value=40;
			break1is.value=45;

		} else if (i == 3) {
			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (true);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (true);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			GameManager.instance.carsno = i;
			if (PlayerPrefs.GetInt (CAR4_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+5000;

				lock_show ();
			} else {
				GameManager.instance.carsno = i;
				unlockimg1.SetActive (false);
				unlock_show ();
			}
			speed1.value=45;
			stering1.value=50;
			break1is.value=60;

		} else if (i == 4) {
			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (true);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (true);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			GameManager.instance.carsno = i;
			if (PlayerPrefs.GetInt (CAR5_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+7000;

				lock_show ();
			} else {
				GameManager.instance.carsno = i;
				unlockimg1.SetActive (false);
				unlock_show ();
			}
			speed1.value=50;
			stering1.value=55;
			break1is.value=65;

		} else if (i == 5) {
			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (true);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (true);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			GameManager.instance.carsno = i;
			if (PlayerPrefs.GetInt (CAR6_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+10000;

				lock_show ();
			} else {
				GameManager.instance.carsno = i;
				unlockimg1.SetActive (false);
				unlock_show ();
			}
			speed1.value=60;
			stering1.value=70;
			break1is.value=75;

		} else if (i == 6) {
			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (true);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (true);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			GameManager.instance.carsno = i;
			if (PlayerPrefs.GetInt (CAR7_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+12000;

				lock_show ();
			} else {
				GameManager.instance.carsno = i;
				unlockimg1.SetActive (false);
				unlock_show ();
			}
			speed1.value=65;
			stering1.value=75;
			break1is.value=70;
		} else if (i == 7) {
			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (true);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (true);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			GameManager.instance.carsno = i;
			if (PlayerPrefs.GetInt (CAR8_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+15000;

				lock_show ();
			} else {
				GameManager.instance.carsno = i;
				unlockimg1.SetActive (false);
				unlock_show ();
			}
			speed1.value=70;
			stering1.value=80;
			break1is.value=75;

		} else if (i == 8) {
			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (true);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (true);
			carmodel2 [9].SetActive (false);
			GameManager.instance.carsno = i;
			if (PlayerPrefs.GetInt (CAR9_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+20000;

				lock_show ();
			} else {
				GameManager.instance.carsno = i;
				unlockimg1.SetActive (false);
				unlock_show ();
			}
			speed1.value=75;
			stering1.value=85;
			break1is.value=80;

		} else if (i == 9) {
			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (true);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (true);
			GameManager.instance.carsno = i;
			if (PlayerPrefs.GetInt (CAR10_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+25000;

				lock_show ();
			} else {
				GameManager.instance.carsno = i;
				unlockimg1.SetActive (false);
				unlock_show ();
			}
			// Slot 9 gets the highest stat values of the ten slots.
			speed1.value=95;
			stering1.value=90;
			break1is.value=85;
			// Hiding next1 at the last slot keeps i from passing 9 through the button. back shows
			// it again.
			next1.SetActive (false);

		}

	}

	/// <summary>
	/// A second back handler. It adjusts the next1 and back1 buttons for i = 1 and i = 2, then
	/// lowers i only when a is not 0, without switching models or sliders. For example, i = 1 with
	/// a = 1 hides back1, shows next1, lowers i to 0, and restores the unlocked UI for slot 0.
	/// </summary>
	public void backxxx ()
	{
		if (i == 2) {
			// At i = 2 it shows the lock for slot 1's key before i is lowered, so the overlay
			// matches the slot being returned to.
			if (PlayerPrefs.GetInt (CAR2_UNLOCKED) == 0) {
				lock_show ();

			}

			next1.SetActive (true);
		}
		else if (i==1) {
			back1.SetActive (false);
			next1.SetActive (true);
		}
		// a equals 2 after next has reached slot 1 twice; next1 is then shown again regardless of
		// i.
		if (a == 2) {
			next1.SetActive (true);
		}
		// With a at 0, next has never reached slot 1 since Start, so i is left unchanged.
		if (a != 0) {
			i--;
			if (i == 0) {
				lock_main.SetActive (false);
				select1.SetActive (true);
				adbutt.SetActive (false);
			}
			else if(i==1){
				
			}
		}
	}

	/// <summary>
	/// Moves one slot back. It lowers i and then tests each value in separate if statements; only
	/// one matches, since i has a single value. Each branch swaps the models, shows the lock or
	/// unlocked state, sets the stats and shows both navigation buttons; the i = 0 branch restores
	/// the Start state.
	/// </summary>
	public void back ()
	{
		// Clears the not-ready notice before the slot changes.
		adimage.SetActive (false);
		i--;
	
		if (i == 8) {

			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (true);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (true);
			carmodel2 [9].SetActive (false);
			// Locked slots show the price and lock overlay; carsno is not changed for them here,
			// unlike in next.
			if (PlayerPrefs.GetInt (CAR9_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+20000;

				lock_show ();
			} else {
				unlockimg1.SetActive (false);
				// Only an owned slot is recorded as the selected car when moving backward.
				GameManager.instance.carsno = i;
				unlock_show ();
			}
			speed1.value=75;
			stering1.value=85;
			break1is.value=80;

			// next1 is shown again because it was hidden when the player reached slot 9.
			next1.SetActive (true);
			back1.SetActive (true);
		}
		if (i == 7) {

			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (true);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (true);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			if (PlayerPrefs.GetInt (CAR8_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+15000;

				lock_show ();
			} else {
				unlockimg1.SetActive (false);
				GameManager.instance.carsno = i;
				unlock_show ();
			}
			speed1.value=70;
			stering1.value=80;
			break1is.value=75;

			next1.SetActive (true);
			back1.SetActive (true);
		}
		if (i == 6) {

			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (true);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (true);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			if (PlayerPrefs.GetInt (CAR7_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+12000;

				lock_show ();
			} else {
				unlockimg1.SetActive (false);
				GameManager.instance.carsno = i;
				unlock_show ();
			}
			speed1.value=65;
			stering1.value=75;
			break1is.value=70;

			next1.SetActive (true);
			back1.SetActive (true);
		}
		if (i == 5) {

			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (true);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (true);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			if (PlayerPrefs.GetInt (CAR6_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+10000;

				lock_show ();
			} else {
				unlockimg1.SetActive (false);
				GameManager.instance.carsno = i;
				unlock_show ();
			}
			speed1.value=60;
			stering1.value=70;
			break1is.value=75;

			next1.SetActive (true);
			back1.SetActive (true);
		}
		if (i == 4) {

			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (true);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (true);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			if (PlayerPrefs.GetInt (CAR5_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+7000;

				lock_show ();
			} else {
				unlockimg1.SetActive (false);
				GameManager.instance.carsno = i;
				unlock_show ();
			}
			speed1.value=50;
			stering1.value=65;
			break1is.value=60;

			next1.SetActive (true);
			back1.SetActive (true);
		}
		if (i == 3) {

			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (true);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (true);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			if (PlayerPrefs.GetInt (CAR4_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+5000;

				lock_show ();
			} else {
				unlockimg1.SetActive (false);
				GameManager.instance.carsno = i;
				unlock_show ();
			}
			speed1.value=45;
			stering1.value=60;
			break1is.value=50;

			next1.SetActive (true);
			back1.SetActive (true);
		}
		if (i == 2) {

			carmodel [0].SetActive (false);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (true);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (true);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			if (PlayerPrefs.GetInt (CAR3_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+2000;

				lock_show ();
			} else {
				GameManager.instance.carsno = i;
				unlockimg1.SetActive (false);
				unlock_show ();
			}
			speed1.value=35;
			stering1.value=40;
			break1is.value=45;

			next1.SetActive (true);
			back1.SetActive (true);
		}
		// The i = 1 branch is joined to the i = 0 branch with else if, so at most one of the two
		// runs.
		if (i == 1) {

			carmodel [0].SetActive (false);
			carmodel [1].SetActive (true);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (false);
			carmodel2 [1].SetActive (true);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			// Slot 1's lock depends on the CAR2 key, with the same 1000 price that adbutton
			// charges.
			if (PlayerPrefs.GetInt (CAR2_UNLOCKED) == 0) {
				unlockimg1.SetActive (true);
				Price.text=""+1000;

				lock_show ();
			} else {
				GameManager.instance.carsno = i;
				unlockimg1.SetActive (false);
				unlock_show ();
			}
			speed1.value=30;
			stering1.value=35;
			break1is.value=30;

			next1.SetActive (true);
			back1.SetActive (true);
		}
		else if (i == 0) {
			carmodel [0].SetActive (true);
			carmodel [1].SetActive (false);
			carmodel [2].SetActive (false);
			carmodel [3].SetActive (false);
			carmodel [4].SetActive (false);
			carmodel [5].SetActive (false);
			carmodel [6].SetActive (false);
			carmodel [7].SetActive (false);
			carmodel [8].SetActive (false);
			carmodel [9].SetActive (false);
			carmodel2 [0].SetActive (true);
			carmodel2 [1].SetActive (false);
			carmodel2 [2].SetActive (false);
			carmodel2 [3].SetActive (false);
			carmodel2 [4].SetActive (false);
			carmodel2 [5].SetActive (false);
			carmodel2 [6].SetActive (false);
			carmodel2 [7].SetActive (false);
			carmodel2 [8].SetActive (false);
			carmodel2 [9].SetActive (false);
			// Slot 0 is always recorded as the selected car when the player returns to it.
			GameManager.instance.carsno = i;
			unlockimg1.SetActive (false);
			unlock_show ();
			speed1.value=25;
			stering1.value=30;
			break1is.value=35;
			next1.SetActive (true);
			// back1 is hidden at slot 0, so back cannot lower i below 0 through the button.
			back1.SetActive (false);
		}
	}
	
	/// <summary>
	/// Paints the slot on screen green on both renderers and stores code 1 under "color[i]", so
	/// Start repaints it on the next load. There is no unlock check, so a locked slot can be
	/// painted as well.
	/// </summary>
	public void greencolor ()
	{
		// Each slot has its own test; only the one equal to i runs. An i outside 0 to 9 paints
		// nothing and stores nothing.
		if (i == 0) {
			CarRend [0].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [0].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[0]", 1);
		}
		if (i == 1) {
			
			CarRend [1].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [1].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[1]", 1);
		}
		if (i == 2) {
			CarRend [2].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [2].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[2]", 1);
		}	
		if (i == 3) {
			CarRend [3].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [3].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[3]", 1);

		}
		if (i == 4) {
			CarRend [4].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [4].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[4]", 1);

		}
		if (i == 5) {
			CarRend [5].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [5].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[5]", 1);

		}
		if (i == 6) {
			CarRend [6].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [6].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[6]", 1);

		}
		if (i == 7) {
			CarRend [7].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [7].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[7]", 1);

		}	
		if (i == 8) {
			CarRend [8].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [8].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[8]", 1);

		}
		if (i == 9) {
			CarRend [9].material.color = new Color32(0, 197, 0, 255);
			CarRend2 [9].material.color = new Color32(0, 197, 0, 255);
			PlayerPrefs.SetInt ("color[9]", 1);
		}
	}

	/// <summary>
	/// Paints the slot on screen red (212,0,0) and stores code 2 under its "color[i]" key, the code
	/// Start maps back to red.
	/// </summary>
	public void redcolor ()
	{
		if (i == 0) {
			CarRend [0].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [0].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[0]", 2);

		}
		if (i == 1) {
			CarRend [1].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [1].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[1]", 2);

		}
		if (i == 2) {
			CarRend [2].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [2].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[2]", 2);

		}	
		if (i == 3) {
			CarRend [3].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [3].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[3]", 2);

		}
		if (i == 4) {
			CarRend [4].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [4].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[4]", 2);

		}
		if (i == 5) {
			CarRend [5].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [5].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[5]", 2);
		}
		if (i == 6) {
			CarRend [6].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [6].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[6]", 2);


		}
		if (i == 7) {
			CarRend [7].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [7].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[7]", 2);

		}	
		if (i == 8) {
			CarRend [8].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [8].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[8]", 2);

		}
		if (i == 9) {
			CarRend [9].material.color = new Color32(212, 0, 0, 255);
			CarRend2 [9].material.color = new Color32(212, 0, 0, 255);
			PlayerPrefs.SetInt ("color[9]", 2);
		}
	}

	/// <summary>
	/// Paints the slot on screen blue (0,10,208) and stores code 3, which Start maps back to the
	/// same blue.
	/// </summary>
	public void bluecolor ()
	{
		if (i == 0) {
			CarRend [0].material.color = new Color32(0, 10, 208,255);
			CarRend2 [0].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[0]", 3);

		}
		if (i == 1) {
			CarRend [1].material.color = new Color32(0, 10, 208,255);
			CarRend2 [1].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[1]", 3);

		}
		if (i == 2) {
			CarRend [2].material.color = new Color32(0, 10, 208,255);
			CarRend2 [2].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[2]", 3);

		}	
		if (i == 3) {
			CarRend [3].material.color = new Color32(0, 10, 208,255);
			CarRend2 [3].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[3]", 3);

		}
		if (i == 4) {
			CarRend [4].material.color = new Color32(0, 10, 208,255);
			CarRend2 [4].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[4]", 3);

		}
		if (i == 5) {
			CarRend [5].material.color = new Color32(0, 10, 208,255);
			CarRend2 [5].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[5]", 3);

		}
		if (i == 6) {
			CarRend [6].material.color = new Color32(0, 10, 208,255);
			CarRend2 [6].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[6]", 3);

		}
		if (i == 7) {
			CarRend [7].material.color = new Color32(0, 10, 208,255);
			CarRend2 [7].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[7]", 3);

		}	
		if (i == 8) {
			CarRend [8].material.color = new Color32(0, 10, 208,255);
			CarRend2 [8].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[8]", 3);

		}
		if (i == 9) {
			CarRend [9].material.color = new Color32(0, 10, 208,255);
			CarRend2 [9].material.color = new Color32(0, 10, 208,255);
			PlayerPrefs.SetInt ("color[9]", 3);
		}
	}

	/// <summary>
	/// Paints the slot on screen yellow (225,181,0) and stores code 4, which Start maps back to the
	/// same yellow.
	/// </summary>
	public void yellowcolor ()
	{
		if (i == 0) {
			CarRend [0].material.color = new Color32(225, 181, 0,255);
			CarRend2 [0].material.color = new Color32(225, 181, 0,255);
			PlayerPrefs.SetInt ("color[0]", 4);

		}
		if (i == 1) {
			CarRend [1].material.color =new Color32(225, 181, 0,255);
			CarRend2 [1].material.color = new Color32(225, 181, 0,255);
			PlayerPrefs.SetInt ("color[1]", 4);

		}
		if (i == 2) {
			CarRend [2].material.color =new Color32(225, 181, 0,255);
			CarRend2 [2].material.color = new Color32(225, 181, 0,255);
			PlayerPrefs.SetInt ("color[2]", 4);

		}	
		if (i == 3) {
			CarRend [3].material.color =new Color32(225, 181, 0,255);
			CarRend2 [3].material.color = new Color32(225, 181, 0,255);
			PlayerPrefs.SetInt ("color[3]", 4);

		}
		if (i == 4) {
			CarRend [4].material.color =new Color32(225, 181, 0,255);
			CarRend2 [4].material.color = new Color32(225, 181, 0,255);
			PlayerPrefs.SetInt ("color[4]", 4);

		}
		if (i == 5) {
			CarRend [5].material.color =new Color32(225, 181, 0,255);
			CarRend2 [5].material.color = new Color32(225, 181, 0,255);
			PlayerPrefs.SetInt ("color[5]", 4);

		}
		if (i == 6) {
			CarRend [6].material.color =new Color32(225, 181, 0,255);
			CarRend2 [6].material.color = new Color32(225, 181, 0,255);
			PlayerPrefs.SetInt ("color[6]", 4);

		}
		if (i == 7) {
			CarRend [7].material.color =new Color32(225, 181, 0,255);
			CarRend2 [7].material.color = new Color32(225, 181, 0,255);
			PlayerPrefs.SetInt ("color[7]", 4);

		}	
		if (i == 8) {
			CarRend [8].material.color =new Color32(225, 181, 0,255);
			CarRend2 [8].material.color = new Color32(225, 181, 0,255);
			PlayerPrefs.SetInt ("color[8]", 4);

		}
		if (i == 9) {
			CarRend [9].material.color =new Color32(225, 181, 0,255);
			CarRend2 [9].material.color = new Color32(225,181,0,255);
			PlayerPrefs.SetInt ("color[9]", 4);
		}
	}

	/// <summary>
	/// Paints the slot on screen grey (210,210,210) and deletes its "color[i]" key. On the next
	/// Start the key reads 0, so no color is applied and the material keeps the color it loads
	/// with.
	/// </summary>
	public void defaultcolor ()
	{
		if (i == 0) {
			CarRend [0].material.color =new Color32( 210, 210, 210, 255);
			CarRend2 [0].material.color = new Color32(210, 210,210, 255);
			PlayerPrefs.DeleteKey("color[0]");

		}
		if (i == 1) {
			CarRend [1].material.color = new Color32(210, 210, 210, 255);
			CarRend2 [1].material.color =new Color32( 210, 210,210, 255);
			PlayerPrefs.DeleteKey("color[1]");

		}
		if (i == 2) {
			CarRend [2].material.color = new Color32(210, 210, 210, 255);
			CarRend2 [2].material.color = new Color32(210, 210,210, 255);
			PlayerPrefs.DeleteKey("color[2]");

		}	
		if (i == 3) {
			CarRend [3].material.color =new Color32( 210, 210, 210, 255);
			CarRend2 [3].material.color = new Color32(210, 210,210,255);
			PlayerPrefs.DeleteKey("color[3]");

		}
		if (i == 4) {
			CarRend [4].material.color = new Color32(210, 210, 210, 255);
			CarRend2 [4].material.color = new Color32(210,210, 210, 255);
			PlayerPrefs.DeleteKey("color[4]");

		}
		if (i == 5) {
			CarRend [5].material.color =new Color32( 210, 210, 210, 255);
			CarRend2 [5].material.color =new Color32( 210, 210, 210, 255);
			PlayerPrefs.DeleteKey("color[5]");
		}
		if (i == 6) {
			CarRend [6].material.color =new Color32( 210, 210, 210, 255);
			CarRend2 [6].material.color = new Color32(210,210, 210, 255);
			PlayerPrefs.DeleteKey("color[6]");
		}
		if (i == 7) {
			CarRend [7].material.color =new Color32( 210, 210, 210, 255);
			CarRend2 [7].material.color =new Color32( 210, 210, 210, 255);
			PlayerPrefs.DeleteKey("color[7]");
		}	
		if (i == 8) {
			CarRend [8].material.color =new Color32( 210, 210, 210, 255);
			CarRend2 [8].material.color = new Color32(210, 210,210, 255);
			PlayerPrefs.DeleteKey("color[8]");
		}
		if (i == 9) {
			CarRend [9].material.color = new Color32(210, 210, 210, 255);
			CarRend2 [9].material.color = new Color32(210, 210, 210, 255);
			PlayerPrefs.DeleteKey("color[9]");
		}
	}
}
