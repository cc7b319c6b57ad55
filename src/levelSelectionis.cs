/*
 * Runs the level selection screen. On start it shows a banner ad, reads 75 saved star ratings and
 * the coin balance from PlayerPrefs, and switches on the matching star icons for each level.
 * OpenLevel takes a level number and accepts it only if it does not exceed the saved "Level"
 * value. An accepted level is stored under "levelConditions", an interstitial is shown and the
 * idle flag is cleared. While idle is false, Update hides the menu, spins a loading view and keeps
 * starting nextmovment1, which waits, loads GameManager.instance.Scene and then hands off to
 * lodingcntrl to hide the loading view and restore idle. The coin field is shared: the reward
 * methods add 500 to it and save it, and Update prints it every frame.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;
using UnityEngine.UI;

public class levelSelectionis : MonoBehaviour
{

    /// <summary>
    /// One field per level holding that level's saved star rating, read from the PlayerPrefs key
    /// "star" plus the level number. Only the values 1, 2 and 3 light any icons in Start; 0, which
    /// is what a level with no saved rating reads as, and any other value leave all three icons
    /// hidden.
    /// </summary>
    private int star1, star2, star3, star4, star5, star6, star7, star8, star9,
                star10, star11, star12, star13, star14, star15, star16, star17, star18, star19,
                star20, star21, star22, star23, star24, star25, star26, star27, star28, star29,
                star30, star31, star32, star33, star34, star35, star36, star37, star38, star39,
                star40, star41, star42, star43, star44, star45, star46, star47, star48, star49,
                star50, star51, star52, star53, star54, star55, star56, star57, star58, star59,
                star60, star61, star62, star63, star64, star65, star66, star67, star68, star69,
                star70, star71, star72, star73, star74, star75;

    /// <summary>
    /// Notice object that adNotReady shows and wait hides again five seconds later.
    /// </summary>
    public GameObject adimage;
    /// <summary>
    /// Label that Update rewrites from coin on every frame, so a change to coin appears on the next
    /// frame without any extra refresh call.
    /// </summary>
    public Text coins;

    /// <summary>
    /// Current coin balance. Start loads it from the "coin" key, and each reward path adds 500 and
    /// writes it straight back to the same key, so the saved value and this field stay equal after
    /// a reward.
    /// </summary>
    public int coin;

    private int i;

    /// <summary>
    /// True while the selection menu is showing. OpenLevel sets it false to start the loading
    /// sequence in Update, and lodingcntrl sets it true again. Update checks it every frame, so
    /// while it stays false the loading work repeats each frame.
    /// </summary>
    bool idle = true;


    /// <summary>
    /// Container for the star icons. It is switched off when loading starts, and nothing in this
    /// class switches it back on.
    /// </summary>
    public GameObject stars;
    /// <summary>
    /// Per-level star icon arrays, matched by number to the star fields. Start only ever activates
    /// index 0, 1 and 2, so each array needs three elements for a level that can reach three stars;
    /// a level whose rating is 1 touches only element 0. Icons are switched on but never off, so
    /// they must start inactive in the scene for a low rating to show fewer icons.
    /// </summary>
    public GameObject[] levelstar1, levelstar2, levelstar3, levelstar4, levelstar5, levelstar6, levelstar7, levelstar8, levelstar9,
                levelstar10, levelstar11, levelstar12, levelstar13, levelstar14, levelstar15, levelstar16, levelstar17, levelstar18, levelstar19,
                levelstar20, levelstar21, levelstar22, levelstar23, levelstar24, levelstar25, levelstar26, levelstar27, levelstar28, levelstar29,
                levelstar30, levelstar31, levelstar32, levelstar33, levelstar34, levelstar35, levelstar36, levelstar37, levelstar38, levelstar39,
                levelstar40, levelstar41, levelstar42, levelstar43, levelstar44, levelstar45, levelstar46, levelstar47, levelstar48, levelstar49,
                levelstar50, levelstar51, levelstar52, levelstar53, levelstar54, levelstar55, levelstar56, levelstar57, levelstar58, levelstar59,
                levelstar60, levelstar61, levelstar62, levelstar63, levelstar64, levelstar65, levelstar66, levelstar67, levelstar68, levelstar69,
                levelstar70, levelstar71, levelstar72, levelstar73, levelstar74, levelstar75;

    public int totalLevels;
    private int unlockedLevels;
    /// <summary>
    /// Scene objects driven by the loading sequence in Update: rotate1 and rotate2 spin in opposite
    /// directions, loadinitems and camer1 are switched on, firstlevelpage is shrunk to zero scale,
    /// and nextlvlsare, backbtnis and previoulvlare are hidden.
    /// </summary>
    public GameObject rotate1, rotate2, loadinitems, camer1, firstlevelpage, nextlvlsare, backbtnis, previoulvlare, secondlvl16;


    /// <summary>
    /// Receives camer1's world position on every loading frame in Update.
    /// </summary>
    Vector3 postn1;

    /// <summary>
    /// The last level number passed to OpenLevel, kept even when that level is refused.
    /// </summary>
    int lvlno;


    /// <summary>
    /// Level buttons indexed by level number. OpenLevel enables the Button component of the chosen
    /// entry before loading starts.
    /// </summary>
    public GameObject[] levels;
    public GameObject[] locksimg;
    public int selectedlevels;

    /// <summary>
    /// Builds the menu's state once when the object starts. Ratings and coins are read before any
    /// icon is touched, and idle is forced true at the end so Update begins in menu mode.
    /// </summary>
    void Start()

    {
        // Requests a banner from the shared ads singleton before anything else runs;
        // AdsManager.Instance must therefore already exist when this scene starts.
        AdsManager.Instance.showBanner();


        // GetInt returns 0 for a key that was never saved, and the SetInt right after writes the
        // value just read back under the same key. The stored value stays the same, but a missing
        // key ends up saved as 0. The same read-then-write pair repeats for all 75 levels.
        star1 = PlayerPrefs.GetInt("star1"); PlayerPrefs.SetInt("star1", star1);
        star2 = PlayerPrefs.GetInt("star2"); PlayerPrefs.SetInt("star2", star2);
        star3 = PlayerPrefs.GetInt("star3"); PlayerPrefs.SetInt("star3", star3);
        star4 = PlayerPrefs.GetInt("star4"); PlayerPrefs.SetInt("star4", star4);
        star5 = PlayerPrefs.GetInt("star5"); PlayerPrefs.SetInt("star5", star5);
        star6 = PlayerPrefs.GetInt("star6"); PlayerPrefs.SetInt("star6", star6);
        star7 = PlayerPrefs.GetInt("star7"); PlayerPrefs.SetInt("star7", star7);
        star8 = PlayerPrefs.GetInt("star8"); PlayerPrefs.SetInt("star8", star8);
        star9 = PlayerPrefs.GetInt("star9"); PlayerPrefs.SetInt("star9", star9);
        star10 = PlayerPrefs.GetInt("star10"); PlayerPrefs.SetInt("star10", star10);
        star11 = PlayerPrefs.GetInt("star11"); PlayerPrefs.SetInt("star11", star11);
        star12 = PlayerPrefs.GetInt("star12"); PlayerPrefs.SetInt("star12", star12);
        star13 = PlayerPrefs.GetInt("star13"); PlayerPrefs.SetInt("star13", star13);
        star14 = PlayerPrefs.GetInt("star14"); PlayerPrefs.SetInt("star14", star14);
        star15 = PlayerPrefs.GetInt("star15"); PlayerPrefs.SetInt("star15", star15);
        star16 = PlayerPrefs.GetInt("star16"); PlayerPrefs.SetInt("star16", star16);
        star17 = PlayerPrefs.GetInt("star17"); PlayerPrefs.SetInt("star17", star17);
        star18 = PlayerPrefs.GetInt("star18"); PlayerPrefs.SetInt("star18", star18);
        star19 = PlayerPrefs.GetInt("star19"); PlayerPrefs.SetInt("star19", star19);
        star20 = PlayerPrefs.GetInt("star20"); PlayerPrefs.SetInt("star20", star20);
        star21 = PlayerPrefs.GetInt("star21"); PlayerPrefs.SetInt("star21", star21);
        star22 = PlayerPrefs.GetInt("star22"); PlayerPrefs.SetInt("star22", star22);
        star23 = PlayerPrefs.GetInt("star23"); PlayerPrefs.SetInt("star23", star23);
        star24 = PlayerPrefs.GetInt("star24"); PlayerPrefs.SetInt("star24", star24);
        star25 = PlayerPrefs.GetInt("star25"); PlayerPrefs.SetInt("star25", star25);
        star26 = PlayerPrefs.GetInt("star26"); PlayerPrefs.SetInt("star26", star26);
        star27 = PlayerPrefs.GetInt("star27"); PlayerPrefs.SetInt("star27", star27);
        star28 = PlayerPrefs.GetInt("star28"); PlayerPrefs.SetInt("star28", star28);
        star29 = PlayerPrefs.GetInt("star29"); PlayerPrefs.SetInt("star29", star29);
        star30 = PlayerPrefs.GetInt("star30"); PlayerPrefs.SetInt("star30", star30);
        star31 = PlayerPrefs.GetInt("star31"); PlayerPrefs.SetInt("star31", star31);
        star32 = PlayerPrefs.GetInt("star32"); PlayerPrefs.SetInt("star32", star32);
        star33 = PlayerPrefs.GetInt("star33"); PlayerPrefs.SetInt("star33", star33);
        star34 = PlayerPrefs.GetInt("star34"); PlayerPrefs.SetInt("star34", star34);
        star35 = PlayerPrefs.GetInt("star35"); PlayerPrefs.SetInt("star35", star35);
        star36 = PlayerPrefs.GetInt("star36"); PlayerPrefs.SetInt("star36", star36);
        star37 = PlayerPrefs.GetInt("star37"); PlayerPrefs.SetInt("star37", star37);
        star38 = PlayerPrefs.GetInt("star38"); PlayerPrefs.SetInt("star38", star38);
        star39 = PlayerPrefs.GetInt("star39"); PlayerPrefs.SetInt("star39", star39);
        star40 = PlayerPrefs.GetInt("star40"); PlayerPrefs.SetInt("star40", star40);
        star41 = PlayerPrefs.GetInt("star41"); PlayerPrefs.SetInt("star41", star41);
        star42 = PlayerPrefs.GetInt("star42"); PlayerPrefs.SetInt("star42", star42);
        star43 = PlayerPrefs.GetInt("star43"); PlayerPrefs.SetInt("star43", star43);
        star44 = PlayerPrefs.GetInt("star44"); PlayerPrefs.SetInt("star44", star44);
        star45 = PlayerPrefs.GetInt("star45"); PlayerPrefs.SetInt("star45", star45);
        star46 = PlayerPrefs.GetInt("star46"); PlayerPrefs.SetInt("star46", star46);
        star47 = PlayerPrefs.GetInt("star47"); PlayerPrefs.SetInt("star47", star47);
        star48 = PlayerPrefs.GetInt("star48"); PlayerPrefs.SetInt("star48", star48);
        star49 = PlayerPrefs.GetInt("star49"); PlayerPrefs.SetInt("star49", star49);
        star50 = PlayerPrefs.GetInt("star50"); PlayerPrefs.SetInt("star50", star50);
        star51 = PlayerPrefs.GetInt("star51"); PlayerPrefs.SetInt("star51", star51);
        star52 = PlayerPrefs.GetInt("star52"); PlayerPrefs.SetInt("star52", star52);
        star53 = PlayerPrefs.GetInt("star53"); PlayerPrefs.SetInt("star53", star53);
        star54 = PlayerPrefs.GetInt("star54"); PlayerPrefs.SetInt("star54", star54);
        star55 = PlayerPrefs.GetInt("star55"); PlayerPrefs.SetInt("star55", star55);
        star56 = PlayerPrefs.GetInt("star56"); PlayerPrefs.SetInt("star56", star56);
        star57 = PlayerPrefs.GetInt("star57"); PlayerPrefs.SetInt("star57", star57);
        star58 = PlayerPrefs.GetInt("star58"); PlayerPrefs.SetInt("star58", star58);
        star59 = PlayerPrefs.GetInt("star59"); PlayerPrefs.SetInt("star59", star59);
        star60 = PlayerPrefs.GetInt("star60"); PlayerPrefs.SetInt("star60", star60);
        star61 = PlayerPrefs.GetInt("star61"); PlayerPrefs.SetInt("star61", star61);
        star62 = PlayerPrefs.GetInt("star62"); PlayerPrefs.SetInt("star62", star62);
        star63 = PlayerPrefs.GetInt("star63"); PlayerPrefs.SetInt("star63", star63);
        star64 = PlayerPrefs.GetInt("star64"); PlayerPrefs.SetInt("star64", star64);
        star65 = PlayerPrefs.GetInt("star65"); PlayerPrefs.SetInt("star65", star65);
        star66 = PlayerPrefs.GetInt("star66"); PlayerPrefs.SetInt("star66", star66);
        star67 = PlayerPrefs.GetInt("star67"); PlayerPrefs.SetInt("star67", star67);
        star68 = PlayerPrefs.GetInt("star68"); PlayerPrefs.SetInt("star68", star68);
        star69 = PlayerPrefs.GetInt("star69"); PlayerPrefs.SetInt("star69", star69);
        star70 = PlayerPrefs.GetInt("star70"); PlayerPrefs.SetInt("star70", star70);
        star71 = PlayerPrefs.GetInt("star71"); PlayerPrefs.SetInt("star71", star71);
        star72 = PlayerPrefs.GetInt("star72"); PlayerPrefs.SetInt("star72", star72);
        star73 = PlayerPrefs.GetInt("star73"); PlayerPrefs.SetInt("star73", star73);
        star74 = PlayerPrefs.GetInt("star74"); PlayerPrefs.SetInt("star74", star74);
        star75 = PlayerPrefs.GetInt("star75"); PlayerPrefs.SetInt("star75", star75);

        // Loaded once here only; later changes come from the reward methods, which update this
        // field directly instead of re-reading PlayerPrefs.
        coin = PlayerPrefs.GetInt("coin");


        // Icon selection for level 1. A rating of 1 lights element 0, 2 lights elements 0 and 1,
        // and 3 lights all three. For example, a saved star1 of 2 takes the second branch and
        // turns on levelstar1[0] and levelstar1[1], leaving levelstar1[2] as it was in the scene.
        if (star1 == 1)
        {
            levelstar1[0].SetActive(true);
        }

        else if (star1 == 2)

        {
            levelstar1[0].SetActive(true);
            levelstar1[1].SetActive(true);
        }

        else if (star1 == 3)

        {
            // The order of the three SetActive calls does not matter; all three icons end up
            // active in the same frame.
            levelstar1[2].SetActive(true);
            levelstar1[1].SetActive(true);
            levelstar1[0].SetActive(true);
        }



        // Level 2 repeats the level 1 pattern with star2 and levelstar2. Every block that follows
        // pairs starN with levelstarN the same way, and each block is independent, so one level's
        // rating never affects another level's icons.
        if (star2 == 1)
        {
            levelstar2[0].SetActive(true);
        }

        else if (star2 == 2)

        {
            levelstar2[0].SetActive(true);
            levelstar2[1].SetActive(true);
        }

        else if (star2 == 3)

        {
            levelstar2[2].SetActive(true);
            levelstar2[1].SetActive(true);
            levelstar2[0].SetActive(true);
        }


        if (star3 == 1)
        {
            levelstar3[0].SetActive(true);
        }

        else if (star3 == 2)

        {
            levelstar3[0].SetActive(true);
            levelstar3[1].SetActive(true);
        }

        else if (star3 == 3)

        {
            levelstar3[2].SetActive(true);
            levelstar3[1].SetActive(true);
            levelstar3[0].SetActive(true);
        }

        if (star4 == 1)
        {
            levelstar4[0].SetActive(true);
        }

        else if (star4 == 2)

        {
            levelstar4[0].SetActive(true);
            levelstar4[1].SetActive(true);
        }

        else if (star4 == 3)

        {
            levelstar4[2].SetActive(true);
            levelstar4[1].SetActive(true);
            levelstar4[0].SetActive(true);
        }

        if (star5 == 1)
        {
            levelstar5[0].SetActive(true);
        }

        else if (star5 == 2)

        {
            levelstar5[0].SetActive(true);
            levelstar5[1].SetActive(true);
        }

        else if (star5 == 3)

        {
            levelstar5[2].SetActive(true);
            levelstar5[1].SetActive(true);
            levelstar5[0].SetActive(true);
        }

        if (star6 == 1)
        {
            levelstar6[0].SetActive(true);
        }

        else if (star6 == 2)

        {
            levelstar6[0].SetActive(true);
            levelstar6[1].SetActive(true);
        }

        else if (star6 == 3)

        {
            levelstar6[2].SetActive(true);
            levelstar6[1].SetActive(true);
            levelstar6[0].SetActive(true);
        }

        if (star7 == 1)
        {
            levelstar7[0].SetActive(true);
        }

        else if (star7 == 2)

        {
            levelstar7[0].SetActive(true);
            levelstar7[1].SetActive(true);
        }

        else if (star7 == 3)

        {
            levelstar7[2].SetActive(true);
            levelstar7[1].SetActive(true);
            levelstar7[0].SetActive(true);
        }


        if (star8 == 1)
        {
            levelstar8[0].SetActive(true);
        }

        else if (star8 == 2)

        {
            levelstar8[0].SetActive(true);
            levelstar8[1].SetActive(true);
        }

        else if (star8 == 3)

        {
            levelstar8[2].SetActive(true);
            levelstar8[1].SetActive(true);
            levelstar8[0].SetActive(true);
        }


        if (star9 == 1)
        {
            levelstar9[0].SetActive(true);
        }

        else if (star9 == 2)

        {
            levelstar9[0].SetActive(true);
            levelstar9[1].SetActive(true);
        }

        else if (star9 == 3)

        {
            levelstar9[2].SetActive(true);
            levelstar9[1].SetActive(true);
            levelstar9[0].SetActive(true);
        }


        // Level 10 uses the same three-way branch. Leaving out a block or pairing the wrong field
        // and array shows icons on the wrong level, because nothing ties the pairs together except
        // the matching numbers in their names.
        if (star10 == 1)
        {
            levelstar10[0].SetActive(true);
        }

        else if (star10 == 2)

        {
            levelstar10[0].SetActive(true);
            levelstar10[1].SetActive(true);
        }

        else if (star10 == 3)

        {
            levelstar10[2].SetActive(true);
            levelstar10[1].SetActive(true);
            levelstar10[0].SetActive(true);
        }


        if (star11 == 1)
        {
            levelstar11[0].SetActive(true);
        }

        else if (star11 == 2)

        {
            levelstar11[0].SetActive(true);
            levelstar11[1].SetActive(true);
        }

        else if (star11 == 3)

        {
            levelstar11[2].SetActive(true);
            levelstar11[1].SetActive(true);
            levelstar11[0].SetActive(true);
        }

        if (star12 == 1)
        {
            levelstar12[0].SetActive(true);
        }

        else if (star12 == 2)

        {
            levelstar12[0].SetActive(true);
            levelstar12[1].SetActive(true);
        }

        else if (star12 == 3)

        {
            levelstar12[2].SetActive(true);
            levelstar12[1].SetActive(true);
            levelstar12[0].SetActive(true);
        }



        if (star13 == 1)
        {
            levelstar13[0].SetActive(true);
        }

        else if (star13 == 2)

        {
            levelstar13[0].SetActive(true);
            levelstar13[1].SetActive(true);
        }

        else if (star13 == 3)

        {
            levelstar13[2].SetActive(true);
            levelstar13[1].SetActive(true);
            levelstar13[0].SetActive(true);
        }



        if (star14 == 1)
        {
            levelstar14[0].SetActive(true);
        }

        else if (star14 == 2)

        {
            levelstar14[0].SetActive(true);
            levelstar14[1].SetActive(true);
        }

        else if (star14 == 3)

        {
            levelstar14[2].SetActive(true);
            levelstar14[1].SetActive(true);
            levelstar14[0].SetActive(true);
        }



        if (star15 == 1)
        {
            levelstar15[0].SetActive(true);
        }

        else if (star15 == 2)

        {
            levelstar15[0].SetActive(true);
            levelstar15[1].SetActive(true);
        }

        else if (star15 == 3)

        {
            levelstar15[2].SetActive(true);
            levelstar15[1].SetActive(true);
            levelstar15[0].SetActive(true);
        }



        if (star16 == 1)
        {
            levelstar16[0].SetActive(true);
        }

        else if (star16 == 2)

        {
            levelstar16[0].SetActive(true);
            levelstar16[1].SetActive(true);
        }

        else if (star16 == 3)

        {
            levelstar16[2].SetActive(true);
            levelstar16[1].SetActive(true);
            levelstar16[0].SetActive(true);
        }

        if (star17 == 1)
        {
            levelstar17[0].SetActive(true);
        }

        else if (star17 == 2)

        {
            levelstar17[0].SetActive(true);
            levelstar17[1].SetActive(true);
        }

        else if (star17 == 3)

        {
            levelstar17[2].SetActive(true);
            levelstar17[1].SetActive(true);
            levelstar17[0].SetActive(true);
        }

        if (star18 == 1)
        {
            levelstar18[0].SetActive(true);
        }

        else if (star18 == 2)

        {
            levelstar18[0].SetActive(true);
            levelstar18[1].SetActive(true);
        }

        else if (star18 == 3)

        {
            levelstar18[2].SetActive(true);
            levelstar18[1].SetActive(true);
            levelstar18[0].SetActive(true);
        }

        if (star19 == 1)
        {
            levelstar19[0].SetActive(true);
        }

        else if (star19 == 2)

        {
            levelstar19[0].SetActive(true);
            levelstar19[1].SetActive(true);
        }

        else if (star19 == 3)

        {
            levelstar19[2].SetActive(true);
            levelstar19[1].SetActive(true);
            levelstar19[0].SetActive(true);
        }

        if (star20 == 1)
        {
            levelstar20[0].SetActive(true);
        }

        else if (star20 == 2)

        {
            levelstar20[0].SetActive(true);
            levelstar20[1].SetActive(true);
        }

        else if (star20 == 3)

        {
            levelstar20[2].SetActive(true);
            levelstar20[1].SetActive(true);
            levelstar20[0].SetActive(true);
        }

        if (star21 == 1)
        {
            levelstar21[0].SetActive(true);
        }

        else if (star21 == 2)

        {
            levelstar21[0].SetActive(true);
            levelstar21[1].SetActive(true);
        }

        else if (star21 == 3)

        {
            levelstar21[2].SetActive(true);
            levelstar21[1].SetActive(true);
            levelstar21[0].SetActive(true);
        }

        if (star22 == 1)
        {
            levelstar22[0].SetActive(true);
        }

        else if (star22 == 2)

        {
            levelstar22[0].SetActive(true);
            levelstar22[1].SetActive(true);
        }

        else if (star22 == 3)

        {
            levelstar22[2].SetActive(true);
            levelstar22[1].SetActive(true);
            levelstar22[0].SetActive(true);
        }

        if (star23 == 1)
        {
            levelstar23[0].SetActive(true);
        }

        else if (star23 == 2)

        {
            levelstar23[0].SetActive(true);
            levelstar23[1].SetActive(true);
        }

        else if (star23 == 3)

        {
            levelstar23[2].SetActive(true);
            levelstar23[1].SetActive(true);
            levelstar23[0].SetActive(true);
        }

        if (star24 == 1)
        {
            levelstar24[0].SetActive(true);
        }

        else if (star24 == 2)

        {
            levelstar24[0].SetActive(true);
            levelstar24[1].SetActive(true);
        }

        else if (star24 == 3)

        {
            levelstar24[2].SetActive(true);
            levelstar24[1].SetActive(true);
            levelstar24[0].SetActive(true);
        }

        if (star25 == 1)
        {
            levelstar25[0].SetActive(true);
        }

        else if (star25 == 2)

        {
            levelstar25[0].SetActive(true);
            levelstar25[1].SetActive(true);
        }

        else if (star25 == 3)

        {
            levelstar25[2].SetActive(true);
            levelstar25[1].SetActive(true);
            levelstar25[0].SetActive(true);
        }

        if (star26 == 1)
        {
            levelstar26[0].SetActive(true);
        }

        else if (star26 == 2)

        {
            levelstar26[0].SetActive(true);
            levelstar26[1].SetActive(true);
        }

        else if (star26 == 3)

        {
            levelstar26[2].SetActive(true);
            levelstar26[1].SetActive(true);
            levelstar26[0].SetActive(true);
        }

        if (star27 == 1)
        {
            levelstar27[0].SetActive(true);
        }

        else if (star27 == 2)

        {
            levelstar27[0].SetActive(true);
            levelstar27[1].SetActive(true);
        }

        else if (star27 == 3)

        {
            levelstar27[2].SetActive(true);
            levelstar27[1].SetActive(true);
            levelstar27[0].SetActive(true);
        }

        if (star28 == 1)
        {
            levelstar28[0].SetActive(true);
        }

        else if (star28 == 2)

        {
            levelstar28[0].SetActive(true);
            levelstar28[1].SetActive(true);
        }

        else if (star28 == 3)

        {
            levelstar28[2].SetActive(true);
            levelstar28[1].SetActive(true);
            levelstar28[0].SetActive(true);
        }

        if (star29 == 1)
        {
            levelstar29[0].SetActive(true);
        }

        else if (star29 == 2)

        {
            levelstar29[0].SetActive(true);
            levelstar29[1].SetActive(true);
        }

        else if (star29 == 3)

        {
            levelstar29[2].SetActive(true);
            levelstar29[1].SetActive(true);
            levelstar29[0].SetActive(true);
        }



        // Level 30 follows the same pattern. A rating above 3, such as 4, matches none of the
        // three branches and leaves all of this level's icons hidden.
        if (star30 == 1)
        {
            levelstar30[0].SetActive(true);
        }

        else if (star30 == 2)

        {
            levelstar30[0].SetActive(true);
            levelstar30[1].SetActive(true);
        }

        else if (star30 == 3)

        {
            levelstar30[2].SetActive(true);
            levelstar30[1].SetActive(true);
            levelstar30[0].SetActive(true);
        }


        if (star31 == 1)
        {
            levelstar31[0].SetActive(true);
        }

        else if (star31 == 2)

        {
            levelstar31[0].SetActive(true);
            levelstar31[1].SetActive(true);
        }

        else if (star31 == 3)

        {
            levelstar31[2].SetActive(true);
            levelstar31[1].SetActive(true);
            levelstar31[0].SetActive(true);
        }


        if (star32 == 1)
        {
            levelstar32[0].SetActive(true);
        }

        else if (star32 == 2)

        {
            levelstar32[0].SetActive(true);
            levelstar32[1].SetActive(true);
        }

        else if (star32 == 3)

        {
            levelstar32[2].SetActive(true);
            levelstar32[1].SetActive(true);
            levelstar32[0].SetActive(true);
        }


        if (star33 == 1)
        {
            levelstar33[0].SetActive(true);
        }

        else if (star33 == 2)

        {
            levelstar33[0].SetActive(true);
            levelstar33[1].SetActive(true);
        }

        else if (star33 == 3)

        {
            levelstar33[2].SetActive(true);
            levelstar33[1].SetActive(true);
            levelstar33[0].SetActive(true);
        }

        if (star34 == 1)
        {
            levelstar34[0].SetActive(true);
        }

        else if (star34 == 2)

        {
            levelstar34[0].SetActive(true);
            levelstar34[1].SetActive(true);
        }

        else if (star34 == 3)

        {
            levelstar34[2].SetActive(true);
            levelstar34[1].SetActive(true);
            levelstar34[0].SetActive(true);
        }

        if (star35 == 1)
        {
            levelstar35[0].SetActive(true);
        }

        else if (star35 == 2)

        {
            levelstar35[0].SetActive(true);
            levelstar35[1].SetActive(true);
        }

        else if (star35 == 3)

        {
            levelstar35[2].SetActive(true);
            levelstar35[1].SetActive(true);
            levelstar35[0].SetActive(true);
        }

        if (star36 == 1)
        {
            levelstar36[0].SetActive(true);
        }

        else if (star36 == 2)

        {
            levelstar36[0].SetActive(true);
            levelstar36[1].SetActive(true);
        }

        else if (star36 == 3)

        {
            levelstar36[2].SetActive(true);
            levelstar36[1].SetActive(true);
            levelstar36[0].SetActive(true);
        }

        if (star37 == 1)
        {
            levelstar37[0].SetActive(true);
        }

        else if (star37 == 2)

        {
            levelstar37[0].SetActive(true);
            levelstar37[1].SetActive(true);
        }

        else if (star37 == 3)

        {
            levelstar37[2].SetActive(true);
            levelstar37[1].SetActive(true);
            levelstar37[0].SetActive(true);
        }

        if (star38 == 1)
        {
            levelstar38[0].SetActive(true);
        }

        else if (star38 == 2)

        {
            levelstar38[0].SetActive(true);
            levelstar38[1].SetActive(true);
        }

        else if (star38 == 3)

        {
            levelstar38[2].SetActive(true);
            levelstar38[1].SetActive(true);
            levelstar38[0].SetActive(true);
        }



        if (star39 == 1)
        {
            levelstar39[0].SetActive(true);
        }

        else if (star39 == 2)

        {
            levelstar39[0].SetActive(true);
            levelstar39[1].SetActive(true);
        }

        else if (star39 == 3)

        {
            levelstar39[2].SetActive(true);
            levelstar39[1].SetActive(true);
            levelstar39[0].SetActive(true);
        }

        if (star40 == 1)
        {
            levelstar40[0].SetActive(true);
        }

        else if (star40 == 2)

        {
            levelstar40[0].SetActive(true);
            levelstar40[1].SetActive(true);
        }

        else if (star40 == 3)

        {
            levelstar40[2].SetActive(true);
            levelstar40[1].SetActive(true);
            levelstar40[0].SetActive(true);
        }

        if (star41 == 1)
        {
            levelstar41[0].SetActive(true);
        }

        else if (star41 == 2)

        {
            levelstar41[0].SetActive(true);
            levelstar41[1].SetActive(true);
        }

        else if (star41 == 3)

        {
            levelstar41[2].SetActive(true);
            levelstar41[1].SetActive(true);
            levelstar41[0].SetActive(true);
        }



        if (star42 == 1)
        {
            levelstar42[0].SetActive(true);
        }

        else if (star42 == 2)

        {
            levelstar42[0].SetActive(true);
            levelstar42[1].SetActive(true);
        }

        else if (star42 == 3)

        {
            levelstar42[2].SetActive(true);
            levelstar42[1].SetActive(true);
            levelstar42[0].SetActive(true);
        }


        if (star43 == 1)
        {
            levelstar43[0].SetActive(true);
        }

        else if (star43 == 2)

        {
            levelstar43[0].SetActive(true);
            levelstar43[1].SetActive(true);
        }

        else if (star43 == 3)

        {
            levelstar43[2].SetActive(true);
            levelstar43[1].SetActive(true);
            levelstar43[0].SetActive(true);
        }

        if (star44 == 1)
        {
            levelstar44[0].SetActive(true);
        }

        else if (star44 == 2)

        {
            levelstar44[0].SetActive(true);
            levelstar44[1].SetActive(true);
        }

        else if (star44 == 3)

        {
            levelstar44[2].SetActive(true);
            levelstar44[1].SetActive(true);
            levelstar44[0].SetActive(true);
        }

        if (star45 == 1)
        {
            levelstar45[0].SetActive(true);
        }

        else if (star45 == 2)

        {
            levelstar45[0].SetActive(true);
            levelstar45[1].SetActive(true);
        }

        else if (star45 == 3)

        {
            levelstar45[2].SetActive(true);
            levelstar45[1].SetActive(true);
            levelstar45[0].SetActive(true);
        }


        if (star46 == 1)
        {
            levelstar46[0].SetActive(true);
        }

        else if (star46 == 2)

        {
            levelstar46[0].SetActive(true);
            levelstar46[1].SetActive(true);
        }

        else if (star46 == 3)

        {
            levelstar46[2].SetActive(true);
            levelstar46[1].SetActive(true);
            levelstar46[0].SetActive(true);
        }

        if (star47 == 1)
        {
            levelstar47[0].SetActive(true);
        }

        else if (star47 == 2)

        {
            levelstar47[0].SetActive(true);
            levelstar47[1].SetActive(true);
        }

        else if (star47 == 3)

        {
            levelstar47[2].SetActive(true);
            levelstar47[1].SetActive(true);
            levelstar47[0].SetActive(true);
        }

        if (star48 == 1)
        {
            levelstar48[0].SetActive(true);
        }

        else if (star48 == 2)

        {
            levelstar48[0].SetActive(true);
            levelstar48[1].SetActive(true);
        }

        else if (star48 == 3)

        {
            levelstar48[2].SetActive(true);
            levelstar48[1].SetActive(true);
            levelstar48[0].SetActive(true);
        }

        if (star49 == 1)
        {
            levelstar49[0].SetActive(true);
        }

        else if (star49 == 2)

        {
            levelstar49[0].SetActive(true);
            levelstar49[1].SetActive(true);
        }

        else if (star49 == 3)

        {
            levelstar49[2].SetActive(true);
            levelstar49[1].SetActive(true);
            levelstar49[0].SetActive(true);
        }



        // Level 50: the same three-way branch, with star50 deciding how many entries of
        // levelstar50 to switch on.
        if (star50 == 1)
        {
            levelstar50[0].SetActive(true);
        }

        else if (star50 == 2)

        {
            levelstar50[0].SetActive(true);
            levelstar50[1].SetActive(true);
        }

        else if (star50 == 3)

        {
            levelstar50[2].SetActive(true);
            levelstar50[1].SetActive(true);
            levelstar50[0].SetActive(true);
        }



        if (star51 == 1)
        {
            levelstar51[0].SetActive(true);
        }

        else if (star51 == 2)

        {
            levelstar51[0].SetActive(true);
            levelstar51[1].SetActive(true);
        }

        else if (star51 == 3)

        {
            levelstar51[2].SetActive(true);
            levelstar51[1].SetActive(true);
            levelstar51[0].SetActive(true);
        }



        if (star52 == 1)
        {
            levelstar52[0].SetActive(true);
        }

        else if (star52 == 2)

        {
            levelstar52[0].SetActive(true);
            levelstar52[1].SetActive(true);
        }

        else if (star52 == 3)

        {
            levelstar52[2].SetActive(true);
            levelstar52[1].SetActive(true);
            levelstar52[0].SetActive(true);
        }



        if (star53 == 1)
        {
            levelstar53[0].SetActive(true);
        }

        else if (star53 == 2)

        {
            levelstar53[0].SetActive(true);
            levelstar53[1].SetActive(true);
        }

        else if (star53 == 3)

        {
            levelstar53[2].SetActive(true);
            levelstar53[1].SetActive(true);
            levelstar53[0].SetActive(true);
        }



        if (star54 == 1)
        {
            levelstar54[0].SetActive(true);
        }

        else if (star54 == 2)

        {
            levelstar54[0].SetActive(true);
            levelstar54[1].SetActive(true);
        }

        else if (star54 == 3)

        {
            levelstar54[2].SetActive(true);
            levelstar54[1].SetActive(true);
            levelstar54[0].SetActive(true);
        }



        if (star55 == 1)
        {
            levelstar55[0].SetActive(true);
        }

        else if (star55 == 2)

        {
            levelstar55[0].SetActive(true);
            levelstar55[1].SetActive(true);
        }

        else if (star55 == 3)

        {
            levelstar55[2].SetActive(true);
            levelstar55[1].SetActive(true);
            levelstar55[0].SetActive(true);
        }



        if (star56 == 1)
        {
            levelstar56[0].SetActive(true);
        }

        else if (star56 == 2)

        {
            levelstar56[0].SetActive(true);
            levelstar56[1].SetActive(true);
        }

        else if (star56 == 3)

        {
            levelstar56[2].SetActive(true);
            levelstar56[1].SetActive(true);
            levelstar56[0].SetActive(true);
        }



        if (star57 == 1)
        {
            levelstar57[0].SetActive(true);
        }

        else if (star57 == 2)

        {
            levelstar57[0].SetActive(true);
            levelstar57[1].SetActive(true);
        }

        else if (star57 == 3)

        {
            levelstar57[2].SetActive(true);
            levelstar57[1].SetActive(true);
            levelstar57[0].SetActive(true);
        }



        if (star58 == 1)
        {
            levelstar58[0].SetActive(true);
        }

        else if (star58 == 2)

        {
            levelstar58[0].SetActive(true);
            levelstar58[1].SetActive(true);
        }

        else if (star58 == 3)

        {
            levelstar58[2].SetActive(true);
            levelstar58[1].SetActive(true);
            levelstar58[0].SetActive(true);
        }



        if (star59 == 1)
        {
            levelstar59[0].SetActive(true);
        }

        else if (star59 == 2)

        {
            levelstar59[0].SetActive(true);
            levelstar59[1].SetActive(true);
        }

        else if (star59 == 3)

        {
            levelstar59[2].SetActive(true);
            levelstar59[1].SetActive(true);
            levelstar59[0].SetActive(true);
        }



        if (star60 == 1)
        {
            levelstar60[0].SetActive(true);
        }

        else if (star60 == 2)

        {
            levelstar60[0].SetActive(true);
            levelstar60[1].SetActive(true);
        }

        else if (star60 == 3)

        {
            levelstar60[2].SetActive(true);
            levelstar60[1].SetActive(true);
            levelstar60[0].SetActive(true);
        }



        // Level 61: the same branch. An empty or short levelstar61 array throws an index error
        // only when a rating actually reaches the missing element.
        if (star61 == 1)
        {
            levelstar61[0].SetActive(true);
        }

        else if (star61 == 2)

        {
            levelstar61[0].SetActive(true);
            levelstar61[1].SetActive(true);
        }

        else if (star61 == 3)

        {
            levelstar61[2].SetActive(true);
            levelstar61[1].SetActive(true);
            levelstar61[0].SetActive(true);
        }

        if (star62 == 1)
        {
            levelstar62[0].SetActive(true);
        }

        else if (star62 == 2)

        {
            levelstar62[0].SetActive(true);
            levelstar62[1].SetActive(true);
        }

        else if (star62 == 3)

        {
            levelstar62[2].SetActive(true);
            levelstar62[1].SetActive(true);
            levelstar62[0].SetActive(true);
        }

        if (star63 == 1)
        {
            levelstar63[0].SetActive(true);
        }

        else if (star63 == 2)

        {
            levelstar63[0].SetActive(true);
            levelstar63[1].SetActive(true);
        }

        else if (star63 == 3)

        {
            levelstar63[2].SetActive(true);
            levelstar63[1].SetActive(true);
            levelstar63[0].SetActive(true);
        }

        if (star64 == 1)
        {
            levelstar64[0].SetActive(true);
        }

        else if (star64 == 2)

        {
            levelstar64[0].SetActive(true);
            levelstar64[1].SetActive(true);
        }

        else if (star64 == 3)

        {
            levelstar64[2].SetActive(true);
            levelstar64[1].SetActive(true);
            levelstar64[0].SetActive(true);
        }

        if (star65 == 1)
        {
            levelstar65[0].SetActive(true);
        }

        else if (star65 == 2)

        {
            levelstar65[0].SetActive(true);
            levelstar65[1].SetActive(true);
        }

        else if (star65 == 3)

        {
            levelstar65[2].SetActive(true);
            levelstar65[1].SetActive(true);
            levelstar65[0].SetActive(true);
        }


        if (star66 == 1)
        {
            levelstar66[0].SetActive(true);
        }

        else if (star66 == 2)

        {
            levelstar66[0].SetActive(true);
            levelstar66[1].SetActive(true);
        }

        else if (star66 == 3)

        {
            levelstar66[2].SetActive(true);
            levelstar66[1].SetActive(true);
            levelstar66[0].SetActive(true);
        }


        if (star67 == 1)
        {
            levelstar67[0].SetActive(true);
        }

        else if (star67 == 2)

        {
            levelstar67[0].SetActive(true);
            levelstar67[1].SetActive(true);
        }

        else if (star67 == 3)

        {
            levelstar67[2].SetActive(true);
            levelstar67[1].SetActive(true);
            levelstar67[0].SetActive(true);
        }


        if (star68 == 1)
        {
            levelstar68[0].SetActive(true);
        }

        else if (star68 == 2)

        {
            levelstar68[0].SetActive(true);
            levelstar68[1].SetActive(true);
        }

        else if (star68 == 3)

        {
            levelstar68[2].SetActive(true);
            levelstar68[1].SetActive(true);
            levelstar68[0].SetActive(true);
        }


        if (star69 == 1)
        {
            levelstar69[0].SetActive(true);
        }

        else if (star69 == 2)

        {
            levelstar69[0].SetActive(true);
            levelstar69[1].SetActive(true);
        }

        else if (star69 == 3)

        {
            levelstar69[2].SetActive(true);
            levelstar69[1].SetActive(true);
            levelstar69[0].SetActive(true);
        }

        if (star70 == 1)
        {
            levelstar70[0].SetActive(true);
        }

        else if (star70 == 2)

        {
            levelstar70[0].SetActive(true);
            levelstar70[1].SetActive(true);
        }

        else if (star70 == 3)

        {
            levelstar70[2].SetActive(true);
            levelstar70[1].SetActive(true);
            levelstar70[0].SetActive(true);
        }


        if (star71 == 1)
        {
            levelstar71[0].SetActive(true);
        }

        else if (star71 == 2)

        {
            levelstar71[0].SetActive(true);
            levelstar71[1].SetActive(true);
        }

        else if (star71 == 3)

        {
            levelstar71[2].SetActive(true);
            levelstar71[1].SetActive(true);
            levelstar71[0].SetActive(true);
        }

        if (star72 == 1)
        {
            levelstar72[0].SetActive(true);
        }

        else if (star72 == 2)

        {
            levelstar72[0].SetActive(true);
            levelstar72[1].SetActive(true);
        }

        else if (star72 == 3)

        {
            levelstar72[2].SetActive(true);
            levelstar72[1].SetActive(true);
            levelstar72[0].SetActive(true);
        }


        if (star73 == 1)
        {
            levelstar73[0].SetActive(true);
        }

        else if (star73 == 2)

        {
            levelstar73[0].SetActive(true);
            levelstar73[1].SetActive(true);
        }

        else if (star73 == 3)

        {
            levelstar73[2].SetActive(true);
            levelstar73[1].SetActive(true);
            levelstar73[0].SetActive(true);
        }

        if (star74 == 1)
        {
            levelstar74[0].SetActive(true);
        }

        else if (star74 == 2)

        {
            levelstar74[0].SetActive(true);
            levelstar74[1].SetActive(true);
        }

        else if (star74 == 3)

        {
            levelstar74[2].SetActive(true);
            levelstar74[1].SetActive(true);
            levelstar74[0].SetActive(true);
        }


        // Level 75 is the last rating field; a level beyond 75 has no star field or icon array in
        // this class and would need both added, along with a read and a block here.
        if (star75 == 1)
        {
            levelstar75[0].SetActive(true);
        }

        else if (star75 == 2)

        {
            levelstar75[0].SetActive(true);
            levelstar75[1].SetActive(true);
        }

        else if (star75 == 3)

        {
            levelstar75[2].SetActive(true);
            levelstar75[1].SetActive(true);
            levelstar75[0].SetActive(true);
        }

        // Start ends in menu mode, so the first Update only refreshes the coin label and does not
        // begin loading.
        idle = true;

    }

    // Update is called once per frame
    void Update()
    {
        // Concatenating with an empty string converts the int to text. For example, coin 1700
        // becomes the label "1700".
        coins.text = "" + coin;

        // Loading mode, entered after OpenLevel clears idle. Every call below runs again on each
        // frame until lodingcntrl restores idle.
        if (!idle)
        {
            stars.SetActive(false);
            // Scaling to zero hides the first page visually while leaving it active, unlike the
            // other menu parts, which are deactivated.
            firstlevelpage.transform.localScale = new Vector3(0, 0, 0);
            nextlvlsare.SetActive(false);
            backbtnis.SetActive(false);
            previoulvlare.SetActive(false);
            camer1.SetActive(true);
            loadinitems.SetActive(true);
            // Multiplying by Time.deltaTime makes the spin 50 degrees per second regardless of
            // frame rate. At 60 frames per second that is about 0.83 degrees per frame, with
            // rotate2 turning the same amount in the opposite direction.
            rotate1.transform.Rotate(0, 0, 50 * Time.deltaTime);
            rotate2.transform.Rotate(0, 0, -50 * Time.deltaTime);
            postn1 = camer1.transform.position;
            // While idle stays false this runs every frame, so a new nextmovment1
            // coroutine starts each frame until the flag is set back to true. The string form of
            // StartCoroutine passes 3f as its single argument, the wait in seconds.
            StartCoroutine("nextmovment1", 3f);

        }
    }

    /// <summary>
    /// Called with a level number. The number is compared with the saved "Level" progress value
    /// read fresh on each call, so progress saved elsewhere is picked up without restarting this
    /// scene.
    /// </summary>
    public void OpenLevel(int level)
    {
        lvlno = level;

        // Only levels up to the saved "Level" value open. Car selection's first-run setup stores
        // 1, so on a fresh install level 1 opens. Any higher number does nothing at all, with no
        // ad and no load.
        if (lvlno <= PlayerPrefs.GetInt("Level"))
        {
            // The interstitial request comes before the level is recorded and loading begins.
            // Loading does not wait for the ad to close, because the scene load is driven only by
            // the timer in nextmovment1.
            AdsManager.Instance.ShowInterstitail();

            // The chosen level number is saved under "levelConditions" before the scene change, so
            // code in the loaded scene can read which level was picked from PlayerPrefs.
            PlayerPrefs.SetInt("levelConditions", lvlno);
            // levels is indexed directly by the level number. For a level to open, levels must
            // have an element at that index; if element 0 is unused, the array needs totalLevels + 1
            // entries.
            levels[lvlno].GetComponent<Button>().enabled = true;
            // Clearing idle hands control to Update, which starts the loading view and the timed
            // scene load from the next frame on.
            idle = false;

        }

    }

    /// <summary>
    /// Timer coroutine that Update starts while loading. After waitTime seconds, 3 as Update passes
    /// it, it loads the scene named or numbered by GameManager.instance.Scene. It then starts
    /// lodingcntrl to wind the loading view down one second later.
    /// </summary>
    IEnumerator nextmovment1(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // The scene to load comes from the GameManager singleton rather than from lvlno, so the
        // level choice reaches the next scene only through the "levelConditions" key saved in
        // OpenLevel.
        Application.LoadLevel(GameManager.instance.Scene);
        // Started by name like nextmovment1, passing 1 as the wait in seconds.
        StartCoroutine("lodingcntrl", 1f);

    }
    /// <summary>
    /// Ends the loading sequence after waitTime seconds by hiding the loading objects and setting
    /// idle back to true. That true value is what stops Update from starting further nextmovment1
    /// coroutines.
    /// </summary>
    IEnumerator lodingcntrl(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        loadinitems.SetActive(false);
        idle = true;



    }

    /// <summary>
    /// Reward handler. It shows a Unity Ads video only when Advertisement.IsReady reports one is
    /// available; otherwise it returns without changing coins or showing any notice.
    /// </summary>
    public void adButton1()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
            // The 500 coins are added and saved in the same call that starts the ad, right after
            // Show is called; this method does not check any ad result. For example, a balance of
            // 1200 becomes 1700 and is saved under "coin".
            coin = coin + 500;
            PlayerPrefs.SetInt("coin", coin);

        }


    }


    /// <summary>
    /// Coroutine that checks the network by requesting a web page and waiting for the request to
    /// finish. Receiving any bytes grants 500 coins and saves the balance; any other outcome shows
    /// the not-ready notice.
    /// </summary>
    IEnumerator HasConnection()
    {
        WWW www = new WWW("http://www.google.com");

        // Yielding a WWW object suspends the coroutine until the request completes or fails, so
        // the checks below run only after that.
        yield return www;

        // A successful download is judged only by a byte count above zero. The page content itself
        // is not examined.
        if (www.isDone && www.bytesDownloaded > 0)
        {
            coin = coin + 500;
            PlayerPrefs.SetInt("coin", coin);
        }
        else if (www.isDone && www.bytesDownloaded == 0)
        {
            adNotReady();
        }
        else
        {
            adNotReady();
        }
    }


    /// <summary>
    /// Shows the notice and schedules wait by name, so it is hidden again five seconds later.
    /// Calling this again before the five seconds are up schedules a second wait, and the notice
    /// hides at the earlier of the two.
    /// </summary>
    private void adNotReady()
    {
        adimage.SetActive(true);
        // Invoke finds the method by its string name, so renaming wait without changing this
        // string stops the notice from hiding.
        Invoke("wait", 5f);
    }

    /// <summary>
    /// Hides the notice shown by adNotReady. It is called through Invoke in adNotReady.
    /// </summary>
    public void wait()
    {
        adimage.SetActive(false);
    }
}
