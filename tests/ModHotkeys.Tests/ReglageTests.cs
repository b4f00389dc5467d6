/*
 * Drives the settings panel opened from the main menu. Clicking a key button starts a capture, and
 * the next key press rebinds it and writes the owning mod's .cfg at once. Escape or a mouse click
 * cancels the capture. Default and Remove set the value and are greyed when they would change
 * nothing. A restart with the same settings folder rereads the saved binding.
 */
using UnityEngine;
using Xunit;

namespace ModHotkeys.Tests
{
    public class ReglageTests : Monde
    {
        /// <summary>
        /// Row label passed as `ligne`, so lookups find the buttons drawn after it.
        /// </summary>
        private const string Lanterne = "Toggle Lantern Key";

        [Fact]
        public void Un_clic_sur_la_touche_puis_Ctrl_K_change_le_raccourci_et_l_enregistre_aussitot()
        {
            OuvrirDepuisAccueil();
            Cliquer("G", Lanterne);
            Element("Press a key…", Lanterne);
            Jeu.Appuyer(KeyCode.LeftControl, KeyCode.K);
            Element("Left Ctrl + K", Lanterne);
            // The .cfg stores the main key first ("K + LeftControl"), while the panel shows "Left
            // Ctrl + K".
            Assert.Contains("ToggleLanternKey = K + LeftControl", Cfg("example.lantern"));
            Assert.Equal(-1, Jeu.Trouver("Also used by: Compass — Show Compass Key"));
        }

        [Fact]
        public void La_capture_prend_un_modificateur_seul_laisse_les_modificateurs_d_un_KeyCode_et_s_annule_par_Echap_ou_clic()
        {
            OuvrirDepuisAccueil();
            Cliquer("Z", "Use quick slot 1");
            // A modifier pressed alone becomes the whole binding.
            Jeu.Appuyer(KeyCode.LeftShift);
            Element("Left Shift", "Use quick slot 1");

            Cliquer("X", "Rotate the inventory rows (hotbar)");
            // This entry keeps only K from Ctrl+K, on screen and in the .cfg alike.
            Jeu.Appuyer(KeyCode.LeftControl, KeyCode.K);
            Element("K", "Rotate the inventory rows (hotbar)");
            Assert.Contains("Hotbar Switch Key = K", Cfg("sighsorry.InventorySlots"));

            Cliquer("G", Lanterne);
            // Escape cancels the capture without closing the panel, and G stays.
            Jeu.Appuyer(KeyCode.Escape);
            Assert.True(Panneau.Ouvert);
            Element("G", Lanterne);
            Cliquer("G", Lanterne);
            // A mouse click cancels too, so the following J is not captured.
            Jeu.Appuyer(KeyCode.Mouse0);
            Jeu.Appuyer(KeyCode.J);
            Element("G", Lanterne);
        }

        [Fact]
        public void Une_touche_changee_est_relue_au_demarrage_suivant()
        {
            OuvrirDepuisAccueil();
            Cliquer("G", Lanterne);
            Jeu.Appuyer(KeyCode.LeftControl, KeyCode.K);
            // Only the constructor clears PlayerPrefs, so this restart reads back the .cfg written
            // above.
            Demarrer();
            OuvrirDepuisAccueil();
            Element("Left Ctrl + K", Lanterne);
            // Default is enabled because the saved value differs from the default.
            Assert.False(Element("Default", Lanterne).Grise);
        }

        [Fact]
        public void Defaut_et_Retirer_reglent_la_touche_enregistrent_et_se_grisent_quand_il_n_y_a_rien_a_faire()
        {
            OuvrirDepuisAccueil();
            Assert.True(Element("Default", Lanterne).Grise);
            Cliquer("Remove", Lanterne);
            // After Remove, the row shows "no key" before its Default button.
            Assert.True(Jeu.Trouver("no key", Lanterne) < Jeu.Trouver("Default", Lanterne));
            Assert.True(Element("Remove", Lanterne).Grise);
            Assert.False(Element("Default", Lanterne).Grise);
            Assert.Contains("ToggleLanternKey = None", Cfg("example.lantern"));

            Cliquer("Default", Lanterne);
            Element("G", Lanterne);
            Assert.True(Element("Default", Lanterne).Grise);
            Assert.Contains("ToggleLanternKey = G", Cfg("example.lantern"));
        }
    }
}
