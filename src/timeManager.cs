using UnityEngine;

/// <summary>
/// Holds the level's star times, which gamecntroler sets in Start.
/// </summary>
public class timeManager : MonoBehaviour
{
    public float firstStarTime;
    public float SecondStarTime;
    public float ThirdStarTime;
}
