/// <summary>
/// The game's state that outlives scene loads, one instance for the whole run.
/// </summary>
public class GameManager
{
    public static GameManager instance = new GameManager();

    /// <summary>
    /// The chosen car, the index into the car arrays.
    /// </summary>
    public int carsno;
    /// <summary>
    /// The control layout: 0 sliders, 1 steering wheel, 2 left and right buttons.
    /// </summary>
    public int setingchose;
    /// <summary>
    /// The camera mode, 0, 1 or 2.
    /// </summary>
    public int camMode;
    /// <summary>
    /// The build index of the gameplay scene. The build order is 1 Main_Menu, 2 car selection,
    /// 3 level selection, 4 gameplay.
    /// </summary>
    public int Scene = 4;
}
