/*
 * Checks, through the game simulated by Monde, when the hotkey panel opens and closes in a world.
 * The open key works only once OpenKey is bound, and is ignored while the console, a text input or
 * the chat has focus. It does not reopen on the press right after closing, and Escape closes it
 * without reaching the game menu. It also closes on the player's death or removal.
 */
using BepInEx.Configuration;
using UnityEngine;
using Xunit;

namespace ModHotkeys.Tests
{
    public class OuvertureTests : Monde
    {
        [Fact]
        public void La_touche_d_ouverture_ouvre_le_panneau_en_jeu()
        {
            Jeu.EntrerMonde();
            Moteur.Frame();
            // OpenKey is not F8 yet, so this press opens nothing.
            Jeu.Appuyer(KeyCode.F8);
            Assert.False(Panneau.Ouvert);
            Plugin.OpenKey.Value = new KeyboardShortcut(KeyCode.F8);
            Jeu.Appuyer(KeyCode.F8);
            Assert.True(Panneau.Ouvert);
        }

        [Fact]
        public void La_touche_n_ouvre_pas_quand_la_console_une_saisie_ou_le_chat_a_la_main()
        {
            OuvrirEnJeu();
            // Escape closes the panel that OuvrirEnJeu opened, so each press below starts from
            // closed.
            Jeu.Appuyer(KeyCode.Escape);
            Console.Ouverte = true;
            Jeu.Appuyer(KeyCode.F8);
            Console.Ouverte = false;
            TextInput.Ouverte = true;
            Jeu.Appuyer(KeyCode.F8);
            TextInput.Ouverte = false;
            Chat.instance.Focus = true;
            Jeu.Appuyer(KeyCode.F8);
            // One assertion covers all three blocked presses.
            Assert.False(Panneau.Ouvert);
            Chat.instance.Focus = false;
            Jeu.Appuyer(KeyCode.F8);
            Assert.True(Panneau.Ouvert);
        }

        [Fact]
        public void La_touche_ne_rouvre_pas_a_la_frame_qui_a_ferme()
        {
            OuvrirEnJeu();
            GUI.Cliquer(Jeu.Trouver("Close"));
            // Holding the mouse button through a frame after clicking Close keeps the panel shut.
            Input.Enfoncer(KeyCode.Mouse0);
            Moteur.Frame();
            Assert.False(Panneau.Ouvert);
            Input.Relacher(KeyCode.Mouse0);
            // The first F8 after closing does not reopen the panel; only the next one does.
            Jeu.Appuyer(KeyCode.F8);
            Assert.False(Panneau.Ouvert);
            Jeu.Appuyer(KeyCode.F8);
            Assert.True(Panneau.Ouvert);
        }

        [Fact]
        public void Echap_ferme_le_panneau_qui_coupe_d_ici_la_les_entrees_du_jeu()
        {
            OuvrirEnJeu();
            // While the panel is open, E held for a frame reaches neither ZInput nor the player,
            // and TextInput.IsVisible reports true.
            Input.Enfoncer(KeyCode.E);
            Moteur.Frame();
            Assert.False(ZInput.GetButton("Use"));
            Assert.False(ZInput.GetKey(KeyCode.E));
            Input.Relacher(KeyCode.E);
            Assert.Equal(0, Player.m_localPlayer.Utilisations);
            Assert.True(TextInput.IsVisible());

            // The first Escape only closes the panel, without showing the menu. Game input then
            // works again, and only a second Escape reaches the menu.
            Jeu.Appuyer(KeyCode.Escape);
            Assert.False(Panneau.Ouvert);
            Assert.False(Menu.IsVisible());
            Jeu.Appuyer(KeyCode.E);
            Assert.Equal(1, Player.m_localPlayer.Utilisations);
            Jeu.Appuyer(KeyCode.Escape);
            Assert.True(Menu.IsVisible());
        }

        [Fact]
        public void Ouvert_en_jeu_le_panneau_se_ferme_quand_le_joueur_meurt_ou_disparait()
        {
            OuvrirEnJeu();
            Player.m_localPlayer.Mourir();
            Moteur.Frame();
            Assert.False(Panneau.Ouvert);

            // The player is destroyed without dying; F8 still leaves the panel closed.
            Object.Destroy(Player.m_localPlayer.gameObject);
            Jeu.Appuyer(KeyCode.F8);
            Moteur.Frame();
            Assert.False(Panneau.Ouvert);
        }
    }
}
