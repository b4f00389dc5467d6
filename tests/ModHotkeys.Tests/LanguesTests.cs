/*
 * Checks that the plugin's texts and fonts follow the game's language, both through the stub
 * Localization and when Traductions.Texte is asked directly.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

namespace ModHotkeys.Tests
{
    public class LanguesTests : Monde
    {
        [Fact]
        public void Le_panneau_et_les_boutons_parlent_la_langue_du_jeu_et_prennent_sa_police()
        {
            // The preference is written before Demarrer because the stub Localization created
            // after Jeu.Demarrer reads its language from PlayerPrefs.
            PlayerPrefs.SetString("language", "French");
            Demarrer();
            var notre = Jeu.BoutonsDuMenu().Single(b => b.name == "RalvevelModHotkeys");
            Assert.Equal("Touches des mods", notre.GetComponentsInChildren<TMP_Text>()[0].text);
            OuvrirDepuisAccueil();
            foreach (var texte in new[] { "Touches des mods", "Défaut", "Retirer", "Fermer", "Ouvrir cette liste des touches des mods", "Utiliser l'emplacement rapide 1" })
                Element(texte);

            // Switching to Japanese must retranslate the open panel on the next frame and draw
            // every element in the Japanese Noto font, one of those Jeu loads.
            Localization.instance.SetLanguage("Japanese");
            Moteur.Frame();
            Element("閉じる");
            Assert.All(GUI.Dessines, e => Assert.Equal("NotoSansJP-Regular", e.Police));

            // A language the plugin doesn't know falls back to the English text and to Norsebold.
            Localization.instance.SetLanguage("Abenaki");
            Moteur.Frame();
            Element("Mod hotkeys");
            Assert.Equal("Norsebold", Element("Mod hotkeys").Police);
        }

        [Fact]
        public void L_anglais_sert_quand_la_langue_le_texte_ou_la_cle_manque()
        {
            Assert.Equal("Close", Traductions.Texte("fermer", "Klingon"));
            Assert.Equal("Mod hotkeys", Traductions.Texte("titre", "Abenaki"));
            Assert.Equal("cle_inconnue", Traductions.Texte("cle_inconnue", "French"));
        }

        [Fact]
        public void Avant_que_le_jeu_ait_sa_traduction_la_langue_vient_des_preferences()
        {
            PlayerPrefs.SetString("language", "German");
            // With no first frame run, the expected German text can only come from the stored
            // language preference.
            Demarrer(premiereFrame: false);
            Assert.Equal("Schließen", Traductions.Texte("fermer"));
            Moteur.Frame();
            Localization.instance.SetLanguage("French");
            Assert.Equal("Fermer", Traductions.Texte("fermer"));
        }
    }
}
