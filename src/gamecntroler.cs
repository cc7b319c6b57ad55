/*
 * Runs one level of a car-driving scene. Start reads the saved car colors, coin count and current
 * level from PlayerPrefs, picks the car chosen in GameManager, and places it at that level's start
 * pose. It also turns on the level's object and sets star time limits on a timeManager. It then
 * hides the on-screen controls and starts a coroutine that, a frame later, shows them again in the
 * layout stored in GameManager.instance.setingchose and moves a trigger object to that level's
 * spot. Update keeps the screen landscape and, while the controls are shown, swaps the drive and
 * brake buttons by the sign of a slider's value. Pause, resume, replay, next, skip and main-menu
 * handlers freeze or restore time, physics and audio, save progress under the "levelConditions"
 * and "Level" keys, and load scenes, with ScaleChangetoZero and ScaleChangetoOne as the shared
 * pair that hide and restore the controls.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using EVP;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;

/// <summary>
/// Every scene reference is a public field assigned in the Inspector. Arrays indexed by
/// GameManager.instance.carsno (Mainplayer, innerCamPos, frontlights) need an entry for every car
/// number that can be stored there. levelsdata needs entries up to index levelno - 1 for the
/// highest level played, so 75 entries cover every branch in Start.
/// </summary>
public class gamecntroler : MonoBehaviour
{
    /// <summary>
    /// Containers of the steering and gas sliders. They are shown only in the slider layout, where
    /// setingchose is 0, and hidden in the two button layouts.
    /// </summary>
    public GameObject steerslider;
    public GameObject gasslider;
    /// <summary>
    /// Shown by ScaleChangetoOne and camera() only while GameManager.instance.camMode is 0, and
    /// hidden by ScaleChangetoZero.
    /// </summary>
    public GameObject camslider;
    /// <summary>
    /// Both sliders are snapped back to 0 by steerpointerup and gaspointerup when the player lets
    /// go.
    /// </summary>
    public Slider steer, gascontrols;
    /// <summary>
    /// h keeps the last height offset computed in heightcam from the heightcamera slider value.
    /// </summary>
    private float h, d;

    /// <summary>
    /// Its value, multiplied by 5, drives the follow height and distance in heightcam.
    /// </summary>
    public Slider heightcamera;
    /// <summary>
    /// Start recolors indices 0 through 9 without a bounds check, so this array must hold at least
    /// ten renderers.
    /// </summary>
    public Renderer[] CarRend;
    public Text coins;
    /// <summary>
    /// Loaded from the "coin" key in Start and shown in the coins text; nothing in this class
    /// changes or saves it.
    /// </summary>
    public int coin;
    /// <summary>
    /// The car being driven, chosen in Start from Mainplayer by GameManager.instance.carsno. Every
    /// later method that moves, freezes, shows or follows the car works on this object.
    /// </summary>
    public GameObject Main_player;
    public GameObject[] Mainplayer;

    /// <summary>
    /// One object per level: level n turns on levelsdata[n - 1], so level 1 uses index 0 and level
    /// 75 uses index 74.
    /// </summary>
    public GameObject[] levelsdata;
   /// <summary>
   /// Indexed by carsno in Start to give the camera controller its fixed position for the selected
   /// car.
   /// </summary>
   public GameObject[] innerCamPos;

    public Text leveltext;

    public GameObject[] dumyplayer;

    /// <summary>
    /// One front-light object per car; F_lightsBtn toggles only the entry for the current carsno.
    /// </summary>
    public GameObject[] frontlights;

    public GameObject[] arrowsarray;

    /// <summary>
    /// Carries the timeManager component whose first, second and third star times Start sets for
    /// each level.
    /// </summary>
    public GameObject timemangerobj;
    public GameObject racebtn;
    /// <summary>
    /// True while the camera uses the near follow setting (distance 6, height 3), false while
    /// camposition has switched it to distance 5, height 12.
    /// </summary>
    private bool campostion;
    public GameObject timerdialog;
   

    /// <summary>
    /// Set per level in Start: 60 for level 2 and rising to 240 from level 10 on.
    /// </summary>
    private float leveltime;

    /// <summary>
    /// Four flags that Start and resume_game set to true and btnpause sets to false. pausechk also
    /// guards btnpause, so a second press while paused does nothing.
    /// </summary>
    public bool timeoverchk;
    public bool levelcompltchk;
    public bool gameoverchk;
    public bool pausechk;
    public GameObject btntouch;
    public GameObject btnsteering;
    public GameObject handbrakis;
    public GameObject imrdrive;
    public GameObject imgreverse;
    /// <summary>
    /// The sign of this slider's value decides in Update whether the drive button or the brake
    /// button is visible.
    /// </summary>
    public Slider slidervalget;
    public GameObject transparentobj;
    public GameObject brakebtn;
    /// <summary>
    /// Set to true by next_level and skip_level just before they call Endfuntion. Endfuntion only
    /// unlocks a level while it is true, and clears it after an unlock check.
    /// </summary>
    public bool levelscompletlist;
    /// <summary>
    /// Holds the VehicleCameraController whose target, fixed position, distance and height are
    /// changed by Start, camposition and heightcam, and which waitforthreescnd activates.
    /// </summary>
    public GameObject rccmaincamera;
    public GameObject leftbtn, rateusdilog;
    public GameObject rightbtn;

    public GameObject sliderobjis;
    public GameObject geardriveoptn;
    public GameObject steeringoptn;
    public GameObject breakoptn;
    public GameObject camobjis;
    public bool cam = true;
    public bool park = true;
    /// <summary>
    /// Set to true in waitforthreescnd just before the per-level checks that test it, so those
    /// checks always pass there.
    /// </summary>
    bool levelstartchk;
    /// <summary>
    /// Tracks whether the current car's front lights were last switched on. It starts true, so the
    /// first F_lightsBtn press turns them off.
    /// </summary>
    public bool F_lightsChk = true;

    public GameObject pausedialog;
    public GameObject gameoverdialog;
    public GameObject levlecompletedialog;
    public GameObject levleallgamecomplet;
    public GameObject timeoverdialog;
    /// <summary>
    /// waitforthreescnd places trigringobj for levels 1 to 55 and trigringobj2 for levels 56 to 75.
    /// </summary>
    public GameObject trigringobj, trigringobj2;
    int playerindex;
    float stuntEndTime = -1;
    bool lavalreplycompltchk = true;
    /// <summary>
    /// True from load until the start coroutine runs. While it is true, Update does not swap the
    /// drive and brake buttons.
    /// </summary>
    bool startwait = true;
    /// <summary>
    /// True while the controls are shown (set by ScaleChangetoOne) and false while they are hidden
    /// (set by ScaleChangetoZero). Update only swaps buttons while it is true, so a paused or
    /// starting screen stays clear.
    /// </summary>
    bool scalone = true;

    /// <summary>
    /// The level being played, read from "levelConditions" in Start. It picks the branch both in
    /// Start and in waitforthreescnd.
    /// </summary>
    private int levelno;

   
    public GameObject pausebtn;

    /// <summary>
    /// Builds the level in a fixed order. It colors the cars, loads coins, and selects and aims the
    /// camera at the chosen car. It then hides the controls, starts the coroutine, runs the
    /// per-level setup, and finally toggles the camera controller so it starts from the new pose.
    /// </summary>
    void Start()
    {
        //for change color
        if (PlayerPrefs.GetInt("color[0]") == 1)
        {
            // Each of the ten cars reads its own key "color[i]". Stored values 1 to 4 pick one of
            // four fixed Color32 values. Any other value, including the 0 GetInt returns for a key
            // never saved, leaves that renderer's material as it is.
            CarRend[0].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[0]") == 2)
        {
            // Reading Renderer.material gives the renderer its own material instance, so
            // recoloring one car does not change other objects that share the material.
            CarRend[0].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[0]") == 3)
        {
            CarRend[0].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[0]") == 4)
        {
            CarRend[0].material.color = new Color32(225, 181, 0, 255);
        }

        // The same four-way mapping repeats for renderers 1 through 9, with identical Color32
        // values for each stored number.
        if (PlayerPrefs.GetInt("color[1]") == 1)
        {
            CarRend[1].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[1]") == 2)
        {
            CarRend[1].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[1]") == 3)
        {
            CarRend[1].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[1]") == 4)
        {
            CarRend[1].material.color = new Color32(225, 181, 0, 255);
        }

        if (PlayerPrefs.GetInt("color[2]") == 1)
        {
            CarRend[2].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[2]") == 2)
        {
            CarRend[2].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[2]") == 3)
        {
            CarRend[2].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[2]") == 4)
        {
            CarRend[2].material.color = new Color32(225, 181, 0, 255);
        }

        if (PlayerPrefs.GetInt("color[3]") == 1)
        {
            CarRend[3].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[3]") == 2)
        {
            CarRend[3].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[3]") == 3)
        {
            CarRend[3].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[3]") == 4)
        {
            CarRend[3].material.color = new Color32(225, 181, 0, 255);
        }
        if (PlayerPrefs.GetInt("color[4]") == 1)
        {
            CarRend[4].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[4]") == 2)
        {
            CarRend[4].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[4]") == 3)
        {
            CarRend[4].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[4]") == 4)
        {
            CarRend[4].material.color = new Color32(225, 181, 0, 255);
        }
        if (PlayerPrefs.GetInt("color[5]") == 1)
        {
            CarRend[5].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[5]") == 2)
        {
            CarRend[5].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[5]") == 3)
        {
            CarRend[5].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[5]") == 4)
        {
            CarRend[5].material.color = new Color32(225, 181, 0, 255);
        }
        if (PlayerPrefs.GetInt("color[6]") == 1)
        {
            CarRend[6].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[6]") == 2)
        {
            CarRend[6].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[6]") == 3)
        {
            CarRend[6].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[6]") == 4)
        {
            CarRend[6].material.color = new Color32(225, 181, 0, 255);
        }
        if (PlayerPrefs.GetInt("color[7]") == 1)
        {
            CarRend[7].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[7]") == 2)
        {
            CarRend[7].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[7]") == 3)
        {
            CarRend[7].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[7]") == 4)
        {
            CarRend[7].material.color = new Color32(225, 181, 0, 255);
        }
        if (PlayerPrefs.GetInt("color[8]") == 1)
        {
            CarRend[8].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[8]") == 2)
        {
            CarRend[8].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[8]") == 3)
        {
            CarRend[8].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[8]") == 4)
        {
            CarRend[8].material.color = new Color32(225, 181, 0, 255);
        }
        if (PlayerPrefs.GetInt("color[9]") == 1)
        {
            CarRend[9].material.color = new Color32(0, 197, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[9]") == 2)
        {
            CarRend[9].material.color = new Color32(212, 0, 0, 255);
        }
        else if (PlayerPrefs.GetInt("color[9]") == 3)
        {
            CarRend[9].material.color = new Color32(0, 10, 208, 255);
        }
        else if (PlayerPrefs.GetInt("color[9]") == 4)
        {
            CarRend[9].material.color = new Color32(225, 181, 0, 255);
        }

        // GetInt returns 0 when "coin" has never been saved, so a new player sees 0.
        coin = PlayerPrefs.GetInt("coin");
        // Concatenating with an empty string turns the int into the label text.
        coins.text = "" + coin;

        // Matches the distance 6, height 3 setting applied a few lines below, so the first
        // camposition call switches to the far view.
        campostion = true;

        // Cleared at load so no unlock can happen until next_level or skip_level sets it again.
        levelscompletlist = false;

        // A missing key reads as 0, which matches none of the level branches below.
        levelno = PlayerPrefs.GetInt("levelConditions");


        // carsno must be a valid index into Mainplayer, or this line throws before any other setup
        // runs.
        Main_player = Mainplayer[GameManager.instance.carsno];
        // Hands the car to physics. btnpause sets isKinematic back to true while paused, and
        // resume_game clears it again.
        Main_player.GetComponent<Rigidbody>().isKinematic = false;
        Main_player.SetActive(true);
        // The camera target and fixed position both follow carsno, so the chase view and the inner
        // view match the selected car.
        rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
        rccmaincamera.GetComponent<VehicleCameraController>().targetFixedPosition = innerCamPos[GameManager.instance.carsno].transform;
        // Distance 6 and height 3 are also what camposition returns to and what heightcam gives at
        // slider value 0.
        rccmaincamera.GetComponent<VehicleCameraController>().smoothFollowSettings.distance = 6f;
        rccmaincamera.GetComponent<VehicleCameraController>().smoothFollowSettings.height = 3;




        // All four flags start true, so the pause button works from the first frame.
        timeoverchk = true;
        levelcompltchk = true;
        gameoverchk = true;
        pausechk = true;
        // Hides any banner left from a previous scene; the same call repeats at the end of Start.
        AdsManager.Instance.hideBanner();
		// startwait is true on every load, so this block always runs. The controls are hidden
		// here, and the coroutine restores them one frame later.
		if (startwait) {
			// ScaleChangetoZero also clears scalone, so Update leaves the drive and brake buttons
			// alone until the coroutine calls ScaleChangetoOne.
			ScaleChangetoZero ();
			// Moves the car 4 units back along world x. Each level branch from 1 to 75 below then
			// sets the position outright, so the shift only remains when levelno matches none of
			// them.
			Main_player.transform.position = new Vector3(Main_player.transform.position.x-4, Main_player.transform.position.y, Main_player.transform.position.z);
			sliderobjis.SetActive (false);
			// The coroutine reads levelno only after its first yield, by which time the level
			// setup below has finished.
			StartCoroutine ("waitforthreescnd", 0f);
		
		}


        // Each level branch sets the label text, places and turns the car with an absolute world
        // position and Euler rotation, turns on that level's object, and writes three star times
        // to the timeManager.
        if (levelno == 1)
        {
            leveltext.text = "1";

            Main_player.transform.position = new Vector3(89.85f, -18.68f, 5.53f);
            Main_player.transform.rotation = Quaternion.Euler(0, 92.998f, 0);
            // Level 1 uses index 0, following the n - 1 mapping of levelsdata.
            levelsdata[0].SetActive(true);


            // Star times follow bands: 30, 40, 50 for levels 1 to 15; 40, 50, 60 for levels 16 to
            // 38 and 73 to 75; 50, 60, 70 for levels 39 to 72, except level 55, which uses 50,
            // 110, 120.
            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;

        }
        if (levelno == 2)
        {
            // leveltime grows with the level. It is 60 here, then 80, 120, 140, 180 and 200 for
            // levels 3 to 7, 290 for level 8, 220 for level 9, and 240 for every level from 10 on.
            leveltime = 60f;
            leveltext.text = "2";

            Main_player.transform.position = new Vector3(89.87189f, -18.69147f, 5.48f);
            Main_player.transform.rotation = Quaternion.Euler(0, 92.998f, 0);
            levelsdata[1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }

        if (levelno == 3)
        {
            leveltime = 80f;
            leveltext.text = "3";

            Main_player.transform.position = new Vector3(91.58f, -18.69147f, -1.27f);
            Main_player.transform.rotation = Quaternion.Euler(0, 92.998f, 0);
            // Levels 3 and 4 also turn off the previous level's object before turning on their
            // own.
            levelsdata[1].SetActive(false);
            levelsdata[2].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }
        if (levelno == 4)
        {
            leveltime = 120f;
            leveltext.text = "4";

            Main_player.transform.position = new Vector3(92.6f, -18.68f, 0.05f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0);
            levelsdata[2].SetActive(false);
            levelsdata[3].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }
        if (levelno == 5)
        {
            leveltime = 140f;
            leveltext.text = "5";

            Main_player.transform.position = new Vector3(92.3f, -18.68f, 0.05f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0);
            levelsdata[4].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }
        if (levelno == 6)
        {
            leveltime = 180f;
            leveltext.text = "6";

            Main_player.transform.position = new Vector3(90.96f, -18.68f, -0.7f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0);
            levelsdata[5].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }
        // Level 8's block sits before level 7's. Order does not matter here, because each test
        // compares levelno with a different constant and at most one can match.
        if (levelno == 8)
        {
            leveltime = 290f;
            leveltext.text = "8";
            Main_player.transform.position = new Vector3(104.76f, -18.68f, -4.55f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0);
            levelsdata[7].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }
        if (levelno == 7)
        {
            leveltime = 200f;
            leveltext.text = "7";
            Main_player.transform.position = new Vector3(92.39f, -18.68f, -0.7f);
            Main_player.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
            levelsdata[6].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }
        // From level 9 an else-if chain runs through level 75, so once a level matches, the later
        // tests are skipped. A levelno outside 1 to 75 turns on no level object, and the
        // timeManager keeps its star times.
        if (levelno == 9)
        {
            leveltime = 220f;
            leveltext.text = "9";
            Main_player.transform.position = new Vector3(104.76f, -18.68f, -4.55f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0f, 0f);
            levelsdata[8].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }
        else if (levelno == 10)
        {
            leveltime = 240f;
            // From level 10 the label is built from levelno, which gives the same text as the
            // literal labels above.
            leveltext.text = ""+levelno;
            // Like every branch, this replaces the car's whole position, so the 4-unit shift made
            // earlier in Start has no effect for this level.
            Main_player.transform.position = new Vector3(86.35f, -18.68f, 2.88f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90f, 0);
            levelsdata[9].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }
        else if (levelno == 11)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(103.2f, -18.68f, 5.13f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90f, 0);
            // From level 11 the index is computed rather than written out: level 11 turns on
            // levelsdata[10], the same n - 1 mapping the earlier literal indices follow.
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }
        else if (levelno == 12)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(91.82f, -18.68f, 0.57f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90f, 0);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }

        else if (levelno == 13)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(102.94f, -18.68f, 1.3f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90f, 0);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }

        else if (levelno == 14)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.55f, -18.68f, -2.23f);
            Main_player.transform.rotation = Quaternion.Euler(0, -172.9006f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }

        else if (levelno == 15)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(104.49f, -18.68f, -2.23f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90f, 0);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 30f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 50f;
        }

        else if (levelno == 16)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(103.05f, -18.68f, 15.26f);
            Main_player.transform.rotation = Quaternion.Euler(0, 180f, 0f);
            levelsdata[levelno-1].SetActive(true);

            // Level 16 starts the 40, 50, 60 band of star times.
            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 17)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.04f, -18.68f, -4.25f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 18)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.7915f, -18.68f, -6.105381f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 19)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.04f, -18.68f, -4.25f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 20)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(101.21f, -18.68f, -0.16f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 21)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(106.58f, -18.68f, -6.04f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 22)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            // Several levels reuse one start pose. Levels 22, 30 and 32 all start at this position
            // facing 90 degrees, while levels 60 and 68 use the same position facing -90.
            Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }


        else if (levelno == 23)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(82.71f, -18.68f, 15.67f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 24)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(91.67f, -18.68f, 15.41f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 25)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(101.9f, -18.68f, -5.95f);
            Main_player.transform.rotation = Quaternion.Euler(0, -180f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 26)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.22f, -18.68f, 1.14f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90f, 0);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 27)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.6f, -18.68f, -2.654f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 28)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.558f, -18.68f, 16.3f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 29)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(82.43f, -18.68f, 0.98f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }

        else if (levelno == 30)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 31)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(92.61974f, -18.68f, -5.614876f);
            Main_player.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 32)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 33)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(90.50f, -18.68f, 13.86f);
            Main_player.transform.rotation = Quaternion.Euler(0f, 152.4233f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 34)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(104.82f, -18.68f, 12.32f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 35)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.77f, -18.68f, 14.89f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 36)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.7915f, -18.68f, -6.105381f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 37)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(85.23151f, -18.68f, -6.525381f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 38)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(86.7715f, -18.68f, -0.9353809f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 39)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(93.05151f, -18.68f, 11.67462f);
            Main_player.transform.rotation = Quaternion.Euler(0, 92.3367f, 0f);
            levelsdata[levelno-1].SetActive(true);

            // Level 39 starts the 50, 60, 70 band of star times.
            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 40)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(93.5215f, -18.68f, 17.62462f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime =50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 41)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(99.05151f, -18.68f, 2.354619f);
            Main_player.transform.rotation = Quaternion.Euler(0, 182.1137f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime =50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 42)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(92.37151f, -18.68f, 15.77462f);
            Main_player.transform.rotation = Quaternion.Euler(0, 180, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 43)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(104.2315f, -18.68f, -7.405382f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime =50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 44)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(85.27150f, -18.68f, 18.38462f);
            Main_player.transform.rotation = Quaternion.Euler(0, 91.6778f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 45)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(85.27150f, -18.68f, 18.38462f);
            Main_player.transform.rotation = Quaternion.Euler(0, 91.6778f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 46)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(83.7f, -18.68f, 15.54f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 47)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(93.39f, -18.68f, -5.59f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 48)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(104.82f, -18.68f, 12.32f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 49)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.78f, -18.68f, 15.30f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 50)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(104.43f, -18.68f, -4.05f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 51)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(91.67f, -18.68f, 17.52f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 52)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(82.36f, -18.68f, 0.42f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 53)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(104.43f, -18.68f, -6.41f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }

        else if (levelno == 54)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(83.44144f, -18.68f, 16.64f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 55)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(83.44144f, -18.68f, 16.64f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            // Level 55 keeps a first star time of 50 but widens the other two to 110 and 120.
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 110f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 120f;
        }
        else if (levelno == 56)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(83.7f, -18.68f, 15.54f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 57)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.04f, -18.68f, -4.25f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 58)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(99.05151f, -18.68f, 2.354619f);
            Main_player.transform.rotation = Quaternion.Euler(0, 182.1137f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 59)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(85.23151f, -18.68f, -6.525381f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 60)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 61)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(104.82f, -18.68f, 12.32f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 62)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(93.39f, -18.68f, -5.59f);
            Main_player.transform.rotation = Quaternion.Euler(0, 180, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 63)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(104.43f, -18.68f, -4.05f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 64)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(85.27150f, -18.68f, 18.38462f);
            Main_player.transform.rotation = Quaternion.Euler(0, 91.6778f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 65)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.558f, -18.68f, 16.3f);
            Main_player.transform.rotation = Quaternion.Euler(0, 0, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 66)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(93.83f, -18.68f, 7.86f);
            Main_player.transform.rotation = Quaternion.Euler(0, 97.0803f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 67)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(92.61974f, -18.68f, -5.614876f);
            Main_player.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 68)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(87.8f, -18.68f, 10.7f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 69)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(84.33f, -18.68f, 16.43f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 70)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(84.33f, -18.68f, 16.43f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 71)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(91.62f, -18.68f, -4.5f);
            Main_player.transform.rotation = Quaternion.Euler(0, -180, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 72)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(86.35f, -18.68f, 2.88f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90f, 0);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 60f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 70f;
        }
        else if (levelno == 73)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(101.21f, -18.68f, -0.16f);
            Main_player.transform.rotation = Quaternion.Euler(0, 180, 0f);
            levelsdata[levelno-1].SetActive(true);

            // Levels 73 to 75 return to the 40, 50, 60 star band.
            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 74)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(105.22f, -18.68f, 1.14f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90f, 0);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        else if (levelno == 75)
        {
            leveltime = 240f;
            leveltext.text = ""+levelno;
            Main_player.transform.position = new Vector3(93.05151f, -18.68f, 11.67462f);
            Main_player.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
            levelsdata[levelno-1].SetActive(true);

            timemangerobj.GetComponent<timeManager>().firstStarTime = 40f;
            timemangerobj.GetComponent<timeManager>().SecondStarTime = 50f;
            timemangerobj.GetComponent<timeManager>().ThirdStarTime = 60f;
        }
        // Turning the camera controller off and on makes Unity call its OnDisable and OnEnable, if
        // it defines them, after the car has been placed at its start pose and the new target set.
        rccmaincamera.GetComponent<VehicleCameraController>().enabled = false;
        rccmaincamera.GetComponent<VehicleCameraController>().enabled = true;

        // Called a second time after the level setup; it has the same effect as the call near the
        // top of Start.
        AdsManager.Instance.hideBanner();

    }


    /// <summary>
    /// Finishes the level start after waitTime seconds of scaled time. Start passes 0, which still
    /// resumes the body on a later frame, after Start has returned. The coroutine shows the camera,
    /// clears startwait, restores the controls through ScaleChangetoOne, unpauses audio, and moves
    /// the level's trigger object to a fixed point.
    /// </summary>
    IEnumerator waitforthreescnd(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // The camera object is turned on here, after Start has set its target and follow values.
        rccmaincamera.SetActive(true);
        // Clearing startwait lets Update begin swapping the drive and brake buttons from the next
        // frame.
        startwait = false;
        levelstartchk = true;
        // Also sets scalone to true and applies the layout stored in setingchose, so the controls
        // the player sees match that choice.
        ScaleChangetoOne();
        // Start already turned on the car and pointed the camera at it, so level 1 only unpauses
        // audio and places the trigger. Levels 2 to 75 set the car active and the camera target
        // again before moving their trigger.
        if (levelno == 1)
        {
            AudioListener.pause = false;
            trigringobj.transform.position = new Vector3(100.39f, -18.22f, 5.31f);
        }
        // The levelstartchk test is true here, because the flag was set just above with no yield
        // in between.
        if (levelno == 2 && levelstartchk == true)
        {
            AudioListener.pause = false;
            rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
            Main_player.SetActive(true);
            trigringobj.transform.position = new Vector3(101.63f, -18.22f, -2f);
        }
        if (levelno == 3 && levelstartchk == true)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
            trigringobj.transform.position = new Vector3(100.28f, -18.22f, 11.75f);

        }
        if (levelno == 4 && levelstartchk == true)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
            trigringobj.transform.position = new Vector3(101.25f, -18.29f, 15.51f);
        }
        if (levelno == 5 && levelstartchk == true)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
            trigringobj.transform.position = new Vector3(101.23f, -18.22f, 14.56f);
        }
        if (levelno == 6 && levelstartchk == true)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
            trigringobj.transform.position = new Vector3(100.15f, -18.22f, 9.92f);
        }
        if (levelno == 7 && levelstartchk == true)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
            trigringobj.transform.position = new Vector3(102.37f, -18.22f, 5.24f);
        }

        if (levelno == 8 && levelstartchk == true)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
            trigringobj.transform.position = new Vector3(98.64f, -18.22f, 7.83f);
        }
        // From level 9 the checks join one else-if chain. The separate ifs above behave the same,
        // since levelno matches at most one level.
        if (levelno == 9)
        {
            // Each branch has the same shape: activate the car, unpause audio, retarget the
            // camera, and put the trigger at that level's point.
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(91.8f, -18.22f, 9.54f);
            }
        }
        else if (levelno == 10)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(104.72f, -18.22f, -3.31f);
            }
        }

        else if (levelno == 11)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(94.29f, -18.22f, 0.86f);
            }
        }

        else if (levelno == 12)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(103.41f, -18.22f, 5.45f);
            }
        }

        else if (levelno == 13)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                // Levels 12 and 13 place the trigger at the same point.
                trigringobj.transform.position = new Vector3(103.41f, -18.22f, 5.45f);
            }
        }
        else if (levelno == 14)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(95.36f, -18.22f, 8.23f);
            }
        }
        else if (levelno == 15)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(95.23f, -18.22f, 13.61f);
            }
        }
        else if (levelno == 16)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(90.6f, -18.22f, 0.1f);
            }
        }
        else if (levelno == 17)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(93.05f, -18.22f, -4.55f);
            }
        }
        else if (levelno == 18)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(85.84f, -18.22f, 15.79f);
            }
        }
        else if (levelno == 19)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(84.48f, -18.22f, 10.4f);
            }
        }
        else if (levelno == 20)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(88.44f, -18.22f, -0.78f);
            }
        }
        else if (levelno == 21)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(82.91f, -18.22f, 15.21f);
            }
        }
        else if (levelno == 22)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(105.3f, -18.22f, -7f);
            }
        }
        else if (levelno == 23)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(106.64f, -18.22f, 5.25f);
            }
        }
        else if (levelno == 24)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(82.36f, -18.22f, 0.65f);
            }
        }
        else if (levelno == 25)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(82.44f, -18.22f, 1.51f);
            }
        }
        else if (levelno == 26)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(92.98f, -18.22f, -6.16f);
            }
        }
        else if (levelno == 27)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(82.82f, -18.22f, 10.11f);
            }
        }
        else if (levelno == 28)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(83.39f, -18.22f, -5.16f);
            }
        }
        else if (levelno == 29)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(106.24f, -18.22f, -5.16f);
            }
        }
        else if (levelno == 30)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(85.9f, -18.22f, 16.54f);
            }
        }
        else if (levelno == 31)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(82.67f, -18.22f, 9.6f);
            }
        }
        else if (levelno == 32)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(102.47f, -18.22f, 6.99f);
            }
        }
        else if (levelno == 33)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(100.72f, -18.22f, 7.23f);
            }
        }

        else if (levelno == 34)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(83.3f, -18.22f, 15.09f);
            }
        }
        else if (levelno == 35)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                // Levels 34 and 35 put the trigger at nearly the same point; only the z coordinate
                // differs.
                trigringobj.transform.position = new Vector3(83.3f, -18.22f, 15.47f);
            }
        }
        else if (levelno == 36)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(105.79f, -18.22f, 15.48f);
            }
        }
        else if (levelno == 37)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(97.4f, -18.22f, -2.15f);
            }
        }
        else if (levelno == 38)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(94f, -18.22f, 2.9f);
            }
        }
        else if (levelno == 39)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(94f, -18.22f, 17.32f);
            }
        }
        else if (levelno == 40)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(94.92f, -18.22f, 5.88f);
            }
        }
        else if (levelno == 41)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(93.46f, -18.22f, 0.77f);
            }
        }
        else if (levelno == 42)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(84.51f, -18.22f, 0.92f);
            }
        }
        else if (levelno == 43)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(85.26f, -18.22f, 15.2f);
            }
        }
        else if (levelno == 44)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(103.36f, -18.22f, -6.98f);
            }
        }
        else if (levelno == 45)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(86.4f, -18.22f, -3.34f);
            }
        }
        else if (levelno == 46)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(105.61f, -18.22f, 15.64f);
            }
        }
        else if (levelno == 47)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(82.52f, -18.22f, -5.90f);
            }
        }
        else if (levelno == 48)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(106.21f, -18.22f, 5.33f);
            }
        }
        else if (levelno == 49)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(97.396f, -18.22f, -1.91f);
            }
        }
        else if (levelno == 50)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(84.30f, -18.22f, 17.52f);
            }
        }
        else if (levelno == 51)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(81.61f, -18.22f, 1.33f);
            }
        }
        else if (levelno == 52)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(91.48f, -18.22f, 15.98f);
            }
        }
        else if (levelno == 53)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(105.74f, -18.22f, 16.15f);
            }
        }
        else if (levelno == 54)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj.transform.position = new Vector3(90.50f, -18.22f, 0.20f);
            }
        }
        else if (levelno == 55)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                // Levels 54 and 55 share both a start pose in Start and this trigger point.
                trigringobj.transform.position = new Vector3(90.50f, -18.22f, 0.20f);
            }
        }
        else if (levelno == 56)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                // From level 56 the second trigger object is moved instead. trigringobj keeps
                // whatever position it had in the scene.
                trigringobj2.transform.position = new Vector3(105.880f, -18.22f, 16.95f);
            }
        }
        else if (levelno == 57)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(83.02f, -18.22f, 10.43f);
            }
        }
        else if (levelno == 58)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(91.61f, -18.22f, 0.95f);
            }
        }
        else if (levelno == 59)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(97.35f, -18.22f, -0.08f);
            }
        }
        else if (levelno == 60)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(83.79f, -18.22f, 16.67f);
            }
        }
        else if (levelno == 61)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(106.42f, -18.22f, 6.95f);
            }
        }
        else if (levelno == 62)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(82.4f, -18.22f, -8.19f);
            }
        }
        else if (levelno == 63)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(82.35f, -18.22f, 17.68f);
            }
        }
        else if (levelno == 64)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(105.49f, -18.22f, -6.87f);
            }
        }
        else if (levelno == 65)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(83.54f, -18.22f, -7.48f);
            }
        }
        else if (levelno == 66)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(99.11f, -18.22f, 7.41f);
            }
        }
        else if (levelno == 67)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(86.73f, -18.22f, -7.19f);
            }
        }
        else if (levelno == 68)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(83.18f, -18.22f, 16.59f);
            }
        }
        else if (levelno == 69)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(83.18f, -18.22f, -6.30f);
            }
        }
        else if (levelno == 70)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                // Levels 69 and 70 share this trigger point, and in Start they share a start
                // position with opposite headings.
                trigringobj2.transform.position = new Vector3(83.18f, -18.22f, -6.30f);
            }
        }
        else if (levelno == 71)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(82.81f, -18.22f, 9.81f);
            }
        }
        else if (levelno == 72)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(94.01f, -18.22f, 0.60f);
            }
        }
        else if (levelno == 73)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(88.50f, -18.22f, -0.92f);
            }
        }
        else if (levelno == 74)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(92.87f, -18.22f, -8.22f);
            }
        }
        else if (levelno == 75)
        {
            if (levelstartchk == true)
            {
                Main_player.SetActive(true);
                AudioListener.pause = false;
                rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
                trigringobj2.transform.position = new Vector3(91.56f, -18.22f, 17.487f);
            }
        }
    }

	/// <summary>
	/// Applies the layout stored in GameManager.instance.setingchose without touching time, audio
	/// or scalone. Value 2 shows the left and right buttons with the race, brake, handbrake and
	/// gear objects. Value 0 shows only the two sliders. Value 1 shows the touch object and the
	/// steering object at scale 1.4. Any other value changes nothing.
	/// </summary>
	public void btnchoseoptn()
	{
		if (GameManager.instance.setingchose == 2) {

			gasslider.SetActive (false);
			steerslider.SetActive (false);
			btnsteering.SetActive (true);
			racebtn.SetActive (true);
			brakebtn.SetActive (true);
			handbrakis.SetActive (true);

			btntouch.SetActive (false);
			// Hidden buttons are both deactivated and scaled to zero, so each time a button is
			// shown, its usual scale is set back along with SetActive(true).
			racebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
			brakebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
			handbrakis.transform.localScale = new Vector3 (0.8f, 0.8f, 1);
			geardriveoptn.SetActive (true);
			steeringoptn.SetActive (false);
			// steeringoptn is both deactivated and shrunk to zero in layout 2, so neither its
			// active state nor its scale leaves it visible.
			steeringoptn.transform.localScale = new Vector3 (0f, 0f, 0f);
			// The left and right buttons use their own non-uniform scale, repeated wherever layout
			// 2 is applied (here, ScaleChangetoOne and butons).
			leftbtn.transform.localScale = new Vector3 (0.9497759f, 1.354724f, 0.7628521f);
			rightbtn.transform.localScale = new Vector3 (0.9497759f, 1.354724f, 0.7628521f);
			leftbtn.SetActive (true);
			rightbtn.SetActive (true);

		} else if (GameManager.instance.setingchose == 0) {

			steerslider.SetActive (true);
			gasslider.SetActive (true);
			btnsteering.SetActive (false);
			btntouch.SetActive (false);
			leftbtn.SetActive (false);
			rightbtn.SetActive (false);
			// In the slider layout every driving button is deactivated and zero-scaled, leaving
			// only the two sliders on screen.
			leftbtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			rightbtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			racebtn.SetActive (false);
			brakebtn.SetActive (false);
			handbrakis.SetActive (false);
			racebtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			brakebtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			handbrakis.transform.localScale = new Vector3 (0f, 0f, 0f);
			geardriveoptn.SetActive (false);
			steeringoptn.SetActive (false);
			steeringoptn.transform.localScale = new Vector3 (0f, 0f, 0f);


		} else if (GameManager.instance.setingchose == 1) {

			gasslider.SetActive (false);
			steerslider.SetActive (false);
			btnsteering.SetActive (false);
			geardriveoptn.SetActive (true);
			btntouch.SetActive (true);
			leftbtn.SetActive (false);
			rightbtn.SetActive (false);

			racebtn.SetActive (true);
			brakebtn.SetActive (true);
			handbrakis.SetActive (true);
			racebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
			brakebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
			handbrakis.transform.localScale = new Vector3 (0.8f, 0.8f, 1);
			leftbtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			rightbtn.transform.localScale = new Vector3 (0f, 0f, 0f);

			brakebtn.SetActive (true);
			handbrakis.SetActive (true);
			steeringoptn.SetActive (true);
			// Layout 1 is the only one that gives steeringoptn a visible scale, 1.4 on all axes.
			steeringoptn.transform.localScale = new Vector3 (1.4f, 1.4f, 1.4f);
		}     
     
}

    /// <summary>
    /// Turns on transparentobj and nothing else.
    /// </summary>
    void tansparenimg()
    {
        transparentobj.SetActive(true);

    }


    /// <summary>
    /// Keeps the screen in landscape and, once the level has started, picks which of the race and
    /// brake buttons is visible each frame.
    /// </summary>
    private void Update()
    {
        // Assigned every frame, so any other orientation set elsewhere lasts at most until the
        // next Update.
        Screen.orientation = ScreenOrientation.LandscapeLeft;

        // startwait stays true until the start coroutine has run, so no button is swapped on the
        // first frame.
        if (!startwait) {
            // With the controls shown and a layout other than sliders, a slidervalget value at or
            // below 0 shows the race button and the drive image, and hides the brake button. For
            // example, a value of 0 or -0.5 gives a race button at scale (0.8, 0.7, 1) and a brake
            // button at zero scale.
            if (slidervalget.value <= 0f && scalone==true && GameManager.instance.setingchose != 0) {
                racebtn.SetActive (true);
                imrdrive.SetActive (true);
                imgreverse.SetActive (false);
                brakebtn.SetActive (false);
                racebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
                brakebtn.transform.localScale = new Vector3 (0, 0, 0);
            } else if (slidervalget.value > 0f && scalone==true && GameManager.instance.setingchose != 0) {
                imrdrive.SetActive (false);
                imgreverse.SetActive (true);
                racebtn.SetActive (false);
                brakebtn.SetActive (true);
                racebtn.transform.localScale = new Vector3 (0f, 0f, 0f);
                brakebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
            }
        }
	}


    /// <summary>
    /// Restores the controls hidden by ScaleChangetoZero. It sets scalone so Update resumes, shows
    /// the timer, pause, handbrake, gear, brake-option and camera objects, unpauses audio, and then
    /// applies the layout for setingchose. The start coroutine and resume_game call it.
    /// </summary>
    public void ScaleChangetoOne()
    {
		// Setting scalone first means the very next Update can swap the race and brake buttons
		// again.
		scalone = true;
        timerdialog.SetActive(true);
		pausebtn.SetActive (true);
		handbrakis.SetActive (true);
        // AudioListener.pause is static, so this unpauses every audio source in the scene, not
        // only the car's.
        AudioListener.pause = false;
      

        // Matches camera(): the height slider is only offered in camMode 0.
        if (GameManager.instance.camMode == 0)
        {
            camslider.SetActive(true);
        }
        // ScaleChangetoZero shrank the pause button to zero, so its scale has to come back along
        // with its active state.
        pausebtn.transform.localScale = new Vector3(0.8878384f, 0.8878384f, 0.8878384f);
        geardriveoptn.SetActive(true);
        breakoptn.SetActive(true);
        camobjis.SetActive(true);

		// Layout 1 hides the sliders and the touch, steering and side buttons, and shows brake and
		// handbrake. It rescales steeringoptn to 1.4 without changing its active state.
		if (GameManager.instance.setingchose == 1) {
			geardriveoptn.SetActive (true);
			steerslider.SetActive (false);
			gasslider.SetActive (false);
			btnsteering.SetActive (false);
			btntouch.SetActive (false);
			leftbtn.SetActive (false);
			rightbtn.SetActive (false);
			// Both race and brake may end up set here, but Update keeps only one of them on the
			// next frame, chosen by slidervalget.
			brakebtn.SetActive (true);
			handbrakis.SetActive (true);

			steeringoptn.transform.localScale = new Vector3 (1.4f, 1.4f, 1.4f);
			leftbtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			rightbtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			racebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
			brakebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
			handbrakis.transform.localScale = new Vector3 (0.8f, 0.8f, 1);

		} else if (GameManager.instance.setingchose == 2) {

			// Layout 2 shows the left and right buttons at their usual scale, together with the
			// brake and handbrake.
			geardriveoptn.SetActive (true);
			steerslider.SetActive (false);
			gasslider.SetActive (false);
			btnsteering.SetActive (false);
			btntouch.SetActive (false);
			leftbtn.SetActive (true);
			rightbtn.SetActive (true);

			brakebtn.SetActive (true);
			handbrakis.SetActive (true);
			racebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
			brakebtn.transform.localScale = new Vector3 (0.8f, 0.7f, 1);
			handbrakis.transform.localScale = new Vector3 (0.8f, 0.8f, 1);
			leftbtn.transform.localScale = new Vector3 (0.9497759f, 1.354724f, 0.7628521f);
			rightbtn.transform.localScale = new Vector3 (0.9497759f, 1.354724f, 0.7628521f);

			} else if (GameManager.instance.setingchose == 0) {
			// The slider layout deactivates and zero-scales every driving button. Update also
			// skips setingchose 0, so they stay hidden.
			btntouch.SetActive (false);
			steerslider.SetActive (true);
			gasslider.SetActive (true);
			btnsteering.SetActive (false);
			geardriveoptn.SetActive (false);
			steeringoptn.SetActive (false);
			btntouch.SetActive (false);
			leftbtn.SetActive (false);
			rightbtn.SetActive (false);

			racebtn.SetActive (false);
			brakebtn.SetActive (false);
			handbrakis.SetActive (false);
			racebtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			brakebtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			handbrakis.transform.localScale = new Vector3 (0f, 0f, 0f);
			leftbtn.transform.localScale = new Vector3 (0f, 0f, 0f);
			rightbtn.transform.localScale = new Vector3 (0f, 0f, 0f);

			}

        // The pause button is shown at the end as well as at the start, so it is active whichever
        // layout branch ran.
        pausebtn.SetActive(true);
    }


    /// <summary>
    /// Hides the driving controls: buttons, timer, pause button, camera slider, gear, brake-option
    /// and camera objects, and the drive and reverse images. Buttons are both deactivated and
    /// zero-scaled. Clearing scalone keeps Update from bringing the race or brake button back.
    /// Time, physics and audio are left to the callers Start, btnpause and btnmainmenu.
    /// </summary>
    public void ScaleChangetoZero()
    {
		racebtn.SetActive (false);
		brakebtn.SetActive (false);
		leftbtn.SetActive (false);
		rightbtn.SetActive (false);
		handbrakis.SetActive (false);
		// Without this, Update would reactivate the race or brake button on the next frame while
		// the screen is meant to be clear.
		scalone = false;
        timerdialog.SetActive(false);
        btnsteering.SetActive(false);
        btntouch.SetActive(false);
        pausebtn.SetActive(false);
        camslider.SetActive(false);
        // steeringoptn is only shrunk here, not deactivated; ScaleChangetoOne and the layout
        // methods restore its 1.4 scale when layout 1 is used.
        steeringoptn.transform.localScale = new Vector3(0f, 0f, 0f);
        racebtn.transform.localScale = new Vector3(0, 0, 0);
        brakebtn.transform.localScale = new Vector3(0, 0, 0);

		leftbtn.transform.localScale = new Vector3(0, 0, 0);
		rightbtn.transform.localScale = new Vector3(0, 0, 0);

		pausebtn.transform.localScale = new Vector3(0, 0, 0);
		handbrakis.transform.localScale = new Vector3(0, 0, 0);

        imrdrive.SetActive(false);
        imgreverse.SetActive(false);
        geardriveoptn.SetActive(false);
        breakoptn.SetActive(false);
        camobjis.SetActive(false);
        pausebtn.SetActive(false);
    }


    /// <summary>
    /// Reverses btnpause: hides the banner, gives the car back to physics, runs time at normal
    /// speed, sets the four flags to true so btnpause works again, closes the pause dialog and
    /// restores the controls. steering, slider and butons call it first and then apply their own
    /// layout.
    /// </summary>
    public void resume_game()
    {

        AdsManager.Instance.hideBanner();
        Main_player.GetComponent<Rigidbody>().isKinematic = false;
        // Time must run again before play continues, since btnpause froze it at 0.
        Time.timeScale = 1f;
        gameoverchk = true;
        levelcompltchk = true;
        timeoverchk = true;
        pausechk = true;
        pausedialog.SetActive(false);

        // Applies the layout for the current setingchose; a caller that changes the layout
        // afterwards overrides what this shows.
        ScaleChangetoOne();

        AudioListener.pause = false;
    }

    /// <summary>
    /// Toggles between two follow settings. The first press after Start (campostion true) moves the
    /// camera to distance 5, height 12. The next press returns to distance 6, height 3, the values
    /// Start uses. The target is set again to the current car each time.
    /// </summary>
    public void camposition()
    {
        if (campostion == true)
        {
            rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
            rccmaincamera.GetComponent<VehicleCameraController>().smoothFollowSettings.distance = 5f;
            rccmaincamera.GetComponent<VehicleCameraController>().smoothFollowSettings.height = 12f;


            campostion = false;
        }
        else if (campostion == false)
        {
            rccmaincamera.GetComponent<VehicleCameraController>().target = Main_player.transform;
            rccmaincamera.GetComponent<VehicleCameraController>().smoothFollowSettings.distance = 6f;
            rccmaincamera.GetComponent<VehicleCameraController>().smoothFollowSettings.height = 3f;
            campostion = true;
        }
    }

    /// <summary>
    /// Opens a fixed store listing through Application.OpenURL; the level's state is not touched.
    /// The next five methods do the same with other listings.
    /// </summary>
    public void citycardriving()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.citycardriving2018");
    }

    public void driftinggame()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.realdr.drivingspeedcardriftracer");
    }

    public void mopmain()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.masterofparkingsuper");
    }

    public void bikestunt()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.crazybikestuntman");
    }

    public void stuntcardriver()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.impossiblecarstunt");
    }
    public void towtruck()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.towtruckdrivertransporter");
    }



    //for pause level 
    public void btnpause()
    {
        // pausechk makes repeat presses do nothing until resume_game sets it back to true.
        if (pausechk == true)
        {

            // The ad calls run before the controls are hidden and time is frozen, in that order.
            AdsManager.Instance.showUnityHeyzapApplovin();
           AdsManager.Instance.showBanner();
            // Hiding the controls also clears scalone, so Update cannot re-show the race or brake
            // button behind the pause dialog.
            ScaleChangetoZero();

            // Making the body kinematic stops physics from moving the car while paused;
            // resume_game clears it.
            Main_player.GetComponent<Rigidbody>().isKinematic = true;
        
            AudioListener.pause = true;
            // All four flags go false together; only resume_game sets them true again.
            gameoverchk = false;
            levelcompltchk = false;
            timeoverchk = false;
            pausedialog.SetActive(true);
            // With timeScale at 0, physics steps and scaled-time waits such as WaitForSeconds stop
            // until resume_game sets it back to 1.
            Time.timeScale = 0f;
            pausechk = false;
        }
    }

    /// <summary>
    /// Shows the pause dialog and stops time after waitTime seconds of scaled time.
    /// </summary>
    IEnumerator pausedelly(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        pausedialog.SetActive(true);
        Time.timeScale = 0f;
    }

    /// <summary>
    /// Leaves for the main menu. timeScale is set to 1 first because mainmenuadd waits with
    /// WaitForSeconds, which counts scaled time and would never finish if this were pressed while
    /// paused at scale 0.
    /// </summary>
    public void btnmainmenu()
    {
        Time.timeScale = 1f;

        AdsManager.Instance.ShowInterstitail();

        // AudioListener.pause is static and survives the scene load, so audio stays paused in the
        // next scene until something unpauses it.
        AudioListener.pause = true;
        ScaleChangetoZero();

        // The string overload of StartCoroutine passes 0.75 as the single argument, giving the
        // interstitial that long before the scene changes.
        StartCoroutine("mainmenuadd", 0.75f);

        
    }

    IEnumerator mainmenuadd(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);

        // Reads and writes back the same value, so the saved level is unchanged when the menu
        // loads.
        int current_level1 = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level1);

        // Loads by scene name through the legacy Application.LoadLevel call.
        Application.LoadLevel("Main_Menu");
    }

    /// <summary>
    /// Completes the level. Endfuntion must run before "levelConditions" is incremented, because it
    /// compares that key with "Level". Example: Level 5 and levelConditions 5; Endfuntion raises
    /// Level to 6, then levelConditions becomes 6, and the scene at build index 3 is loaded.
    /// </summary>
    public void next_level()
    {

        AdsManager.Instance.hideBanner();
        // Endfuntion only unlocks while this flag is true.
        levelscompletlist = true;
        Endfuntion();
        int current_level = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level + 1);
        Application.LoadLevel(3);
    }

    //for level complted
    public void skip_level()
    {
        // Only acts when Advertisement.IsReady() returns true; otherwise the press changes
        // nothing. When ready, it shows the ad and then, like next_level, unlocks and advances the
        // level, but loads GameManager.instance.Scene instead of build index 3.
        if (Advertisement.IsReady()) {
            Advertisement.Show ();
		levelscompletlist=true;
            Endfuntion();
        int current_level = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level + 1);
            Application.LoadLevel(GameManager.instance.Scene);
    } 
    }

    //for replay game
    public void replay_game()
    {
        // timeScale is global and carries over into the loaded scene, so it is reset here in case
        // replay is pressed while paused.
        Time.timeScale = 1f;

        AdsManager.Instance.hideBanner();
        // Audio is paused across the load. If the reloaded scene runs this class, its start
        // coroutine unpauses it once the level has started.
        AudioListener.pause = true;
        // Writing back the unchanged level makes the reload start the same level again.
        int current_level = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level);
        Application.LoadLevel(GameManager.instance.Scene);
    }


    /// <summary>
    /// Unlocks the next level in the "Level" key. It acts only when Level is between 1 and 76
    /// inclusive, levelscompletlist is true, and the level just played ("levelConditions") equals
    /// Level, so finishing an earlier level unlocks nothing. Example: Level 7 and levelConditions 7
    /// give Level 8; Level 7 and levelConditions 4 leave it at 7. A missing Level key reads as 0
    /// and fails the range test.
    /// </summary>
    public void Endfuntion()
    {
        if (PlayerPrefs.GetInt("Level") >= 1 && PlayerPrefs.GetInt("Level") <= 76)
        {
            if (levelscompletlist == true)
            {
                int level = PlayerPrefs.GetInt("Level");
                if (PlayerPrefs.GetInt("levelConditions") == PlayerPrefs.GetInt("Level"))
                {
                    PlayerPrefs.SetInt("Level", level + 1);
                }

                // The flag is cleared only inside the range check, so when Level is outside 1 to
                // 76 it stays true.
                levelscompletlist = false;
            }
        }

    }

    //for height camera
    public void heightcam()
    {
        // Height grows and distance shrinks with the slider. Value 0 gives h = 0, height 3 and
        // distance 6 (the Start values). Value 0.2 gives h = 1, height 4.4 and distance 5. Value 1
        // gives h = 5, height 10 and distance 1. Distance reaches 0 at a value of 1.2.
        h = heightcamera.value * 5;
        rccmaincamera.GetComponent<VehicleCameraController>().smoothFollowSettings.height = 3 + (h * 1.4f);
        rccmaincamera.GetComponent<VehicleCameraController>().smoothFollowSettings.distance = 6 - h;
    }
        

    public void steerpointerup()
    {
        // Snaps steering back to centre when the finger lifts. Setting Slider.value raises
        // onValueChanged, so listeners see the 0.
        steer.value = 0;
    }

    public void gaspointerup()
    {
        // Same for the gas slider: releasing it returns the throttle value to 0.
        gascontrols.value = 0;
    }


    /// <summary>
    /// Cycles camMode 0, 1, 2, then back to 0. The height slider is shown only on entering mode 0,
    /// matching ScaleChangetoOne, which also shows it only in that mode. Any other camMode value
    /// changes nothing.
    /// </summary>
    public void camera()
    {
        if(GameManager.instance.camMode == 0)
        {
			camslider.SetActive (false);
            GameManager.instance.camMode = 1;
        }
        else if(GameManager.instance.camMode == 1)
        {
			camslider.SetActive (false);
            GameManager.instance.camMode = 2;    
        }
        else if (GameManager.instance.camMode == 2)
        {
			camslider.SetActive (true);
            GameManager.instance.camMode = 0;
        }
    }

    /// <summary>
    /// Switches to layout 1 from the pause menu. resume_game first restores the controls using the
    /// old setingchose; this method then overrides them and stores 1, so later ScaleChangetoOne
    /// calls and Update use the new layout.
    /// </summary>
    public void steering()
    {
        resume_game();
        gasslider.SetActive(false);
        steerslider.SetActive(false);

        geardriveoptn.SetActive(true);

        leftbtn.SetActive (false);
        rightbtn.SetActive (false);

        racebtn.SetActive(true);
        brakebtn.SetActive(true);
        handbrakis.SetActive(true);
        racebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
        brakebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
        handbrakis.transform.localScale = new Vector3(0.8f, 0.8f, 1);
        leftbtn.transform.localScale = new Vector3(0, 0, 0);
        rightbtn.transform.localScale = new Vector3(0, 0, 0);
        brakebtn.SetActive(true);
        handbrakis.SetActive(true);


        steeringoptn.SetActive(true);
        steeringoptn.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
        // Stored last, after the objects are set, so GameManager holds the layout actually on
        // screen.
        GameManager.instance.setingchose = 1;

    }

    /// <summary>
    /// Switches to the slider layout and stores 0. Update skips setingchose 0, so the race and
    /// brake buttons stay hidden afterwards.
    /// </summary>
    public void slider()
    {
        resume_game();
        steerslider.SetActive(true);
        gasslider.SetActive(true);

        leftbtn.SetActive (false);
        rightbtn.SetActive (false);
        leftbtn.transform.localScale = new Vector3(0, 0, 0);
        rightbtn.transform.localScale = new Vector3(0, 0, 0);

        racebtn.SetActive(false);
        brakebtn.SetActive(false);
        handbrakis.SetActive(false);
        racebtn.transform.localScale = new Vector3(0, 0, 0);
        brakebtn.transform.localScale = new Vector3(0, 0, 0);
        handbrakis.transform.localScale = new Vector3(0, 0, 0);

        geardriveoptn.SetActive(false);
        steeringoptn.SetActive(false);
        steeringoptn.transform.localScale = new Vector3(0f, 0f, 0f);
        // With 0 stored, the next ScaleChangetoOne (for example after a pause) shows the sliders
        // again.
        GameManager.instance.setingchose = 0;
    }

    /// <summary>
    /// Switches to layout 2 and stores it. The left and right buttons get their usual scale, and
    /// steeringoptn is deactivated and shrunk.
    /// </summary>
    public void butons()
    {
        resume_game();
        gasslider.SetActive(false);
        steerslider.SetActive(false);


        racebtn.SetActive(true);
        brakebtn.SetActive(true);
        handbrakis.SetActive(true);
        racebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
        brakebtn.transform.localScale = new Vector3(0.8f, 0.7f, 1);
        handbrakis.transform.localScale = new Vector3(0.8f, 0.8f, 1);

        geardriveoptn.SetActive(true);
        steeringoptn.SetActive(false);
        steeringoptn.transform.localScale = new Vector3(0f, 0f, 0f);
        leftbtn.transform.localScale = new Vector3(0.9497759f, 1.354724f, 0.7628521f);
        rightbtn.transform.localScale = new Vector3(0.9497759f, 1.354724f, 0.7628521f);
        leftbtn.SetActive(true);
        rightbtn.SetActive(true);
        GameManager.instance.setingchose = 2;
    }

    /// <summary>
    /// Toggles the current car's front lights. F_lightsChk records the last state set here rather
    /// than reading the object, so it assumes the lights start on.
    /// </summary>
    public void F_lightsBtn()
    {
        if(F_lightsChk == true)
        {
            // Indexed by carsno, so only the selected car's lights change; other cars' light
            // objects keep their state.
            frontlights[GameManager.instance.carsno].SetActive(false);
            F_lightsChk = false;
        }
        else
        {
            frontlights[GameManager.instance.carsno].SetActive(true);
            F_lightsChk = true;
        }
    }
}
