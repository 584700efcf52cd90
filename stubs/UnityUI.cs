// Stand-in for Unity UI (UnityEngine.UI, UnityEngine.Events, UnityEngine.EventSystems), TextMeshPro (TMPro)
// and the scene manager (UnityEngine.SceneManagement), which can't be had here: what the game's scripts and
// the host call of them. Nothing is drawn; the host reads the texts, colours and states.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        /// <summary>A copy whose listeners on a copied object call the copy instead.</summary>
        internal abstract UnityEventBase Copy(Dictionary<object, object> map);

        protected static List<T> Copy<T>(List<T> listeners, Dictionary<object, object> map) where T : Delegate =>
            listeners.Select(l => l.Target != null && map.TryGetValue(l.Target, out var target) ? (T)Delegate.CreateDelegate(typeof(T), target, l.Method) : l).ToList();
    }

    public class UnityEvent : UnityEventBase
    {
        List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() => listeners.ToList().ForEach(l => l());

        internal override UnityEventBase Copy(Dictionary<object, object> map)
        {
            var copy = (UnityEvent)MemberwiseClone();
            copy.listeners = Copy(listeners, map);
            return copy;
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);
        public void Invoke(T0 arg0) => listeners.ToList().ForEach(l => l(arg0));

        internal override UnityEventBase Copy(Dictionary<object, object> map)
        {
            var copy = (UnityEvent<T0>)MemberwiseClone();
            copy.listeners = Copy(listeners, map);
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public Events.UnityEvent onClick = new Events.UnityEvent();
    }

    public class Image : Component
    {
        public Color color = Color.white;
    }

    public class Text : Component
    {
        public string text = "";
    }

    public class Scrollbar : Component
    {
        float current;
        public Events.UnityEvent<float> onValueChanged = new Events.UnityEvent<float>();

        /// <summary>Setting a new value runs the change listeners.</summary>
        public float value
        {
            get => current;
            set
            {
                if (value == current)
                    return;
                current = value;
                onValueChanged.Invoke(value);
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    /// <summary>The host's pointer: a click on a button invokes its onClick, on anything else calls OnMouseDown.</summary>
    public static class EventSystem
    {
        public static void Click(GameObject target)
        {
            var button = target.GetComponent<Button>();
            if (button != null)
                Engine.Run(button.onClick.Invoke);
            else
                target.components.OfType<MonoBehaviour>().ToList().ForEach(b => Engine.Call(b, "OnMouseDown"));
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The host names the code that builds a scene and returns its root objects.</summary>
        public static void Register(string sceneName, Func<IEnumerable<GameObject>> build) => Engine.builders[sceneName] = build;

        /// <summary>At the end of the frame every object of the scene is destroyed and the scene is built again.</summary>
        public static void LoadScene(string sceneName) => Engine.sceneToLoad = sceneName;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component
    {
        public string text = "";
    }
}
