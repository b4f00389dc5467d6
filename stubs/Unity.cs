// Remplaçant du moteur Unity (UnityEngine, UnityEngine.UI, EventSystems, Events, InputSystem et TMPro), qu'on ne peut
// avoir ici : la hiérarchie des GameObject, les composants et leurs messages appelés par leur nom, une frame à la fois
// (Moteur.Frame), l'état des touches par frame, et une interface qui ne dessine rien mais note ce qu'elle aurait dessiné.
// Seuls les membres que le projet appelle y sont, avec ce qu'ajoute l'hôte (noms français).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    // Les numéros d'Unity : le code compte sur ces plages.
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Exclaim = 33, Quote = 39, Asterisk = 42,
        Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Colon = 58, Semicolon = 59, Equals = 61, LeftBracket = 91, Backslash = 92, RightBracket = 93, BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269, KeypadPlus = 270, KeypadEnter = 271,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        RightCommand = 309, LeftCommand = 310, AltGr = 313,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
    }

    public enum HideFlags { None = 0, HideAndDontSave = 61 }
    public enum FilterMode { Point, Bilinear }
    public enum TextAnchor { MiddleLeft = 3, MiddleCenter = 4 }
    public enum TextClipping { Overflow, Clip }
    public enum FontStyle { Normal, Bold }

    public class Object
    {
        // Tout ce qui est chargé, pour Resources.FindObjectsOfTypeAll.
        internal static readonly List<Object> Charges = new List<Object>();
        internal bool detruit;

        public Object() => Charges.Add(this);
        public virtual string name { get; set; } = "";
        public HideFlags hideFlags { get; set; }

        // Comme Unity : un objet détruit vaut null.
        private static Object? Vivant(Object? o) => o is null || o.detruit ? null : o;
        public static bool operator ==(Object? a, Object? b) => ReferenceEquals(Vivant(a), Vivant(b));
        public static bool operator !=(Object? a, Object? b) => !(a == b);
        public override bool Equals(object? o) => ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// The cast makes this stub accept only a GameObject original, and the copy keeps the same
        /// name; Unity also clones from a component, returning the matching component of the copy,
        /// and adds a (Clone) suffix to the name.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            var copie = Cloner((GameObject)(object)original, parent);
            foreach (var m in Moteur.Actifs(copie.Arbre().ToList())) Moteur.Eveiller(m);
            return (T)(object)copie;
        }

        // Le GameObject, ses composants (copiés champ par champ) et ses enfants.
        private static GameObject Cloner(GameObject source, Transform parent)
        {
            var copie = new GameObject(source.name, source.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            copie.activeSelf = source.activeSelf;
            copie.transform.SetParent(parent);
            foreach (var c in source.composants.Skip(1))
            {
                // MemberwiseClone is shallow, so lists and other reference fields stay shared with
                // the source, and references to objects inside the cloned tree still point at the
                // originals; Unity copies serialized fields and remaps such references to the new
                // copies.
                var k = (Component)c.MemberwiseClone();
                k.gameObject = copie;
                if (k is MonoBehaviour m) m.eveille = m.demarre = false;
                Charges.Add(k);
                copie.composants.Add(k);
            }
            foreach (Transform enfant in source.transform) Cloner(enfant.gameObject, copie.transform);
            return copie;
        }

        public static void Destroy(Object o)
        {
            // Destruction happens at once here, messages included; Unity only marks the object and
            // destroys it after the current frame's updates.
            if (o != null) o.Detruire();
        }

        internal virtual void Detruire()
        {
            detruit = true;
            Charges.Remove(this);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> composants = new List<Component>();

        public GameObject(string name = "GameObject", params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            composants.Add(transform);
            Moteur.Racines.Add(this);
            foreach (var t in components.Where(t => !typeof(Transform).IsAssignableFrom(t))) AddComponent(t);
        }

        public Transform transform { get; }
        public bool activeSelf { get; internal set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true)!;
            c.gameObject = this;
            composants.Add(c);
            // No OnEnable is sent here or anywhere else in this stub; Unity sends Awake and then
            // OnEnable to a component added to an active object.
            if (c is MonoBehaviour m && activeInHierarchy) Moteur.Eveiller(m);
            return c;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public T GetComponent<T>() => composants.OfType<T>().FirstOrDefault()!;
        public T[] GetComponents<T>() => composants.OfType<T>().ToArray();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
            => Arbre().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.composants.OfType<T>()).ToArray();

        // Lui et tous ses descendants, dans l'ordre.
        internal IEnumerable<GameObject> Arbre() => new[] { this }.Concat(transform.enfants.ToList().SelectMany(e => e.gameObject.Arbre()));

        public void SetActive(bool value)
        {
            var actifs = Arbre().Where(g => g.activeInHierarchy).ToList();
            // Activation sends nothing at once, so Awake for components that were never woken
            // waits for the next Moteur.Frame; Unity calls Awake and OnEnable inside
            // SetActive(true).
            activeSelf = value;
            if (!value) foreach (var g in actifs) g.Envoyer("OnDisable");
        }

        private void Envoyer(string message)
        {
            foreach (var m in composants.OfType<MonoBehaviour>().Where(m => m.enabled).ToList()) Moteur.Appeler(m, message);
        }

        internal override void Detruire()
        {
            foreach (var g in Arbre().ToList())
            {
                if (g.activeInHierarchy) g.Envoyer("OnDisable");
                // OnDestroy goes only to enabled components here; Unity sends it to every awakened
                // component, whether it is enabled or not.
                g.Envoyer("OnDestroy");
                g.detruit = true;
                Charges.Remove(g);
                foreach (var c in g.composants) c.Detruire();
            }
            transform.SetParent(null);
            Moteur.Racines.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; } = null!;
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObject.GetComponentsInChildren<T>(includeInactive);

        internal override void Detruire()
        {
            if (!gameObject.detruit)
            {
                if (this is MonoBehaviour m)
                {
                    if (m.enabled && gameObject.activeInHierarchy) Moteur.Appeler(m, "OnDisable");
                    Moteur.Appeler(m, "OnDestroy");
                }
                gameObject.composants.Remove(this);
            }
            base.Detruire();
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> enfants = new List<Transform>();
        public Transform parent { get; private set; } = null!;

        public void SetParent(Transform? p)
        {
            if (parent is null) Moteur.Racines.Remove(gameObject); else parent.enfants.Remove(this);
            parent = p!;
            if (p is null) Moteur.Racines.Add(gameObject); else p.enfants.Add(this);
        }

        /// <summary>
        /// Only direct children are matched by name; Unity's Find also follows a path such as "a/b"
        /// down through descendants.
        /// </summary>
        public Transform Find(string n) => enfants.FirstOrDefault(e => e.name == n)!;
        public int GetSiblingIndex() => parent is null ? Moteur.Racines.IndexOf(gameObject) : parent.enfants.IndexOf(this);

        /// <summary>
        /// A root object has a null parent here, so this throws a NullReferenceException; Unity
        /// reorders root objects within the scene.
        /// </summary>
        public void SetSiblingIndex(int index)
        {
            parent.enfants.Remove(this);
            parent.enfants.Insert(Math.Clamp(index, 0, parent.enfants.Count), this);
        }

        public IEnumerator GetEnumerator() => enfants.ToList().GetEnumerator();
    }

    public class RectTransform : Transform { }

    public class Behaviour : Component
    {
        /// <summary>
        /// Changing enabled sends neither OnEnable nor OnDisable in this stub, unlike Unity.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool eveille, demarre;
    }

    /// <summary>La boucle du moteur, côté hôte : une frame appelle Awake, Start et Update de chaque composant actif, puis OnGUI.</summary>
    public static class Moteur
    {
        internal static readonly List<GameObject> Racines = new List<GameObject>();

        public static void Frame()
        {
            Time.frameCount++;
            var objets = Racines.ToList().SelectMany(r => r.Arbre()).ToList();
            foreach (var m in Actifs(objets))
            {
                Eveiller(m);
                if (!m.enabled) continue;
                if (!m.demarre) { m.demarre = true; Appeler(m, "Start"); }
                Appeler(m, "Update");
            }
            GUI.DebutFrame();
            // OnGUI runs once per frame here; Unity calls it several times per frame, once for
            // layout, once for repaint and once for each input event.
            foreach (var m in Actifs(objets)) if (m.enabled) Appeler(m, "OnGUI");
            GUI.FinFrame();
            Input.FinDeFrame();
        }

        // Les composants encore vivants et actifs au moment où leur tour vient.
        internal static IEnumerable<MonoBehaviour> Actifs(List<GameObject> objets)
            => objets.SelectMany(g => g.composants.OfType<MonoBehaviour>().ToList()).Where(m => m != null && m.gameObject.activeInHierarchy);

        /// <summary>Un monde neuf : tout ce qui existe est détruit (OnDisable, OnDestroy), les touches relâchées.</summary>
        public static void Reinitialiser()
        {
            foreach (var g in Racines.ToList()) Object.Destroy(g);
            Racines.Clear();
            Object.Charges.Clear();
            Input.Vider();
            GUI.FinFrame();
        }

        internal static void Eveiller(MonoBehaviour m)
        {
            if (m.eveille) return;
            m.eveille = true;
            Appeler(m, "Awake");
        }

        // Un message appelé par son nom, comme Unity : une exception est notée et la frame continue.
        internal static void Appeler(MonoBehaviour m, string message)
        {
            for (var t = m.GetType(); t != null; t = t.BaseType)
            {
                var methode = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (methode == null) continue;
                // The return value is dropped, so a Start written as an IEnumerator never runs its
                // body here; Unity runs such a Start as a coroutine.
                try { methode.Invoke(m, null); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException!); }
                return;
            }
        }
    }

    public static class Time
    {
        public static int frameCount { get; internal set; }
    }

    /// <summary>L'état des touches et des boutons de la souris : enfoncés, maintenus ou relâchés à cette frame.</summary>
    public static class Input
    {
        private static readonly HashSet<KeyCode> tenues = new HashSet<KeyCode>(), enfoncees = new HashSet<KeyCode>(), relachees = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) => tenues.Contains(key);
        public static bool GetKeyDown(KeyCode key) => enfoncees.Contains(key);
        public static bool GetKeyUp(KeyCode key) => relachees.Contains(key);

        public static void Enfoncer(KeyCode key) { if (tenues.Add(key)) enfoncees.Add(key); }
        public static void Relacher(KeyCode key) { if (tenues.Remove(key)) relachees.Add(key); }

        internal static void FinDeFrame() { enfoncees.Clear(); relachees.Clear(); }
        internal static void Vider() { tenues.Clear(); FinDeFrame(); }
    }

    public static class Debug
    {
        public static void LogWarning(object message) => System.Console.Error.WriteLine(message);
        public static void LogException(Exception e) => System.Console.Error.WriteLine(e);
    }

    /// <summary>Les préférences du jeu : en mémoire, ou gardées d'un démarrage à l'autre dans le fichier que l'hôte nomme.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> valeurs = new Dictionary<string, string>();
        private static string fichier;
        public static string GetString(string key, string defaultValue = "") => valeurs.TryGetValue(key, out var v) ? v : defaultValue;
        public static void DeleteAll() => valeurs.Clear();

        public static void SetString(string key, string value)
        {
            valeurs[key] = value;
            // Every SetString rewrites the whole JSON file at once; Unity keeps values in memory
            // until PlayerPrefs.Save is called or the game quits.
            if (fichier != null) System.IO.File.WriteAllText(fichier, System.Text.Json.JsonSerializer.Serialize(valeurs));
        }

        /// <summary>Au démarrage du jeu : les préférences lues de ce fichier, où chaque valeur posée sera écrite.</summary>
        public static void Charger(string chemin)
        {
            fichier = chemin;
            valeurs.Clear();
            if (!System.IO.File.Exists(chemin)) return;
            foreach (var p in System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(chemin))) valeurs[p.Key] = p.Value;
        }
    }

    public static class Resources
    {
        public static T[] FindObjectsOfTypeAll<T>() where T : Object => Object.Charges.OfType<T>().Where(o => o != null).ToArray();
    }

    public static class Mathf
    {
        public static float Max(float a, float b) => Math.Max(a, b);
        public static float Min(float a, float b) => Math.Min(a, b);
    }

    public static class Screen
    {
        /// <summary>
        /// The size is fixed at 1920 by 1080; Unity reports the current window or screen
        /// resolution.
        /// </summary>
        public static int width => 1920;
        public static int height => 1080;
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero => new Vector2(0f, 0f);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0f, 0f, 0f);
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public struct Matrix4x4
    {
        public Vector3 position, scale;
        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 { position = pos, scale = s };
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white => new Color(1f, 1f, 1f);
    }

    public class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
        public int horizontal => left + right;
    }

    public class Texture : Object
    {
        public FilterMode filterMode { get; set; }
    }

    public class Texture2D : Texture
    {
        private readonly Color[] pixels;
        private readonly int largeur;
        public Texture2D(int width, int height) { largeur = width; pixels = new Color[width * height]; }
        public void SetPixel(int x, int y, Color color) => pixels[y * largeur + x] = color;
        public void Apply() { }
    }

    public class Font : Object
    {
        public Font(string name) => this.name = name;
    }

    public class GUIContent
    {
        public string text;
        public GUIContent(string text) => this.text = text;
        public static GUIContent none => new GUIContent("");
    }

    public class GUIStyleState
    {
        public Texture2D? background;
        public Color textColor;
    }

    public class GUIStyle
    {
        public Font? font;
        public int fontSize;
        public FontStyle fontStyle;
        public TextAnchor alignment;
        public bool wordWrap;
        public TextClipping clipping;
        public RectOffset margin = new RectOffset(0, 0, 0, 0), padding = new RectOffset(0, 0, 0, 0), border = new RectOffset(0, 0, 0, 0);
        public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState();

        public GUIStyle() { }

        // Copie : les états sont copiés, pas partagés.
        public GUIStyle(GUIStyle other)
        {
            font = other.font; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment;
            // The three RectOffset objects are shared with the source, so changing margin.left on
            // the copy also changes it on the original; in Unity each style has its own offsets.
            wordWrap = other.wordWrap; clipping = other.clipping; margin = other.margin; padding = other.padding; border = other.border;
            normal = Copie(other.normal); hover = Copie(other.hover); active = Copie(other.active);
        }

        private static GUIStyleState Copie(GUIStyleState s) => new GUIStyleState { background = s.background, textColor = s.textColor };
        public static GUIStyle none => new GUIStyle();
        /// <summary>
        /// The size is a rough estimate from the character count alone: 10 characters at fontSize
        /// 14 give 70 by 16.8, and a fontSize of 0 gives 0 by 0; Unity measures the glyphs of the
        /// style's font and adds the style's padding.
        /// </summary>
        public Vector2 CalcSize(GUIContent content) => new Vector2(content.text.Length * fontSize * 0.5f, fontSize * 1.2f);
    }

    public class GUISkin
    {
        public GUIStyle verticalScrollbar = new GUIStyle();
    }

    /// <summary>Un texte ou un bouton que l'interface a dessiné à la dernière frame.</summary>
    public sealed record ElementDessine(string Texte, bool Bouton, GUIStyle Style, bool Grise)
    {
        public string Police => Style.font?.name ?? "";
    }

    public static class GUI
    {
        private static List<ElementDessine> enCours = new List<ElementDessine>();
        private static (int indice, string texte)? clic;

        public static bool enabled { get; set; } = true;
        public static Matrix4x4 matrix { get; set; }
        public static GUISkin skin { get; } = new GUISkin();
        public static void Box(Rect position, GUIContent content, GUIStyle style) { }

        /// <summary>Ce que la dernière frame a dessiné, dans l'ordre.</summary>
        public static List<ElementDessine> Dessines { get; private set; } = new List<ElementDessine>();

        /// <summary>L'hôte : un clic, à la frame suivante, sur l'élément qui était dessiné à cet indice.</summary>
        public static void Cliquer(int indice) => clic = (indice, Dessines[indice].Texte);

        internal static void DebutFrame()
        {
            enCours = new List<ElementDessine>();
            enabled = true;
        }

        internal static void FinFrame()
        {
            Dessines = enCours;
            enCours = new List<ElementDessine>();
            clic = null;
        }

        // Note l'élément ; un bouton actif rend vrai quand c'est lui que l'hôte a cliqué.
        internal static bool Noter(string texte, GUIStyle style, bool bouton)
        {
            bool clique = bouton && enabled && clic.HasValue && clic.Value.indice == enCours.Count && clic.Value.texte == texte;
            enCours.Add(new ElementDessine(texte, bouton, style, !enabled));
            return clique;
        }
    }

    public sealed class GUILayoutOption { }

    public static class GUILayout
    {
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) => GUI.Noter(text, style, false);
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) => GUI.Noter(text, style, true);
        public static void Space(float pixels) { }
        public static void FlexibleSpace() { }
        public static void BeginArea(Rect screenRect) { }
        public static void EndArea() { }
        /// <summary>
        /// The scroll position comes back unchanged; Unity returns the position moved by the user's
        /// scrolling.
        /// </summary>
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical,
            GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options) => scrollPosition;
        public static void EndScrollView() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static GUILayoutOption Width(float width) => new GUILayoutOption();
        public static GUILayoutOption Height(float height) => new GUILayoutOption();
        public static GUILayoutOption MinHeight(float minHeight) => new GUILayoutOption();
        public static GUILayoutOption ExpandHeight(bool expand) => new GUILayoutOption();
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> ecouteurs = new List<UnityAction>();
        public void AddListener(UnityAction call) => ecouteurs.Add(call);
        public void Invoke() { foreach (var e in ecouteurs.ToList()) e(); }
    }
}

namespace UnityEngine.UI
{
    public class Selectable : MonoBehaviour
    {
        public bool interactable { get; set; } = true;
        public Navigation navigation { get; set; }
    }

    public struct Navigation
    {
        public enum Mode { None, Horizontal, Vertical, Automatic, Explicit }
        public Mode mode { get; set; }
        public Selectable? selectOnUp { get; set; }
        public Selectable? selectOnDown { get; set; }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : Events.UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }

    public static class LayoutRebuilder
    {
        // Rien à mettre en page : l'interface ne dessine rien.
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        private UI.Button? aCliquer;
        public static EventSystem current { get; private set; } = null!;

        private void Awake() => current = this;
        private void OnDestroy() => current = null!;

        /// <summary>L'hôte : un clic sur un bouton de l'interface, passé à la frame suivante par un module d'entrée actif.</summary>
        public void Cliquer(UI.Button bouton) => aCliquer = bouton;

        private void Update()
        {
            var b = aCliquer;
            aCliquer = null;
            if (b != null && b.gameObject.activeInHierarchy && b.interactable && GetComponents<BaseInputModule>().Any(m => m.enabled))
                b.onClick.Invoke();
        }
    }

    public class BaseInputModule : MonoBehaviour { }

    public enum EventTriggerType { PointerClick = 4, Select = 9 }

    public class EventTrigger : MonoBehaviour
    {
        public class Entry { public EventTriggerType eventID; }
        public List<Entry> triggers { get; set; } = new List<Entry>();
    }
}

namespace UnityEngine.InputSystem
{
    /// <summary>
    /// Only the names follow the Input System's Key enum; the numbers differ, since A is 5 here but
    /// 15 in the Input System, where punctuation keys sit between Tab and the letters.
    /// </summary>
    public enum Key
    {
        None, Space, Enter, Tab, Escape,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Digit1, Digit2, Digit3, Digit4, Digit5, Digit6, Digit7, Digit8, Digit9, Digit0,
        LeftShift, LeftCtrl, F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
    }

    public class InputControl
    {
        public string displayName { get; internal set; } = "";
    }

    public struct InputBinding
    {
        public string effectivePath { get; set; }
    }

    public class InputAction
    {
        public InputBinding[] bindings { get; set; } = Array.Empty<InputBinding>();
    }

    public static class InputSystem
    {
        // "<Keyboard>/e", "<Keyboard>/1", "<Keyboard>/tab" : la touche du clavier et le nom qu'elle affiche.
        public static InputControl? FindControl(string path)
        {
            // Each call builds a new KeyControl from the path alone, with no keyboard device:
            // "<Keyboard>/1" gives Digit1 shown as "1", "<Keyboard>/e" gives E shown as "E", and
            // names missing from this Key enum, such as leftArrow, give null; the Input System
            // returns the device's own control, whose display name follows the keyboard layout.
            var nom = path.Substring(path.IndexOf('/') + 1);
            if (nom.Length == 1 && char.IsDigit(nom[0])) nom = "Digit" + nom;
            if (!Enum.TryParse<Key>(nom, true, out var touche) || char.IsDigit(nom[0])) return null;
            var affiche = touche.ToString();
            return new Controls.KeyControl { keyCode = touche, displayName = affiche.StartsWith("Digit") ? affiche.Substring(5) : affiche };
        }
    }
}

namespace UnityEngine.InputSystem.Controls
{
    public class KeyControl : InputControl
    {
        public Key keyCode { get; internal set; }
    }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.MonoBehaviour
    {
        public string text { get; set; } = "";
    }

    public class TMP_FontAsset : UnityEngine.Object
    {
        public UnityEngine.Font? sourceFontFile;
    }
}
