/*
 * Checks the car selection screen's use of saved keys, browsing, buying, painting, ad rewards and
 * scene requests. Each case seeds PlayerPrefs or GameManager, opens screen 2, presses its public
 * methods, and reads the results from PlayerPrefs, the screen's fields and the visibility of named
 * parts. Timed messages are checked with stage.Pass, which runs 32 frames per second of game time.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class CarSelectionTests : Play
{
    /// <summary>
    /// Nine keys, one per car after car 0; the cases below show car 1 is CAR2_a, car 2 CAR3_1, car
    /// 3 CAR4_12, car 4 CAR4_123 and car 5 CAR4_1234.
    /// </summary>
    static readonly string[] CarKeys =
        { "CAR2_a", "CAR3_1", "CAR4_12", "CAR4_123", "CAR4_1234", "CAR4_12345", "CAR4_123456", "CAR4_3456", "CAR4_13456" };
    /// <summary>
    /// The implicit Color32 conversion divides each channel by 255, so this compares equal to the
    /// float colour the screen sets.
    /// </summary>
    static readonly Color Green = new Color32(0, 197, 0, 255);

    [Fact]
    public void Opening_a_new_save_stores_the_first_run_keys_and_shows_car_0()
    {
        PlayerPrefs.SetInt("coin", 700);
        PlayerPrefs.SetInt("color[2]", 3);
        GameManager.instance.carsno = 5;

        selectcar10 screen = Open<selectcar10>(2);

        Assert.Equal(100, PlayerPrefs.GetInt("ONCE"));
        // Each key must be present with 0, not merely missing, which would also read 0.
        Assert.All(CarKeys, key => Assert.True(PlayerPrefs.Snapshot().TryGetValue(key, out int value) && value == 0));
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Assert.Equal("700", screen.coins.text);
        Color blue = new Color32(0, 10, 208, 255);
        // The colour code 3 saved for car 2 is applied to both of its renderers when the screen
        // opens.
        Assert.Equal(blue, screen.CarRend[2].material.color);
        Assert.Equal(blue, screen.CarRend2[2].material.color);
        // The first run resets the chosen car to 0 even though 5 was stored.
        Assert.Equal(0, GameManager.instance.carsno);
        Assert.Equal(new[] { 25f, 30f, 35f }, new[] { screen.speed1.value, screen.stering1.value, screen.break1is.value });
    }

    [Fact]
    public void A_returning_save_keeps_its_purchases_and_level()
    {
        PlayerPrefs.SetInt("ONCE", 100);
        PlayerPrefs.SetInt("CAR2_a", 1);
        PlayerPrefs.SetInt("Level", 5);
        selectcar10 screen = Open<selectcar10>(2);

        screen.next();

        Assert.Equal(1, PlayerPrefs.GetInt("CAR2_a"));
        Assert.Equal(5, PlayerPrefs.GetInt("Level"));
        Assert.False(On("lock_main"));
        Assert.True(On("select1"));
    }

    [Fact]
    public void Browsing_shows_the_next_car_locked_with_its_price_and_back_chooses_car_0()
    {
        selectcar10 screen = Open<selectcar10>(2);

        screen.next();
        // Stage.Frame runs one frame, so anything left for Update or a due coroutine takes effect
        // before the checks.
        stage.Frame();

        Assert.True(On("carmodel[1]") && On("carmodel2[1]"));
        Assert.Equal("1000", screen.Price.text);
        Assert.True(On("lock_main") && On("adbutt") && On("unlockimg1"));

        screen.back();
        stage.Frame();

        Assert.True(On("carmodel[0]") && On("carmodel2[0]"));
        Assert.False(On("carmodel[1]") || On("lock_main") || On("adbutt"));
        Assert.Equal(0, GameManager.instance.carsno);
    }

    [Fact]
    public void Stepping_back_onto_a_locked_car_keeps_the_last_owned_choice()
    {
        PlayerPrefs.SetInt("ONCE", 100);
        PlayerPrefs.SetInt("CAR3_1", 1);
        selectcar10 screen = Open<selectcar10>(2);

        screen.next();
        screen.next();
        screen.back();

        // Car 1 is locked, so stepping back from car 2 keeps 2 as the chosen car.
        Assert.Equal(2, GameManager.instance.carsno);
        Assert.True(On("lock_main"));
    }

    [Fact]
    public void Stepping_back_onto_a_bought_car_4_chooses_it()
    {
        PlayerPrefs.SetInt("ONCE", 100);
        PlayerPrefs.SetInt("CAR4_123", 1);
        PlayerPrefs.SetInt("CAR4_1234", 1);
        selectcar10 screen = Open<selectcar10>(2);
        for (int n = 0; n < 5; n++)
        {
            screen.next();
        }
        // Five presses of next from car 0 reach car 5, which is owned.
        Assert.Equal(5, GameManager.instance.carsno);

        screen.back();

        Assert.Equal(4, GameManager.instance.carsno);
    }

    [Fact]
    public void Buying_takes_the_price_and_unlocks_the_car_and_too_few_coins_show_a_message_for_2_s()
    {
        PlayerPrefs.SetInt("coin", 6000);
        selectcar10 screen = Open<selectcar10>(2);
        screen.next();
        screen.next();
        screen.next();

        screen.adbutton();
        stage.Frame();

        // 6000 coins less the price of car 3 leaves 1000, so that car costs 5000.
        Assert.Equal(1000, PlayerPrefs.GetInt("coin"));
        Assert.Equal("1000", screen.coins.text);
        Assert.Equal(1, PlayerPrefs.GetInt("CAR4_12"));
        Assert.Equal(3, GameManager.instance.carsno);
        Assert.False(On("lock_main"));

        screen.next();
        screen.adbutton();
        stage.Frame();

        Assert.True(On("needcoins"));
        Assert.Equal(1000, PlayerPrefs.GetInt("coin"));
        Assert.Equal(0, PlayerPrefs.GetInt("CAR4_123"));
        // 1.5 s is 48 frames and the message still shows; 16 more frames make 2 s and hide it.
        stage.Pass(1.5f);
        Assert.True(On("needcoins"));
        stage.Pass(0.5f);
        Assert.False(On("needcoins"));
    }

    [Fact]
    public void Painting_saves_the_colour_code_and_the_default_deletes_it()
    {
        selectcar10 screen = Open<selectcar10>(2);
        screen.next();

        screen.greencolor();

        Assert.Equal(Green, screen.CarRend[1].material.color);
        Assert.Equal(Green, screen.CarRend2[1].material.color);
        Assert.Equal(1, PlayerPrefs.GetInt("color[1]"));

        screen.defaultcolor();

        Color grey = new Color32(210, 210, 210, 255);
        Assert.Equal(grey, screen.CarRend[1].material.color);
        Assert.Equal(grey, screen.CarRend2[1].material.color);
        // The default colour removes the key rather than storing a code.
        Assert.False(PlayerPrefs.Snapshot().ContainsKey("color[1]"));
    }

    [Fact]
    public void A_video_ad_gives_500_coins_and_with_none_ready_a_message_shows_for_5_s()
    {
        selectcar10 screen = Open<selectcar10>(2);

        screen.adButton1();
        screen.giveReward();

        Assert.Equal(1000, PlayerPrefs.GetInt("coin"));
        // Two ads shown and 1000 coins from an empty save give 500 coins per view.
        Assert.Equal(2, Advertisement.shown);

        Advertisement.ready = false;
        screen.giveReward();

        Assert.Equal(1000, PlayerPrefs.GetInt("coin"));
        Assert.True(On("adimage"));
        // 144 frames keep the message; the next 16 bring it to 5 s and hide it.
        stage.Pass(4.5f);
        Assert.True(On("adimage"));
        stage.Pass(0.5f);
        Assert.False(On("adimage"));
    }

    [Fact]
    public void Leaving_asks_for_the_main_menu_or_opens_level_selection()
    {
        selectcar10 screen = Open<selectcar10>(2);

        screen.backlevel();
        Assert.Equal(1, Application.requestedLevel);

        // No frame runs between the two presses, so level 3 replaces the pending request for 1; a
        // frame in between would have dropped the screen for a scene the stage does not hold.
        screen.nextlevel();
        stage.Frame();

        Assert.IsType<levelSelectionis>(stage.Script);
    }
}
