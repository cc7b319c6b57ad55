using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EVP;
using UnityEngine;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Does the engine's and the scenes' part for the three screen scripts: builds the screen asked
    /// for, runs its frames, and drops it for the next one when a script asks Application.LoadLevel
    /// for 2, 3 or GameManager.instance.Scene. GameManager and PlayerPrefs carry over.
    /// </summary>
    public class Stage
    {
        /// <summary>
        /// Enough for every index the scripts use: levels 1 to 75, levelsdata 0 to 74, the cars 0
        /// to 9 and the star images 0 to 2.
        /// </summary>
        const int ArraySize = 76;

        FrameRunner runner;

        /// <summary>
        /// The current screen's script; null once a scene these files don't hold was asked for.
        /// </summary>
        public MonoBehaviour Script { get; private set; }

        /// <summary>
        /// Every object of the current screen, the script's own first.
        /// </summary>
        public List<GameObject> Objects { get; } = new List<GameObject>();

        /// <summary>
        /// Called with the scene a script asked for, before the current screen is dropped.
        /// </summary>
        public event Action<object> Leaving;

        /// <summary>
        /// Called once a screen's objects are built, before its Start runs.
        /// </summary>
        public event Action Built;

        /// <summary>
        /// Called once a screen's Start and first frame have run.
        /// </summary>
        public event Action Started;

        /// <summary>
        /// Builds screen 2, 3 or GameManager.instance.Scene, then runs its Start and first frame.
        /// </summary>
        public void Load(int scene)
        {
            Type type = scene == 2 ? typeof(selectcar10) : scene == 3 ? typeof(levelSelectionis) : typeof(gamecntroler);
            Objects.Clear();
            GameObject holder = new GameObject(type.Name);
            Objects.Add(holder);
            Script = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(holder, null);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type kind = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
                if (kind != typeof(GameObject) && kind != typeof(Text) && kind != typeof(Slider) && kind != typeof(Renderer))
                {
                    continue;
                }
                if (field.FieldType.IsArray)
                {
                    Array parts = Array.CreateInstance(kind, ArraySize);
                    for (int i = 0; i < ArraySize; i++)
                    {
                        parts.SetValue(Part(field.Name + "[" + i + "]", kind), i);
                    }
                    field.SetValue(Script, parts);
                }
                else
                {
                    field.SetValue(Script, Part(field.Name, kind));
                }
            }
            runner = new FrameRunner();
            runner.Add(Script);
            Built?.Invoke();
            runner.Frame();
            Started?.Invoke();
            SwitchIfAsked();
        }

        /// <summary>
        /// Runs one frame, after dropping the screen for the one a script asked for, if any.
        /// </summary>
        public void Frame()
        {
            if (!SwitchIfAsked())
            {
                runner.Frame();
                SwitchIfAsked();
            }
        }

        /// <summary>
        /// Lets that many seconds pass in frames. While Time.timeScale is 0 no game time passes.
        /// </summary>
        public void Pass(float seconds)
        {
            for (int n = (int)Math.Round(seconds / FrameRunner.step); n > 0 && Script != null; n--)
            {
                Frame();
            }
        }

        /// <summary>
        /// Whether the scene asked for is one of these screens: 2, 3 or GameManager.instance.Scene.
        /// </summary>
        public static bool Holds(object scene)
        {
            return scene is int index && (index == 2 || index == 3 || index == GameManager.instance.Scene);
        }

        public GameObject Find(string name)
        {
            return Objects.First(part => part.name == name);
        }

        /// <summary>
        /// A hidden part of the scene, with the components the scripts fetch from it.
        /// </summary>
        object Part(string name, Type kind)
        {
            GameObject part = new GameObject(name);
            part.SetActive(false);
            Objects.Add(part);
            if (name.StartsWith("Mainplayer["))
            {
                part.AddComponent<Rigidbody>();
            }
            else if (name == "rccmaincamera")
            {
                part.AddComponent<VehicleCameraController>();
            }
            else if (name == "timemangerobj")
            {
                part.AddComponent<timeManager>();
            }
            else if (name.StartsWith("levels["))
            {
                part.AddComponent<Button>();
            }
            return kind == typeof(Text) ? part.AddComponent<Text>()
                : kind == typeof(Slider) ? part.AddComponent<Slider>()
                : kind == typeof(Renderer) ? part.AddComponent<Renderer>()
                : part;
        }

        bool SwitchIfAsked()
        {
            object asked = Application.requestedLevel;
            if (asked == null)
            {
                return false;
            }
            Application.requestedLevel = null;
            Leaving?.Invoke(asked);
            if (Holds(asked))
            {
                Load((int)asked);
            }
            else
            {
                Script = null;
                Objects.Clear();
            }
            return true;
        }
    }
}
