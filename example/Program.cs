/*
 * Drives the game's screens from the console and prints only what each step changes. It loads car
 * selection through the stage, then turns each input line into a press of a public method of the
 * current screen script, a slider move, or a run of frames. After each command it runs one frame
 * and compares a flat snapshot of PlayerPrefs, scene objects, time, audio and ad counters with the
 * last one printed. The stage's events keep that baseline in step: it is re-taken when a screen is
 * built, and a report is printed when a screen starts and before it is dropped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using EVP;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Starts the game at car selection and reads one command a line from standard input:
    /// METHOD [NUMBER] presses that button of the screen, "slide FIELD VALUE" moves a slider and
    /// "pass SECONDS" lets game time pass. After each command it runs one frame and prints what
    /// changed.
    /// </summary>
    public static class Program
    {
        static readonly Stage stage = new Stage();
        /// <summary>
        /// The last printed value of each snapshot label; Report and the Built handler both replace
        /// it.
        /// </summary>
        static Dictionary<string, string> shown = new Dictionary<string, string>();

        public static void Main()
        {
            // A freshly built screen has all-new objects, so taking the baseline here keeps the
            // first report down to what Start and the first frame changed, instead of printing
            // every part.
            stage.Built += () => shown = Snapshot();
            stage.Started += Report;
            stage.Leaving += asked =>
            {
                // Objects still holds the old screen at this point, so its last changes print
                // before it is cleared.
                Report();
                Console.WriteLine("scene asked for: " + asked);
                if (!Stage.Holds(asked))
                {
                    // Build index 1 is named as Main_Menu; any scene outside 2, 3 and
                    // GameManager.instance.Scene leaves Script null, which ends the loop below.
                    Console.WriteLine((asked is 1 ? "Main_Menu" : asked) + " is not among these screens; the run ends");
                }
            };
            stage.Load(2);
            string line;
            // Input ends the loop at end of file, and so does a scene change that dropped the
            // screen.
            while (stage.Script != null && (line = Console.ReadLine()) != null)
            {
                // RemoveEmptyEntries keeps runs of spaces from making empty words, so a blank or
                // all-space line is skipped.
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                // Echoing piped commands puts each one in the output just before the lines it
                // caused.
                if (Console.IsInputRedirected)
                {
                    Console.WriteLine("> " + line.Trim());
                }
                string error = Run(words);
                if (error != null)
                {
                    // A rejected command runs no frame, so nothing changes and nothing is
                    // reported.
                    Console.WriteLine(error);
                    continue;
                }
                // If the command asked for a scene, Frame switches screens instead of running the
                // old screen's frame.
                stage.Frame();
                Report();
            }
        }

        /// <summary>
        /// Carries out one command; returns why it can't, or null.
        /// </summary>
        static string Run(string[] words)
        {
            MonoBehaviour script = stage.Script;
            if (words[0] == "pass")
            {
                // Invariant culture makes "0.5" parse the same under any locale; Pass turns
                // seconds into frames of 1/32 s, so 2 gives 64 frames.
                if (words.Length != 2 || !float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                {
                    return "pass takes a number of seconds";
                }
                stage.Pass(seconds);
                return null;
            }
            if (words[0] == "slide")
            {
                // Only public instance fields are found, and only an exact Slider field passes.
                FieldInfo field = words.Length == 3 ? script.GetType().GetField(words[1]) : null;
                if (field == null || field.FieldType != typeof(Slider))
                {
                    return "no such slider: slide takes a Slider field and a value";
                }
                if (!float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
                {
                    return "not a number: " + words[2];
                }
                ((Slider)field.GetValue(script)).value = value;
                return null;
            }
            // DeclaredOnly limits commands to methods the screen class itself declares, so
            // inherited members such as StartCoroutine or print can't be called this way.
            MethodInfo method = script.GetType().GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (method == null)
            {
                return "no such method: " + words[0];
            }
            ParameterInfo[] parameters = method.GetParameters();
            if (words.Length != parameters.Length + 1)
            {
                return words[0] + " takes " + (parameters.Length == 0 ? "no number" : "one number");
            }
            object[] arguments = new object[parameters.Length];
            if (parameters.Length == 1)
            {
                // A single argument is always read as a whole number.
                if (!int.TryParse(words[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out int number))
                {
                    return "not a whole number: " + words[1];
                }
                arguments[0] = number;
            }
            try
            {
                // DoNotWrapExceptions lets the script's own exception reach the catch, so its
                // message is printed rather than a reflection wrapper's.
                method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }
            catch (Exception e)
            {
                return words[0] + " failed: " + e.Message;
            }
            return null;
        }

        /// <summary>
        /// Prints one line for each thing that changed since the last report.
        /// </summary>
        static void Report()
        {
            Dictionary<string, string> now = Snapshot();
            foreach (KeyValuePair<string, string> item in now)
            {
                if (!shown.TryGetValue(item.Key, out string before) || before != item.Value)
                {
                    Console.WriteLine(item.Key + ": " + item.Value);
                }
            }
            // Only PlayerPrefs keys are reported as deleted, since object keys all vanish whenever
            // the screen changes.
            foreach (string key in shown.Keys.Where(key => !now.ContainsKey(key) && key.StartsWith("PlayerPrefs ")))
            {
                Console.WriteLine(key + ": deleted");
            }
            if (Application.openedURL != null)
            {
                Console.WriteLine("address opened: " + Application.openedURL);
                // Clearing it makes each opened address print once.
                Application.openedURL = null;
            }
            shown = now;
        }

        static Dictionary<string, string> Snapshot()
        {
            Dictionary<string, string> now = new Dictionary<string, string>();
            foreach (KeyValuePair<string, int> pref in PlayerPrefs.Snapshot())
            {
                // The prefix keeps preference keys apart from object names in the one map.
                now["PlayerPrefs " + pref.Key] = pref.Value.ToString(CultureInfo.InvariantCulture);
            }
            foreach (GameObject part in stage.Objects)
            {
                string name = part.name;
                // Array parts carry indexed names such as "levels[3]", so each array element gets
                // its own labels.
                now[name] = part.activeSelf ? "on" : "off";
                now[name + " position"] = part.transform.position.ToString();
                now[name + " rotation"] = part.transform.rotation.ToString();
                now[name + " scale"] = part.transform.localScale.ToString();
                if (part.GetComponent<Text>() is Text text)
                {
                    now[name + " text"] = text.text;
                }
                if (part.GetComponent<Slider>() is Slider slider)
                {
                    now[name + " value"] = Number(slider.value);
                }
                if (part.GetComponent<Renderer>() is Renderer renderer)
                {
                    now[name + " colour"] = renderer.material.color.ToString();
                }
                if (part.GetComponent<Rigidbody>() is Rigidbody body)
                {
                    now[name + " isKinematic"] = body.isKinematic.ToString();
                }
                if (part.GetComponent<VehicleCameraController>() is VehicleCameraController camera)
                {
                    // With no target the value is null, which prints as an empty value.
                    now[name + " target"] = camera.target?.name;
                    now[name + " distance"] = Number(camera.smoothFollowSettings.distance);
                    now[name + " height"] = Number(camera.smoothFollowSettings.height);
                }
                if (part.GetComponent<timeManager>() is timeManager times)
                {
                    now[name + " star times"] = Number(times.firstStarTime) + "/" + Number(times.SecondStarTime) + "/" + Number(times.ThirdStarTime);
                }
            }
            now["Time.timeScale"] = Number(Time.timeScale);
            now["AudioListener.pause"] = AudioListener.pause.ToString();
            now["banner"] = AdsManager.Instance.bannerShown ? "shown" : "hidden";
            now["full-screen ads shown"] = AdsManager.Instance.fullScreenAdsShown.ToString(CultureInfo.InvariantCulture);
            now["video ads shown"] = Advertisement.shown.ToString(CultureInfo.InvariantCulture);
            return now;
        }

        static string Number(float value)
        {
            // Up to three decimals with trailing zeros dropped: 0.5 gives "0.5", 1 gives "1",
            // 0.03125 gives "0.031".
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }
    }
}
