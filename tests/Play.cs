using Example;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The engine stand-in, GameManager and PlayerPrefs are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays the screens as the start builds and runs them, from an empty save and a fresh
/// GameManager.
/// </summary>
public abstract class Play
{
    protected readonly Stage stage = new Stage();

    protected Play()
    {
        PlayerPrefs.DeleteAll();
        GameManager.instance = new GameManager();
        AdsManager.Instance = new AdsManager();
        Advertisement.ready = true;
        Advertisement.shown = 0;
        Time.timeScale = 1f;
        AudioListener.pause = false;
        Application.requestedLevel = null;
        Application.openedURL = null;
    }

    protected T Open<T>(int scene) where T : MonoBehaviour
    {
        stage.Load(scene);
        return (T)stage.Script;
    }

    protected GameObject Part(string name)
    {
        return stage.Find(name);
    }

    protected bool On(string name)
    {
        return stage.Find(name).activeSelf;
    }
}
