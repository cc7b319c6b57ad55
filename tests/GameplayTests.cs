/*
 * Plays the gameplay screen, gamecntroler, through the shared Play harness. Each test seeds
 * PlayerPrefs or GameManager, opens the scene, calls the screen's handlers directly, then checks
 * which named parts are active, where they sit and what was saved. Level repeats the hand-over
 * from level selection by saving levelConditions before loading. It then runs one frame, because
 * the controls appear only on that frame. Scene changes and delays happen only after stage.Frame
 * or stage.Pass, so tests advance the stage before checking the new script.
 */
using System;
using EVP;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class GameplayTests : Play
{
    /// <summary>
    /// The origin stands for a trigger that the level did not place.
    /// </summary>
    static readonly Vector3 Hidden = new Vector3(0, 0, 0);

    /// <summary>
    /// Starts level n as level selection hands it over, and runs the frame that shows the controls.
    /// </summary>
    gamecntroler Level(int n)
    {
        // The key is written before loading because the screen reads it while it is built; setting
        // it afterwards would leave the previous value in play.
        PlayerPrefs.SetInt("levelConditions", n);
        gamecntroler screen = Open<gamecntroler>(GameManager.instance.Scene);
        // Before this frame, steerslider, gasslider and pausebtn are still off, as the first test
        // checks.
        stage.Frame();
        return screen;
    }

    /// <summary>
    /// The camera is looked up again on every access, so after a reload it refers to the new
    /// scene's camera.
    /// </summary>
    VehicleCameraController Camera => Part("rccmaincamera").GetComponent<VehicleCameraController>();

    [Fact]
    public void Starting_a_level_sets_up_the_car_camera_level_and_star_times_then_shows_the_controls()
    {
        // carsno picks the car by index, so Mainplayer[3] and innerCamPos[3] are the parts
        // expected in use.
        GameManager.instance.carsno = 3;
        PlayerPrefs.SetInt("levelConditions", 1);
        // The Built hook makes the car kinematic before the screen sets up, so the later check
        // proves that setup clears it.
        stage.Built += () => Part("Mainplayer[3]").GetComponent<Rigidbody>().isKinematic = true;

        gamecntroler screen = Open<gamecntroler>(4);

        GameObject car = Part("Mainplayer[3]");
        Assert.True(car.activeSelf);
        Assert.False(car.GetComponent<Rigidbody>().isKinematic);
        Assert.Same(car.transform, Camera.target);
        Assert.Same(Part("innerCamPos[3]").transform, Camera.targetFixedPosition);
        // Distance 6 and height 3 are the default follow view that camposition toggles back to.
        Assert.Equal((6f, 3f), (Camera.smoothFollowSettings.distance, Camera.smoothFollowSettings.height));
        Assert.Equal(new Vector3(89.85f, -18.68f, 5.53f), car.transform.position);
        // levelsdata is zero-based: level 1 enables levelsdata[0], and level 56 enables
        // levelsdata[55].
        Assert.True(On("levelsdata[0]"));
        Assert.Equal("1", screen.leveltext.text);
        timeManager times = Part("timemangerobj").GetComponent<timeManager>();
        Assert.Equal((30f, 40f, 50f), (times.firstStarTime, times.SecondStarTime, times.ThirdStarTime));
        // Until the first frame runs, the driving controls stay hidden.
        Assert.False(On("steerslider") || On("pausebtn"));

        stage.Frame();

        Assert.True(On("steerslider") && On("gasslider") && On("pausebtn") && On("rccmaincamera"));
        Assert.Equal(new Vector3(100.39f, -18.22f, 5.31f), Part("trigringobj").transform.position);
    }

    [Fact]
    public void Levels_from_56_place_the_second_trigger()
    {
        // From level 56 the level places trigringobj2, and trigringobj stays at the origin.
        Level(56);

        Assert.True(On("levelsdata[55]"));
        Assert.Equal(new Vector3(105.88f, -18.22f, 16.95f), Part("trigringobj2").transform.position);
        Assert.Equal(Hidden, Part("trigringobj").transform.position);
    }

    [Fact]
    public void With_no_level_chosen_nothing_is_placed_and_the_car_is_shifted()
    {
        // Level 0 means no level was chosen: nothing is placed, the car moves to (-4, 0, 0), the
        // first star time stays 0 and the level text stays null.
        gamecntroler screen = Level(0);

        Assert.DoesNotContain(stage.Objects, part => part.name.StartsWith("levelsdata[") && part.activeSelf);
        Assert.Equal(new Vector3(-4, 0, 0), Part("Mainplayer[0]").transform.position);
        Assert.Equal(0f, Part("timemangerobj").GetComponent<timeManager>().firstStarTime);
        Assert.Null(screen.leveltext.text);
    }

    [Fact]
    public void Pausing_freezes_the_level_once_and_resuming_undoes_each_step()
    {
        gamecntroler screen = Level(1);
        Rigidbody body = Part("Mainplayer[0]").GetComponent<Rigidbody>();

        // Pausing twice still freezes only once, so the full-screen ad count stays at 1.
        screen.btnpause();
        screen.btnpause();

        Assert.True(AdsManager.Instance.bannerShown);
        Assert.Equal(1, AdsManager.Instance.fullScreenAdsShown);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(body.isKinematic);
        Assert.True(AudioListener.pause);
        Assert.True(On("pausedialog"));
        Assert.False(On("pausebtn"));

        // Resuming reverses each pause step but leaves the full-screen ad count as it was.
        screen.resume_game();

        Assert.False(AdsManager.Instance.bannerShown);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(body.isKinematic);
        Assert.False(AudioListener.pause);
        Assert.False(On("pausedialog"));
        Assert.True(On("pausebtn"));
    }

    [Fact]
    public void Each_control_layout_is_stored_and_shown()
    {
        gamecntroler screen = Level(1);

        // setingchose stores the layout in GameManager: 1 is the steering wheel, 0 is the sliders
        // and 2 is the left and right buttons.
        screen.steering();
        Assert.Equal(1, GameManager.instance.setingchose);
        Assert.True(On("steeringoptn") && On("racebtn"));
        Assert.Equal(new Vector3(1.4f, 1.4f, 1.4f), Part("steeringoptn").transform.localScale);
        Assert.False(On("steerslider") || On("leftbtn"));

        screen.slider();
        Assert.Equal(0, GameManager.instance.setingchose);
        Assert.True(On("steerslider") && On("gasslider"));
        Assert.False(On("steeringoptn") || On("racebtn") || On("leftbtn"));

        screen.butons();
        Assert.Equal(2, GameManager.instance.setingchose);
        Assert.True(On("leftbtn") && On("rightbtn") && On("racebtn"));
        Assert.False(On("steeringoptn") || On("steerslider"));

        // btnchoseoptn shows the layout that its number means to the rest of the level: 0 sliders.
        GameManager.instance.setingchose = 0;
        // btnchoseoptn reads the stored number instead of setting it, so it restores whichever
        // layout is saved.
        screen.btnchoseoptn();
        Assert.True(On("steerslider") && On("gasslider"));
        Assert.False(On("racebtn") || On("leftbtn"));
    }

    [Fact]
    public void The_gear_shows_brake_and_reverse_above_0_and_gas_and_drive_otherwise_but_not_with_sliders()
    {
        // This is set before loading, so the level starts in the steering layout, where each frame
        // picks the gear buttons.
        GameManager.instance.setingchose = 1;
        gamecntroler screen = Level(1);

        // Above 0 the frame shows brake and reverse; at 0 it shows race and drive.
        screen.slidervalget.value = 1;
        stage.Frame();
        Assert.True(On("brakebtn") && On("imgreverse"));
        Assert.False(On("racebtn") || On("imrdrive"));

        screen.slidervalget.value = 0;
        stage.Frame();
        Assert.True(On("racebtn") && On("imrdrive"));
        Assert.False(On("brakebtn") || On("imgreverse"));

        // In the slider layout the frame no longer turns the gear buttons on.
        screen.slider();
        screen.slidervalget.value = 1;
        stage.Frame();
        Assert.False(On("brakebtn") || On("imgreverse"));
    }

    [Fact]
    public void The_camera_toggles_its_view_follows_the_height_slider_and_cycles_its_mode()
    {
        gamecntroler screen = Level(1);
        VehicleCameraController.SmoothFollowSettings view = Camera.smoothFollowSettings;

        // camposition switches between distance 5, height 12 and the default distance 6, height 3.
        screen.camposition();
        Assert.Equal((5f, 12f), (view.distance, view.height));
        screen.camposition();
        Assert.Equal((6f, 3f), (view.distance, view.height));

        // A slider value of 0.5 gives height 6.5 and distance 3.5; they are compared to four
        // decimals because the values are floats.
        screen.heightcamera.value = 0.5f;
        screen.heightcam();
        Assert.Equal(6.5f, view.height, 4);
        Assert.Equal(3.5f, view.distance, 4);

        // camMode cycles 0, 1, 2 and back to 0, and camslider shows only in mode 0.
        screen.camera();
        Assert.Equal(1, GameManager.instance.camMode);
        Assert.False(On("camslider"));
        screen.camera();
        Assert.Equal(2, GameManager.instance.camMode);
        Assert.False(On("camslider"));
        screen.camera();
        Assert.Equal(0, GameManager.instance.camMode);
        Assert.True(On("camslider"));
    }

    [Fact]
    public void Lifting_the_finger_sets_steering_and_gas_to_0()
    {
        gamecntroler screen = Level(1);
        screen.steer.value = 0.7f;
        screen.gascontrols.value = 0.7f;

        // Lifting the finger returns both sliders to 0, so the car stops steering and
        // accelerating.
        screen.steerpointerup();
        screen.gaspointerup();

        Assert.Equal(0f, screen.steer.value);
        Assert.Equal(0f, screen.gascontrols.value);
    }

    [Fact]
    public void The_lights_button_turns_the_chosen_cars_lights_off_then_on()
    {
        // With carsno at 2 the button acts on frontlights[2], which is switched on first so the
        // first press turns it off.
        GameManager.instance.carsno = 2;
        gamecntroler screen = Level(1);
        Part("frontlights[2]").SetActive(true);

        screen.F_lightsBtn();
        Assert.False(On("frontlights[2]"));

        screen.F_lightsBtn();
        Assert.True(On("frontlights[2]"));
    }

    [Fact]
    public void The_next_level_unlocks_one_more_only_after_the_newest_level()
    {
        // When the level played is the newest unlocked one, finishing it raises Level by one: from
        // 5 to 6.
        PlayerPrefs.SetInt("Level", 5);
        gamecntroler screen = Level(5);

        screen.next_level();

        Assert.Equal(6, PlayerPrefs.GetInt("Level"));
        Assert.Equal(6, PlayerPrefs.GetInt("levelConditions"));
        // The frame then opens level selection.
        stage.Frame();
        Assert.IsType<levelSelectionis>(stage.Script);

        // Replaying an older level, here 3 while Level is 7, moves only levelConditions on, to 4.
        PlayerPrefs.SetInt("Level", 7);
        screen = Level(3);

        screen.next_level();

        Assert.Equal(7, PlayerPrefs.GetInt("Level"));
        Assert.Equal(4, PlayerPrefs.GetInt("levelConditions"));
    }

    [Fact]
    public void Without_a_saved_level_the_next_level_unlocks_nothing()
    {
        // With no saved Level key, next_level writes no Level key and still sets levelConditions
        // to 1.
        gamecntroler screen = Level(0);

        screen.next_level();

        Assert.False(PlayerPrefs.Snapshot().ContainsKey("Level"));
        Assert.Equal(1, PlayerPrefs.GetInt("levelConditions"));
    }

    [Fact]
    public void Skipping_shows_a_video_and_plays_the_next_level_and_with_none_ready_does_nothing()
    {
        PlayerPrefs.SetInt("Level", 2);
        gamecntroler screen = Level(2);
        // Without a ready video, skip_level changes no save and requests no scene.
        Advertisement.ready = false;

        screen.skip_level();

        Assert.Equal((2, 2), (PlayerPrefs.GetInt("Level"), PlayerPrefs.GetInt("levelConditions")));
        Assert.Null(Application.requestedLevel);

        // With a video ready, one is shown, both keys go from 2 to 3, and the scene reloads with
        // level 3.
        Advertisement.ready = true;
        screen.skip_level();
        stage.Frame();

        Assert.Equal(1, Advertisement.shown);
        Assert.Equal((3, 3), (PlayerPrefs.GetInt("Level"), PlayerPrefs.GetInt("levelConditions")));
        Assert.NotSame(screen, stage.Script);
        Assert.Equal("3", ((gamecntroler)stage.Script).leveltext.text);
        Assert.True(On("levelsdata[2]"));
    }

    [Fact]
    public void Replaying_restores_time_pauses_audio_and_reloads_the_same_level()
    {
        gamecntroler screen = Level(7);
        // Pausing sets timeScale to 0; the audio flag is then cleared by hand so the check proves
        // that replay_game pauses audio itself.
        screen.btnpause();
        AudioListener.pause = false;

        screen.replay_game();

        Assert.Equal(1f, Time.timeScale);
        Assert.True(AudioListener.pause);
        stage.Frame();
        Assert.NotSame(screen, stage.Script);
        Assert.Equal(7, PlayerPrefs.GetInt("levelConditions"));
        Assert.True(On("levelsdata[6]"));
    }

    [Fact]
    public void The_main_menu_button_shows_an_ad_restores_time_and_leaves_after_0_75_s()
    {
        gamecntroler screen = Level(1);
        object asked = null;
        // Leaving records the scene name the screen asks for.
        stage.Leaving += level => asked = level;
        screen.btnpause();

        screen.btnmainmenu();

        // The count is 2 because pausing already showed one full-screen ad.
        Assert.Equal(2, AdsManager.Instance.fullScreenAdsShown);
        Assert.Equal(1f, Time.timeScale);
        // Checking at 0.5 s and again at 0.75 s pins the delay: nothing is asked for at first,
        // then Main_Menu is, and no script is left.
        stage.Pass(0.5f);
        Assert.Null(asked);
        stage.Pass(0.25f);
        Assert.Equal("Main_Menu", asked);
        Assert.Null(stage.Script);
    }

    [Fact]
    public void Each_other_game_button_opens_its_store_address()
    {
        gamecntroler screen = Level(1);
        (Action press, string id)[] buttons =
        {
            (screen.citycardriving, "citycardriving2018"),
            (screen.driftinggame, "realdr.drivingspeedcardriftracer"),
            (screen.mopmain, "masterofparkingsuper"),
            (screen.bikestunt, "crazybikestuntman"),
            (screen.stuntcardriver, "impossiblecarstunt"),
            (screen.towtruck, "towtruckdrivertransporter"),
        };

        // Each address is checked right after its own press, because openedURL holds only the
        // latest one.
        foreach ((Action press, string id) in buttons)
        {
            press();
            Assert.Equal("https://play.google.com/store/apps/details?id=com.example." + id, Application.openedURL);
        }
    }
}
