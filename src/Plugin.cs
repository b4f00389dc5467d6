/*
 * Registers the plugin's four settings at startup, adds the Panneau component to the plugin's own
 * GameObject and applies every Harmony patch in the assembly. Each frame, the configured OpenKey
 * opens the panel, but not while the panel is already open, the console or a text input is
 * visible, or the chat has focus. A change to either menu-button option calls Boutons.Pause or
 * Boutons.Accueil at once.
 */
using System;
using UnityEngine;
using BepInEx;
using HarmonyLib;
using BepInEx.Configuration;
using TMPro;

namespace ModHotkeys
{
    /// <summary>
    /// Liste dans un panneau les raccourcis que les mods ont déclarés dans leur configuration BepInEx,
    /// et permet de les changer sans outil externe.
    /// </summary>
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    [BepInDependency("ModdedWolf.ModConfigs", BepInDependency.DependencyFlags.SoftDependency)]
    public class Plugin : BaseUnityPlugin
    {
        public const string PluginGUID = "com.Obmevan.modhotkeys";
        public const string PluginName = "Mod Hotkeys";
        public const string PluginVersion = "1.0.2";

        internal static ConfigEntry<KeyboardShortcut> OpenKey = null!;
        internal static ConfigEntry<bool> PauseMenuButton = null!;
        internal static ConfigEntry<bool> MainMenuButton = null!;
        internal static ConfigEntry<bool> ShowGameKeys = null!;

        private void Awake()
        {
            OpenKey = Config.Bind<KeyboardShortcut>("General", "OpenKey", KeyboardShortcut.Empty,
                "Key that opens the list of mod hotkeys directly (none by default: the list is in the pause menu).");
            PauseMenuButton = Config.Bind("General", "PauseMenuButton", true, "Show a \"Mod hotkeys\" button in the pause menu (Esc).");
            MainMenuButton = Config.Bind("General", "MainMenuButton", true, "Show a \"Mod hotkeys\" button in the main menu.");
            ShowGameKeys = Config.Bind("General", "ShowGameKeys", true,
                "Also tell when a mod key is one of the game's own keys (Use, Inventory, Map...).");
            // Ajout / retrait immédiat des boutons quand l’option change.
            PauseMenuButton.SettingChanged += (_, _) => Boutons.Pause();
            MainMenuButton.SettingChanged += (_, _) => Boutons.Accueil();
            // Panneau's Awake stores this component as the static instance that Ouvrir acts on,
            // and Ouvrir returns without doing anything while that instance is null, so the
            // component must be added before any open request.
            gameObject.AddComponent<Panneau>();
            new Harmony(PluginGUID).PatchAll();
        }

        private void Update()
        {
            if (Panneau.Ouvert || !OpenKey.Value.IsDown() || Console.IsVisible() || TextInput.IsVisible()) return;
            if (Chat.instance != null && Chat.instance.HasFocus()) return;
            // Passing Menu.IsVisible() tells Ouvrir that the panel comes from the pause menu:
            // Ouvrir then hides the menu dialog, and Fermer shows it again on close.
            Panneau.Ouvrir(Menu.IsVisible());
        }
    }
}
