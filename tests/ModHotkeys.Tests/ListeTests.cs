/*
 * Checks what the hotkey panel lists: headers per mod sorted by name, each key's label and name,
 * description fallbacks, hidden settings, clashes between mods shown in orange and keys that are
 * also bound by the game.
 */
using System.Linq;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using UnityEngine;
using Xunit;

namespace ModHotkeys.Tests
{
    // Deux réglages au même libellé connu, et des touches sans libellé connu.
    [BepInPlugin("potto007.OttoStash", "OttoStash", "1.0.0")]
    public class Otto : BaseUnityPlugin
    {
        private void Awake()
        {
            Config.Bind("Keys", "FavoritingModifierKeybind1", KeyCode.LeftAlt, "Favorite modifier.");
            Config.Bind("Keys", "FavoritingModifierKeybind2", KeyCode.LeftAlt, "Favorite modifier.");
            Config.Bind("Keys", "EquipHotbarSlot1Key", new KeyboardShortcut(KeyCode.Tab), "[Not Synced with Server] Equips slot 1\nwhen pressed.");
            Config.Bind("Keys", "Quick Slot 2 Hotkey", KeyCode.Alpha1, new string('a', 160) + ". End.");
            Config.Bind("Keys", "DropKey", KeyCode.None, "[Not Synced with Server]");
        }
    }

    public class ListeTests : Monde
    {
        /// <summary>
        /// The clash colour the panel is expected to use, compared with the drawn style's text
        /// colour.
        /// </summary>
        private static readonly Color Orange = new Color(1f, 0.55f, 0.20f);

        [Fact]
        public void Le_panneau_liste_les_touches_de_chaque_mod_dans_l_ordre_des_noms()
        {
            OuvrirDepuisAccueil();
            // Each header's index in the drawn list; the array equals its sorted copy only if the
            // mods appear in name order.
            var entetes = new[] { "Compass", "InventorySlots", "Lantern", "Mod Hotkeys", "She-wolf" }.Select(m => Jeu.Trouver(m)).ToArray();
            Assert.True(entetes[0] >= 0);
            Assert.Equal(entetes.OrderBy(i => i), entetes);
            Element("Z", "Use quick slot 1");
            Element("Left Alt + H", "She-wolf power: Hati's howl");
            Element("V", "Howl (in wolf form)");
            // OpenKey defaults to KeyboardShortcut.Empty, which must read as "no key".
            Element("no key", "Open this list of mod hotkeys");
            // Lantern's key has no known label, so its name is split into words and its
            // description is cut to the first sentence, without the sync tag.
            Element("Toggles the lantern (since 1.11).", "Toggle Lantern Key");
            // DebugKey carries Browsable = false, so neither its name nor F9 may appear.
            Assert.DoesNotContain(GUI.Dessines, e => e.Texte.Contains("Debug") || e.Texte == "F9");
            Assert.Equal(-1, Jeu.Trouver("No mod has a key setting."));
        }

        [Fact]
        public void Sans_aucun_reglage_de_touche_le_panneau_le_dit()
        {
            // With the plugin table emptied, no key setting is left to list.
            Chainloader.PluginInfos.Clear();
            OuvrirDepuisAccueil();
            Element("No mod has a key setting.");
        }

        [Fact]
        public void Sans_libelle_connu_la_cle_se_lit_en_mots_avec_la_premiere_phrase_de_la_description()
        {
            Demarrer(true, typeof(Otto));
            OuvrirDepuisAccueil();
            // The first sentence ends at the newline, and the sync tag in front is dropped.
            Element("Equips slot 1", "Equip Hotbar Slot1 Key");
            // The 160-character first sentence is shortened to 147 letters plus an ellipsis, 148
            // characters in all.
            Element(new string('a', 147) + "…", "Quick Slot 2 Hotkey");
            // DropKey's description is only the sync tag, so nothing would remain; no empty text
            // may be drawn.
            Assert.DoesNotContain(GUI.Dessines, e => e.Texte == "");
        }

        [Fact]
        public void Une_combinaison_prise_par_deux_mods_est_signalee_en_orange_des_deux_cotes()
        {
            OuvrirDepuisAccueil();
            // Lantern and Compass both use G, so the warning and the key itself are orange on both
            // rows.
            Assert.Equal(Orange, Element("Also used by: Compass — Show Compass Key", "Toggle Lantern Key").Style.normal.textColor);
            Assert.Equal(Orange, Element("G", "Toggle Lantern Key").Style.normal.textColor);
            Element("Also used by: Lantern — Toggle Lantern Key", "Show Compass Key");
            // Z is used once, so it keeps the normal colour.
            Assert.NotEqual(Orange, Element("Z", "Use quick slot 1").Style.normal.textColor);
        }

        [Fact]
        public void Deux_reglages_d_un_mod_au_meme_libelle_ne_sont_pas_en_conflit()
        {
            Demarrer(true, typeof(Otto));
            OuvrirDepuisAccueil();
            // FavoritingModifierKeybind1 and 2 share a label and a key but belong to one mod, so
            // no clash is reported.
            Assert.DoesNotContain(GUI.Dessines, e => e.Texte.StartsWith("Also used by: OttoStash"));

            // Deux emplacements rapides sur la même touche : libellés distincts, donc en conflit.
            Cliquer("Close");
            // A second entry bound at run time on Z has its own label, so reopening the panel must
            // report it against quick slot 1.
            Chainloader.PluginInfos["sighsorry.InventorySlots"].Instance.Config.Bind("Hotkeys", "Quick Slot 2 Hotkey", new KeyboardShortcut(KeyCode.Z), "");
            OuvrirDepuisAccueil();
            Element("Also used by: InventorySlots — Use quick slot 2", "Use quick slot 1");
        }

        [Fact]
        public void Une_touche_seule_du_jeu_est_nommee_par_son_action_tant_que_ShowGameKeys_le_veut()
        {
            Demarrer(true, typeof(Otto));
            OuvrirDepuisAccueil();
            // E is the stub game's Use binding, Tab its Inventory and Alpha1 its Hotbar1, shown as
            // "Hotbar 1".
            Element("Also a game key: Use", "Mark Key");
            Element("Also a game key: Inventory", "Equip Hotbar Slot1 Key");
            Element("Also a game key: Hotbar 1", "Quick Slot 2 Hotkey");

            Cliquer("Close");
            // With ShowGameKeys turned off, none of these notes may be drawn.
            Plugin.ShowGameKeys.Value = false;
            OuvrirDepuisAccueil();
            Assert.DoesNotContain(GUI.Dessines, e => e.Texte.StartsWith("Also a game key:"));
        }

        [Fact]
        public void Les_touches_portent_le_nom_que_leur_donne_le_jeu()
        {
            // Mouse and keypad keys get readable names; a shortcut lists its modifiers before the
            // main key.
            Assert.Equal("Left click", Touches.NomTouche(KeyCode.Mouse0));
            Assert.Equal("Mouse button 4", Touches.NomTouche(KeyCode.Mouse3));
            Assert.Equal("Numpad 5", Touches.NomTouche(KeyCode.Keypad5));
            Assert.Equal("Numpad Enter", Touches.NomTouche(KeyCode.KeypadEnter));
            Assert.Equal("7", Touches.NomTouche(KeyCode.Alpha7));
            Assert.Equal(",", Touches.NomTouche(KeyCode.Comma));
            Assert.Equal("Tab", Touches.NomTouche(KeyCode.Tab));
            Assert.Equal("Left Shift + Left Ctrl + K", Touches.Nom(new KeyboardShortcut(KeyCode.K, KeyCode.LeftControl, KeyCode.LeftShift)));
        }
    }
}
