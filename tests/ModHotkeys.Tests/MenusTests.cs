/*
 * Checks the plugin's button in the main and pause menus: its place among the game's entries, its
 * text, the keyboard navigation chain, opening the panel without running Settings, and how the two
 * button settings remove it or bring it back.
 */
using System.Linq;
using HarmonyLib;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace ModHotkeys.Tests
{
    public class MenusTests : Monde
    {
        /// <summary>
        /// The current menu's button object names, in the order the game finds them.
        /// </summary>
        private static string[] Noms => Jeu.BoutonsDuMenu().Select(b => b.name).ToArray();
        /// <summary>
        /// Runs the private SetupGui by reflection, as the main menu does at start, so the plugin's
        /// handling of it runs again.
        /// </summary>
        private static void ReconstruireAccueil() => AccessTools.Method(typeof(FejdStartup), "SetupGui").Invoke(FejdStartup.instance, null);

        [Fact]
        public void Le_menu_d_accueil_a_son_bouton_apres_Parametres_qui_ouvre_le_panneau()
        {
            // Our button comes right after Settings.
            Assert.Equal(new[] { "StartGame", "Settings", "RalvevelModHotkeys", "Exit" }, Noms);
            var notre = Jeu.BoutonsDuMenu()[2];
            Assert.Equal("Mod hotkeys", notre.GetComponentsInChildren<TMP_Text>()[0].text);
            // Its text is set without the game's Localize component.
            Assert.Empty(notre.GetComponentsInChildren<Localize>(true));
            // The button is also placed in the menu's private m_menuButtons array.
            Assert.Contains(notre, AccessTools.FieldRefAccess<FejdStartup, Button[]>("m_menuButtons")(FejdStartup.instance));

            Jeu.Cliquer(notre);
            Assert.True(Panneau.Ouvert);
            // Clicking it opens the panel without running the Settings action that
            // Jeu.ParametresOuverts counts.
            Assert.Equal(0, Jeu.ParametresOuverts);
        }

        [Fact]
        public void Le_menu_pause_a_son_bouton_chaine_qui_ouvre_le_panneau_par_dessus_le_menu()
        {
            Jeu.EntrerMonde();
            Moteur.Frame();
            Jeu.Appuyer(KeyCode.Escape);
            Assert.Equal(new[] { "Continue", "Settings", "RalvevelModHotkeys", "Exit" }, Noms);
            var boutons = Jeu.BoutonsDuMenu();
            for (int i = 0; i < boutons.Length; i++)
            {
                // Each button links up to the one before and down to the one after; the first has
                // no up link and the last has no down link.
                Assert.Same(i > 0 ? boutons[i - 1] : null, boutons[i].navigation.selectOnUp);
                Assert.Same(i < boutons.Length - 1 ? boutons[i + 1] : null, boutons[i].navigation.selectOnDown);
            }

            Jeu.Cliquer(boutons[2]);
            Assert.True(Panneau.Ouvert);
            Assert.Equal(0, Jeu.ParametresOuverts);
            // The pause dialog stays hidden while the panel is open and comes back on Close.
            Assert.False(Menu.instance.m_menuDialog.gameObject.activeSelf);
            Cliquer("Close");
            Assert.True(Menu.IsVisible());
            Assert.True(Menu.instance.m_menuDialog.gameObject.activeSelf);
        }

        [Fact]
        public void Le_bouton_suit_celui_de_ModdedWolfsConfigs_tant_qu_il_est_montre()
        {
            var entrees = FejdStartup.instance.m_menuList.transform.Find("MenuEntries");
            // A copy of Settings placed at index 2 stands in for the other mod's button; ours must
            // follow it while it is active and follow Settings once it is hidden.
            var autre = Object.Instantiate(entrees.Find("Settings").gameObject, entrees);
            autre.name = "ModdedWolfsConfigs";
            autre.transform.SetSiblingIndex(2);
            ReconstruireAccueil();
            Assert.Equal(new[] { "StartGame", "Settings", "ModdedWolfsConfigs", "RalvevelModHotkeys", "Exit" }, Noms);

            autre.SetActive(false);
            ReconstruireAccueil();
            Assert.Equal(new[] { "StartGame", "Settings", "RalvevelModHotkeys", "Exit" }, Noms);
        }

        [Fact]
        public void Les_reglages_cachent_et_remontrent_les_boutons_aussitot_sans_jamais_les_doubler()
        {
            // Turning the setting off removes the button right away; turning it on and rebuilding
            // must show exactly one.
            Plugin.MainMenuButton.Value = false;
            Assert.DoesNotContain("RalvevelModHotkeys", Noms);
            Plugin.MainMenuButton.Value = true;
            ReconstruireAccueil();
            Assert.Equal(new[] { "StartGame", "Settings", "RalvevelModHotkeys", "Exit" }, Noms);

            Jeu.EntrerMonde();
            Moteur.Frame();
            Jeu.Appuyer(KeyCode.Escape);
            Plugin.PauseMenuButton.Value = false;
            Assert.Equal(new[] { "Continue", "Settings", "Exit" }, Noms);
            // With our button gone, Settings must link down to Exit.
            Assert.Same(Jeu.BoutonsDuMenu()[2], Jeu.BoutonsDuMenu()[1].navigation.selectOnDown);
            Plugin.PauseMenuButton.Value = true;
            // Escape hides the pause menu and then shows it again, and on showing the button comes
            // back only once.
            Jeu.Appuyer(KeyCode.Escape);
            Jeu.Appuyer(KeyCode.Escape);
            Assert.Equal(new[] { "Continue", "Settings", "RalvevelModHotkeys", "Exit" }, Noms);
        }
    }
}
