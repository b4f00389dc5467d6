// L'exemple fait la part de l'hôte : il démarre le jeu remplaçant (stubs/) à son menu d'accueil, y charge quelques petits
// mods et le plugin comme BepInEx, puis joue les commandes lues sur l'entrée, une par ligne, chacune sur une frame ou deux.
using System;
using System.IO;
using System.Linq;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using ModHotkeys;
using TMPro;
using UnityEngine;

// Ce que lit le gestionnaire de réglages des mods : Browsable=false cache un réglage.
internal sealed class ConfigurationManagerAttributes
{
    public bool? Browsable;
}

// Les emplacements rapides, dont le libellé connu porte le numéro, et une touche simple au libellé connu.
[BepInPlugin("sighsorry.InventorySlots", "InventorySlots", "1.0.0")]
public class Emplacements : BaseUnityPlugin
{
    private void Awake()
    {
        Config.Bind("Hotkeys", "Quick Slot 1 Hotkey", new KeyboardShortcut(KeyCode.Z), "Uses the item in quick slot 1.");
        Config.Bind("Hotkeys", "Hotbar Switch Key", KeyCode.X, "Rotates the inventory rows.");
    }
}

// Un pouvoir de la louve et son hurlement.
[BepInPlugin("Obmevan.SheWolf", "She-wolf", "1.0.0")]
public class Louve : BaseUnityPlugin
{
    private void Awake()
    {
        Config.Bind("Keys", "ToucheHati", new KeyboardShortcut(KeyCode.H, KeyCode.LeftAlt), "Hati's howl.");
        Config.Bind("Keys", "ToucheHurlement", KeyCode.V, "Howl.");
    }
}

// Une touche sans libellé connu, avec sa description, et une touche cachée.
[BepInPlugin("example.lantern", "Lantern", "1.0.0")]
public class Lanterne : BaseUnityPlugin
{
    private void Awake()
    {
        Config.Bind("General", "ToggleLanternKey", new KeyboardShortcut(KeyCode.G),
            "[Synced with Server] Toggles the lantern (since 1.11). Only when it is equipped.");
        Config.Bind("General", "DebugKey", KeyCode.F9,
            new ConfigDescription("Dumps the lantern state.", null, new ConfigurationManagerAttributes { Browsable = false }));
    }
}

// La même touche que la lanterne, et une touche du jeu (Utiliser).
[BepInPlugin("example.compass", "Compass", "1.0.0")]
public class Boussole : BaseUnityPlugin
{
    private void Awake()
    {
        Config.Bind("General", "ShowCompassKey", new KeyboardShortcut(KeyCode.G), "Shows the compass.");
        Config.Bind("General", "MarkKey", KeyCode.E, "Marks the map where you look.");
    }
}

public static class Exemple
{
    public static readonly Type[] Mods = { typeof(Emplacements), typeof(Louve), typeof(Lanterne), typeof(Boussole), typeof(Plugin) };

    public static void Main(string[] args)
    {
        var dossier = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "modhotkeys-example"));
        System.Console.WriteLine("Config folder: " + dossier);
        PlayerPrefs.Charger(Path.Combine(dossier, "prefs.json"));
        Jeu.Demarrer(dossier, Mods);
        Moteur.Frame();
        System.Console.WriteLine("Commands: show | press KEY[+KEY...] | click TEXT | click ROW LABEL > BUTTON | world | die"
            + " | language NAME | set GUID KEY = VALUE | focus console|chat|text|none | quit");
        for (string? ligne; !Jeu.Quitte && (ligne = System.Console.ReadLine()) != null;)
        {
            try { Commande(ligne.Trim()); }
            catch (Exception e) { System.Console.WriteLine("Error: " + e.Message); }
        }
    }

    private static void Commande(string ligne)
    {
        int espace = ligne.IndexOf(' ');
        var (mot, reste) = espace > 0 ? (ligne.Substring(0, espace), ligne.Substring(espace + 1).Trim()) : (ligne, "");
        switch (mot)
        {
            case "": return;
            case "show": Montrer(); return;
            case "press": Jeu.Appuyer(reste.Split('+').Select(t => Enum.Parse<KeyCode>(t.Trim(), true)).ToArray()); break;
            case "click": Cliquer(reste); break;
            case "world": Jeu.EntrerMonde(); Moteur.Frame(); break;
            case "die":
                if (Player.m_localPlayer == null) throw new InvalidOperationException("not in the world");
                Player.m_localPlayer.Mourir(); Moteur.Frame(); break;
            case "language": Localization.instance.SetLanguage(reste); Moteur.Frame(); break;
            case "set": Regler(reste); Moteur.Frame(); break;
            case "focus":
                Console.Ouverte = reste == "console";
                TextInput.Ouverte = reste == "text";
                if (Chat.instance != null) Chat.instance.Focus = reste == "chat";
                break;
            case "quit": Jeu.Quitter(); return;
            default: System.Console.WriteLine("Unknown command: " + mot); return;
        }
        System.Console.WriteLine(Etat());
    }

    // Un bouton du menu courant par son texte, sinon ce que le panneau a dessiné (« libellé de la ligne > bouton ») ;
    // sans texte, un clic gauche dans le vide.
    private static void Cliquer(string cible)
    {
        if (cible == "") { Jeu.Appuyer(KeyCode.Mouse0); return; }
        var bouton = Jeu.BoutonsDuMenu().FirstOrDefault(b => Texte(b) == cible);
        if (bouton != null) { Jeu.Cliquer(bouton); return; }
        var parties = cible.Split(" > ");
        int indice = parties.Length > 1 ? Jeu.Trouver(parties[1].Trim(), parties[0].Trim()) : Jeu.Trouver(cible);
        if (indice < 0) throw new ArgumentException("nothing shown reads \"" + cible + "\"");
        Jeu.Cliquer(indice);
    }

    // Comme un gestionnaire de réglages : la valeur posée, puis le fichier du mod enregistré.
    private static void Regler(string texte)
    {
        int egal = texte.IndexOf('='), espace = texte.IndexOf(' ');
        if (egal < 0 || espace < 0 || espace > egal) throw new ArgumentException("set GUID KEY = VALUE");
        var config = Chainloader.PluginInfos[texte.Substring(0, espace)].Instance.Config;
        var cle = texte.Substring(espace + 1, egal - espace - 1).Trim();
        var entree = config[config.Keys.First(d => d.Key == cle)];
        entree.BoxedValue = TomlTypeConverter.ConvertToValue(texte.Substring(egal + 1).Trim(), entree.SettingType);
        config.Save();
    }

    private static void Montrer()
    {
        var menu = Menu.IsVisible() ? (Menu.instance.m_menuDialog.gameObject.activeSelf ? "Pause menu" : "Pause menu, dialog hidden")
            : FejdStartup.instance != null ? "Main menu" : "World, no menu";
        var boutons = Jeu.BoutonsDuMenu();
        System.Console.WriteLine(boutons.Length == 0 ? menu : menu + ": " + string.Join(" | ", boutons.Select(Texte)));
        System.Console.WriteLine(Etat());
        foreach (var e in GUI.Dessines)
        {
            var c = e.Style.normal.textColor;
            System.Console.WriteLine($"  {(e.Bouton ? "[" + e.Texte + "]" : e.Texte)}{(e.Grise ? " (greyed)" : "")}"
                + $"   <{e.Police}, #{(int)(c.r * 255):X2}{(int)(c.g * 255):X2}{(int)(c.b * 255):X2}>");
        }
    }

    private static string Texte(UnityEngine.UI.Button b) => b.GetComponentsInChildren<TMP_Text>()[0].text;

    private static string Etat()
    {
        var joueur = Player.m_localPlayer == null ? "none"
            : $"{(Player.m_localPlayer.IsDead() ? "dead" : "alive")}, Use read {Player.m_localPlayer.Utilisations} times";
        return $"[panel {(GUI.Dessines.Count > 0 ? "open" : "closed")} | pause menu {(Menu.IsVisible() ? "shown" : "hidden")}"
            + $" | TextInput.IsVisible {TextInput.IsVisible()} | player {joueur} | game settings opened {Jeu.ParametresOuverts}]";
    }
}
