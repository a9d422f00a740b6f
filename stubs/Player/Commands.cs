// Stand-in for the Unity player's input: runs frames in real time and carries out the commands typed on standard
// input (click, type, show, mouse, key, wait, quit) on the game's components.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace SanGongPlayer
{
    public static class Commands
    {
        private static readonly Stopwatch Clock = Stopwatch.StartNew();
        private static double _lastFrame;

        /// <summary>
        /// One frame with the real time since the last one (at most 1/3 s, as Unity's maximum delta).
        /// </summary>
        public static void RunFrame()
        {
            double now = Clock.Elapsed.TotalSeconds;
            float delta = (float)Math.Min(now - _lastFrame, 1.0 / 3);
            _lastFrame = now;
            EngineDriver.RunFrame(delta);
        }

        /// <summary>
        /// Runs frames at about 60 fps for the given time.
        /// </summary>
        public static void Wait(double seconds)
        {
            double end = Clock.Elapsed.TotalSeconds + seconds;
            do
            {
                RunFrame();
                Thread.Sleep(15);
            }
            while (Clock.Elapsed.TotalSeconds < end);
        }

        /// <summary>
        /// Carries out one command line; false for quit.
        /// </summary>
        public static bool Execute(string line, TextWriter output)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
            {
                return true;
            }
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (words[0])
                {
                    case "click":
                        Click(words);
                        break;
                    case "type":
                        TypeText(line, words);
                        break;
                    case "show":
                        Show(output);
                        break;
                    case "mouse":
                        EngineDriver.SetMousePosition(float.Parse(words[1]), float.Parse(words[2]));
                        break;
                    case "key":
                        EngineDriver.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1]));
                        break;
                    case "wait":
                        Wait(double.Parse(words[1]));
                        break;
                    case "quit":
                        return false;
                    default:
                        output.WriteLine("? unknown command: " + words[0]);
                        break;
                }
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                output.WriteLine("? " + line + ": " + e.GetType().Name + ": " + e.Message);
            }
            return true;
        }

        /// <summary>
        /// click Type[#n].Method [args]: a public method of the n-th active component of that type.
        /// </summary>
        private static void Click(string[] words)
        {
            string target = words[1];
            int dot = target.LastIndexOf('.');
            Component c = Find(target.Substring(0, dot));
            string name = target.Substring(dot + 1);
            string[] args = words.Skip(2).ToArray();
            foreach (var m in c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public))
            {
                if (m.Name != name)
                {
                    continue;
                }
                object[] values = Arguments(m.GetParameters(), args);
                if (values != null)
                {
                    // The method is called directly, so nothing here checks, as a click through
                    // Unity's EventSystem would, that a Selectable is interactable or that a
                    // raycast reaches it first.
                    m.Invoke(c, values);
                    return;
                }
            }
            throw new MissingMethodException(c.GetType().Name, name + " with " + args.Length + " argument(s)");
        }

        private static object[] Arguments(ParameterInfo[] parameters, string[] args)
        {
            var values = new object[parameters.Length];
            int a = 0;
            for (int i = 0; i < parameters.Length; i++)
            {
                Type t = parameters[i].ParameterType;
                if (a >= args.Length)
                {
                    if (!parameters[i].HasDefaultValue)
                    {
                        return null;
                    }
                    values[i] = parameters[i].DefaultValue;
                }
                else if (t == typeof(PointerEventData))
                {
                    if (a + 1 >= args.Length)
                    {
                        return null;
                    }
                    // Only the position is filled in; a pointer event from Unity's EventSystem
                    // would also carry the button, press position and raycast result, which here
                    // keep their defaults.
                    var data = new PointerEventData();
                    data.position = new Vector2(float.Parse(args[a]), float.Parse(args[a + 1]));
                    values[i] = data;
                    a += 2;
                }
                else if (t.IsEnum)
                {
                    values[i] = Enum.Parse(t, args[a++]);
                }
                else if (t == typeof(string) || t.IsPrimitive)
                {
                    values[i] = Convert.ChangeType(args[a++], t);
                }
                else
                {
                    return null;
                }
            }
            return a == args.Length ? values : null;
        }

        /// <summary>
        /// type Type[#n]._field text: puts the text into the InputField that field holds.
        /// </summary>
        private static void TypeText(string line, string[] words)
        {
            string target = words[1];
            int dot = target.LastIndexOf('.');
            Component c = Find(target.Substring(0, dot));
            var field = (InputField)Scenes.Get(c, target.Substring(dot + 1));
            int start = line.IndexOf(target, StringComparison.Ordinal) + target.Length;
            field.text = line.Substring(start).Trim();
        }

        /// <summary>
        /// "Type" or "Type#n": the n-th (from 0) active component of that type or a subclass, in creation order.
        /// </summary>
        private static Component Find(string spec)
        {
            string typeName = spec;
            int index = 0;
            int hash = spec.IndexOf('#');
            if (hash >= 0)
            {
                typeName = spec.Substring(0, hash);
                index = int.Parse(spec.Substring(hash + 1));
            }
            int found = 0;
            foreach (var go in EngineDriver.AllGameObjects)
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                foreach (var c in go.GetComponents<Component>())
                {
                    if (Scenes.IsType(c.GetType(), typeName) && (!(c is Behaviour b) || b.enabled) && found++ == index)
                    {
                        return c;
                    }
                }
            }
            throw new ArgumentException("no active " + spec);
        }

        /// <summary>
        /// show: each active GameObject path in hierarchy order, with its Text, Image sprite and Toggle state.
        /// </summary>
        private static void Show(TextWriter output)
        {
            foreach (var go in EngineDriver.AllGameObjects.ToList())
            {
                if (go.transform.parent == null)
                {
                    Show(go, go.name, output);
                }
            }
        }

        private static void Show(GameObject go, string path, TextWriter output)
        {
            if (!go.activeSelf)
            {
                return;
            }
            var line = new StringBuilder(path);
            var text = go.GetComponent<Text>();
            if (text != null && !string.IsNullOrEmpty(text.text))
            {
                line.Append(" text=\"").Append(text.text.Replace("\n", "\\n")).Append('"');
            }
            var image = go.GetComponent<Image>();
            // A card face turned edge-on (SanGongCardUI.ShowBackSide) is not seen.
            if (image != null && image.sprite != null && !IsEdgeOn(go.transform))
            {
                // A picture downloaded by UIController.LoadImage has no name.
                line.Append(" sprite=").Append(string.IsNullOrEmpty(image.sprite.name) ? "(picture)" : image.sprite.name);
            }
            var toggle = go.GetComponent<Toggle>();
            if (toggle != null)
            {
                line.Append(toggle.isOn ? " on" : " off");
            }
            var input = go.GetComponent<InputField>();
            if (input != null && !string.IsNullOrEmpty(input.text))
            {
                line.Append(" input=\"").Append(input.text).Append('"');
            }
            output.WriteLine(line);
            for (int i = 0; i < go.transform.childCount; i++)
            {
                var child = go.transform.GetChild(i).gameObject;
                Show(child, path + "/" + child.name, output);
            }
        }

        private static bool IsEdgeOn(Transform t)
        {
            Vector3 angles = t.localEulerAngles;
            return Math.Abs(Math.Cos(angles.x * Math.PI / 180)) < 0.01 || Math.Abs(Math.Cos(angles.y * Math.PI / 180)) < 0.01;
        }
    }
}
