// Remplaçant du jeu Valheim (ses classes, espace de noms global), qu'on ne peut avoir ici : un menu d'accueil (FejdStartup),
// un menu pause (Menu, Échap), un joueur, les liaisons de touches du jeu (ZInput), ses textes (Localization, Localize),
// la console, la saisie de texte et le chat. Seuls les membres que le projet appelle y sont ; les méthodes que le plugin
// patche ne sont jamais mises en ligne. Jeu, en bas, fait la part de l'hôte : démarrer le jeu, y charger les plugins comme
// BepInEx, entrer dans le monde et jouer touches et clics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using BepInEx;
using BepInEx.Bootstrap;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class Localization
{
    private static Localization m_instance = null!;
    private string m_language = PlayerPrefs.GetString("language", "English");

    // Créée à la première demande, dans la langue des préférences.
    public static Localization instance => m_instance ??= new Localization();
    internal static void Oublier() => m_instance = null!;

    public string GetSelectedLanguage() => m_language;

    /// <summary>Comme les options du jeu : la langue gardée dans les préférences, les textes traduits refaits.</summary>
    public void SetLanguage(string language)
    {
        m_language = language;
        PlayerPrefs.SetString("language", language);
        foreach (var l in Resources.FindObjectsOfTypeAll<Localize>()) l.RefreshLocalization();
    }

    // Chaque $jeton remplacé par le mot du jeu dans sa langue, l'anglais à défaut ; un jeton inconnu reste entre crochets.
    public string Localize(string text) => Regex.Replace(text, @"\$(\w+)", m =>
        Mots.TryGetValue(m.Groups[1].Value, out var mots) ? mots[Math.Max(0, Array.IndexOf(LanguesDesMots, m_language))] : "[" + m.Groups[1].Value + "]");

    private static readonly string[] LanguesDesMots = { "English", "French" };
    private static readonly Dictionary<string, string[]> Mots = new Dictionary<string, string[]>
    {
        ["menu_start"] = new[] { "Start game", "Commencer" }, ["menu_settings"] = new[] { "Settings", "Paramètres" },
        ["menu_exit"] = new[] { "Exit", "Quitter" }, ["menu_continue"] = new[] { "Continue", "Continuer" },
        ["settings_use"] = new[] { "Use", "Utiliser" }, ["settings_jump"] = new[] { "Jump", "Sauter" },
        ["settings_forward"] = new[] { "Forward", "Avancer" }, ["settings_backward"] = new[] { "Backward", "Reculer" },
        ["settings_left"] = new[] { "Left", "Gauche" }, ["settings_right"] = new[] { "Right", "Droite" },
        ["settings_inventory"] = new[] { "Inventory", "Inventaire" }, ["settings_map"] = new[] { "Map", "Carte" },
        ["button_lshift"] = new[] { "Left Shift", "Maj gauche" }, ["button_rshift"] = new[] { "Right Shift", "Maj droite" },
        ["button_lctrl"] = new[] { "Left Ctrl", "Ctrl gauche" }, ["button_rctrl"] = new[] { "Right Ctrl", "Ctrl droite" },
        ["button_lalt"] = new[] { "Left Alt", "Alt gauche" }, ["button_ralt"] = new[] { "Right Alt", "Alt droite" },
        ["button_space"] = new[] { "Space", "Espace" }, ["button_return"] = new[] { "Enter", "Entrée" },
    };
}

/// <summary>Le texte d'un élément de l'interface, traduit depuis son $jeton.</summary>
public class Localize : MonoBehaviour
{
    private string? m_jeton;

    private void Start() => RefreshLocalization();

    public void RefreshLocalization()
    {
        var texte = GetComponent<TMP_Text>();
        m_jeton ??= texte.text;
        texte.text = Localization.instance.Localize(m_jeton);
    }
}

public class ZInput
{
    public static ZInput instance = null!;

    // Quelques liaisons par défaut du jeu.
    private static readonly (string, KeyCode)[] Defauts =
    {
        ("Use", KeyCode.E), ("Jump", KeyCode.Space), ("Forward", KeyCode.W), ("Left", KeyCode.A), ("Backward", KeyCode.S),
        ("Right", KeyCode.D), ("Inventory", KeyCode.Tab), ("Map", KeyCode.M), ("Console", KeyCode.F5),
        ("Hotbar1", KeyCode.Alpha1), ("Hotbar2", KeyCode.Alpha2), ("Hotbar3", KeyCode.Alpha3), ("Hotbar4", KeyCode.Alpha4),
        ("Hotbar5", KeyCode.Alpha5), ("Hotbar6", KeyCode.Alpha6), ("Hotbar7", KeyCode.Alpha7), ("Hotbar8", KeyCode.Alpha8),
    };

    // Les touches du clavier qui portent le même nom des deux côtés.
    private static readonly Dictionary<KeyCode, Key> s_keyCodeToKeyMap = Enum.GetValues<Key>()
        .Where(k => Enum.IsDefined(typeof(KeyCode), k.ToString())).ToDictionary(k => Enum.Parse<KeyCode>(k.ToString()));

    private readonly Dictionary<string, ButtonDef> m_buttons = Defauts.ToDictionary(d => d.Item1, d => new ButtonDef(d.Item2));

    public class ButtonDef
    {
        public readonly KeyCode m_key;
        public InputAction ButtonAction { get; }

        // Liée au chemin de la touche : "<Keyboard>/e", "<Keyboard>/1", "<Keyboard>/tab".
        public ButtonDef(KeyCode key)
        {
            m_key = key;
            var nom = key >= KeyCode.Alpha0 && key <= KeyCode.Alpha9 ? (key - KeyCode.Alpha0).ToString() : key.ToString();
            ButtonAction = new InputAction { bindings = new[] { new InputBinding { effectivePath = "<Keyboard>/" + char.ToLowerInvariant(nom[0]) + nom.Substring(1) } } };
        }
    }

    public ButtonDef? GetButtonDef(string name) => m_buttons.TryGetValue(name, out var b) ? b : null;

    private static bool Bouton(string name, Func<KeyCode, bool> lire) => instance?.GetButtonDef(name) is { } b && lire(b.m_key);

    [MethodImpl(MethodImplOptions.NoInlining)] public static bool GetButtonDown(string name) => Bouton(name, Input.GetKeyDown);
    [MethodImpl(MethodImplOptions.NoInlining)] public static bool GetButton(string name) => Bouton(name, Input.GetKey);
    [MethodImpl(MethodImplOptions.NoInlining)] public static bool GetButtonUp(string name) => Bouton(name, Input.GetKeyUp);
    [MethodImpl(MethodImplOptions.NoInlining)] public static bool GetKeyDown(KeyCode key, bool logWarning = true) => Input.GetKeyDown(key);
    [MethodImpl(MethodImplOptions.NoInlining)] public static bool GetKey(KeyCode key, bool logWarning = true) => Input.GetKey(key);

    public static string? KeyCodeToDisplayName(KeyCode key) => s_keyCodeToKeyMap.TryGetValue(key, out var k) ? k.ToString() : null;
}

public class Console
{
    public static bool Ouverte;
    public static bool IsVisible() => Ouverte;
}

public class TextInput
{
    public static bool Ouverte;
    [MethodImpl(MethodImplOptions.NoInlining)] public static bool IsVisible() => Ouverte;
}

public class Chat
{
    public static Chat instance = null!;
    public bool Focus;
    public bool HasFocus() => Focus;
}

public class Player : MonoBehaviour
{
    public static Player m_localPlayer = null!;
    private bool m_dead;
    /// <summary>Combien de fois le joueur a pressé Utiliser, lu par ZInput.</summary>
    public int Utilisations { get; private set; }

    private void Awake() => m_localPlayer = this;
    private void OnDestroy() => m_localPlayer = null!;
    private void Update() { if (!m_dead && ZInput.GetButtonDown("Use")) Utilisations++; }
    public bool IsDead() => m_dead;
    public void Mourir() => m_dead = true;
}

/// <summary>Le menu d'accueil : ses entrées sous Menu/MenuEntries.</summary>
public class FejdStartup : MonoBehaviour
{
    public static FejdStartup instance = null!;
    public GameObject m_menuList = null!;
    private Button[] m_menuButtons = Array.Empty<Button>();

    private void Awake()
    {
        instance = this;
        m_menuList = Jeu.Objet("Menu", transform).gameObject;
        Jeu.Entrees(m_menuList.transform, ("StartGame", "$menu_start", Jeu.EntrerMonde),
            ("Settings", "$menu_settings", Jeu.OuvrirParametres), ("Exit", "$menu_exit", Jeu.Quitter));
    }

    private void OnDestroy() => instance = null!;
    [MethodImpl(MethodImplOptions.NoInlining)] private void Start() => SetupGui();
    [MethodImpl(MethodImplOptions.NoInlining)] private void SetupGui() => m_menuButtons = m_menuList.GetComponentsInChildren<Button>();
}

/// <summary>Le menu pause : Échap le montre ou le cache.</summary>
public class Menu : MonoBehaviour
{
    public static Menu instance = null!;
    public Transform m_root = null!;
    public Transform m_menuDialog = null!;
    public Button m_settingsButton = null!;

    private void Awake()
    {
        instance = this;
        m_root = Jeu.Objet("Root", transform);
        m_menuDialog = Jeu.Objet("MenuDialog", m_root);
        var entrees = Jeu.Entrees(m_menuDialog, ("Continue", "$menu_continue", Hide),
            ("Settings", "$menu_settings", Jeu.OuvrirParametres), ("Exit", "$menu_exit", Jeu.Quitter));
        m_settingsButton = entrees.Find("Settings").GetComponent<Button>();
        m_root.gameObject.SetActive(false);
    }

    private void OnDestroy() => instance = null!;
    [MethodImpl(MethodImplOptions.NoInlining)] private void Start() { }

    // Les boutons du jeu gardent leur navigation automatique.
    [MethodImpl(MethodImplOptions.NoInlining)] private void UpdateNavigation() { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Update()
    {
        if (!ZInput.GetKeyDown(KeyCode.Escape)) return;
        if (IsVisible()) Hide(); else Show();
    }

    public void Show()
    {
        m_root.gameObject.SetActive(true);
        m_menuDialog.gameObject.SetActive(true);
        UpdateNavigation();
    }

    public void Hide() => m_root.gameObject.SetActive(false);
    public static bool IsVisible() => instance != null && instance.m_root.gameObject.activeSelf;
    public static bool IsActive() => IsVisible();
}

/// <summary>L'hôte : démarre le jeu, y charge les plugins comme BepInEx, entre dans le monde, joue touches et clics.</summary>
public static class Jeu
{
    // Les polices que le jeu charge.
    private static readonly string[] Polices =
    {
        "AveriaSerifLibre-Bold", "AveriaSerifLibre-Regular", "Norsebold", "NotoSans-Regular", "NotoSansSC-Regular", "NotoSansJP-Regular",
        "NotoSansKR-Regular", "NotoSansDevanagari-Regular", "NotoSansThai-Regular", "NotoSansGeorgian-Regular",
    };

    /// <summary>Combien de fois un bouton Paramètres du jeu a été cliqué.</summary>
    public static int ParametresOuverts { get; private set; }
    public static bool Quitte { get; private set; }

    /// <summary>Un monde neuf : les plugins chargés (réglages dans ce dossier) avant que le menu d'accueil ne démarre.</summary>
    public static void Demarrer(string dossierConfig, params Type[] plugins)
    {
        Moteur.Reinitialiser();
        Chainloader.Vider();
        Localization.Oublier();
        Paths.ConfigPath = dossierConfig;
        ParametresOuverts = 0;
        Quitte = Console.Ouverte = TextInput.Ouverte = false;
        Chat.instance = null!;
        ZInput.instance = new ZInput();
        foreach (var p in Polices) new Font(p);
        var evenements = new GameObject("EventSystem");
        evenements.AddComponent<EventSystem>();
        evenements.AddComponent<BaseInputModule>();
        foreach (var p in plugins) Chainloader.Charger(p);
        new GameObject("FejdStartup").AddComponent<FejdStartup>();
    }

    public static void EntrerMonde()
    {
        if (FejdStartup.instance != null) UnityEngine.Object.Destroy(FejdStartup.instance.gameObject);
        new GameObject("Player").AddComponent<Player>();
        new GameObject("Menu").AddComponent<Menu>();
        Chat.instance = new Chat();
    }

    public static void OuvrirParametres() => ParametresOuverts++;
    public static void Quitter() => Quitte = true;

    /// <summary>Les touches enfoncées ensemble à une frame, relâchées à la suivante.</summary>
    public static void Appuyer(params KeyCode[] touches)
    {
        foreach (var t in touches) Input.Enfoncer(t);
        Moteur.Frame();
        foreach (var t in touches) Input.Relacher(t);
        Moteur.Frame();
    }

    /// <summary>Un clic gauche sur ce que le panneau a dessiné à cet indice.</summary>
    public static void Cliquer(int indice)
    {
        GUI.Cliquer(indice);
        Appuyer(KeyCode.Mouse0);
    }

    /// <summary>Un clic gauche sur un bouton de l'interface du jeu.</summary>
    public static void Cliquer(Button bouton)
    {
        EventSystem.current.Cliquer(bouton);
        Appuyer(KeyCode.Mouse0);
    }

    /// <summary>L'indice du premier élément dessiné qui porte ce texte, après celui qui porte le texte de la ligne s'il est donné ; -1 sinon.</summary>
    public static int Trouver(string texte, string? ligne = null)
    {
        var dessines = GUI.Dessines;
        int debut = ligne == null ? 0 : dessines.FindIndex(e => e.Texte == ligne);
        return debut < 0 ? -1 : dessines.FindIndex(debut, e => e.Texte == texte);
    }

    /// <summary>Les boutons montrés du menu courant : le menu pause s'il est visible, sinon celui d'accueil.</summary>
    public static Button[] BoutonsDuMenu()
        => (Menu.IsVisible() ? Menu.instance.m_menuDialog.gameObject : FejdStartup.instance?.m_menuList)?.GetComponentsInChildren<Button>() ?? Array.Empty<Button>();

    internal static Transform Objet(string nom, Transform parent)
    {
        var t = new GameObject(nom, typeof(RectTransform)).transform;
        t.SetParent(parent);
        return t;
    }

    // Une liste MenuEntries de boutons, chacun avec son texte traduit (TMP_Text et Localize) et son action.
    internal static Transform Entrees(Transform parent, params (string nom, string jeton, UnityAction clic)[] boutons)
    {
        var entrees = Objet("MenuEntries", parent);
        foreach (var (nom, jeton, clic) in boutons)
        {
            var bouton = Objet(nom, entrees);
            bouton.gameObject.AddComponent<Button>().onClick.AddListener(clic);
            var texte = Objet("Text", bouton).gameObject;
            texte.AddComponent<TMP_Text>().text = jeton;
            texte.AddComponent<Localize>();
        }
        return entrees;
    }
}
