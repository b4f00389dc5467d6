using System;
using System.IO;
using System.Linq;
using HarmonyLib;
using UnityEngine;
using Xunit;

// Statiques du jeu et patches Harmony partagés : un test à la fois.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModHotkeys.Tests
{
    /// <summary>Chaque test part d'un monde neuf : le jeu remplaçant au menu d'accueil, les mods de l'exemple chargés comme BepInEx.</summary>
    public abstract class Monde : IDisposable
    {
        /// <summary>
        /// A new temporary folder per test instance, so one test's cfg files never reach another;
        /// Dispose deletes it.
        /// </summary>
        protected readonly string Dossier = Directory.CreateTempSubdirectory("modhotkeys").FullName;

        protected Monde()
        {
            // Cleared first so the language chosen by a previous test is not kept.
            PlayerPrefs.DeleteAll();
            Demarrer();
        }

        public void Dispose() => Directory.Delete(Dossier, true);

        // Un (re)démarrage avec le même dossier de réglages ; les patches d'avant sont retirés, comme à la fin d'un processus.
        protected void Demarrer(bool premiereFrame = true, params Type[] autres)
        {
            // Without this, restarting would apply every patch a second time.
            new Harmony(Plugin.PluginGUID).UnpatchAll(Plugin.PluginGUID);
            Jeu.Demarrer(Dossier, Exemple.Mods.Concat(autres).ToArray());
            if (premiereFrame) Moteur.Frame();
        }

        protected string Cfg(string guid) => File.ReadAllText(Path.Combine(Dossier, guid + ".cfg"));

        protected static ElementDessine Element(string texte, string ligne = null)
        {
            int i = Jeu.Trouver(texte, ligne);
            Assert.True(i >= 0, $"« {texte} » n'est pas dessiné" + (ligne == null ? "" : $" après « {ligne} »"));
            return GUI.Dessines[i];
        }

        protected static void Cliquer(string texte, string ligne = null)
        {
            Element(texte, ligne);
            // Element first, so a missing text fails with a readable message instead of a click at
            // index -1.
            Jeu.Cliquer(Jeu.Trouver(texte, ligne));
        }

        protected static void OuvrirDepuisAccueil() => Jeu.Cliquer(Jeu.BoutonsDuMenu().Single(b => b.name == "RalvevelModHotkeys"));

        protected static void OuvrirEnJeu()
        {
            Jeu.EntrerMonde();
            Moteur.Frame();
            // The open key has no shortcut by default, so F8 is set before being pressed.
            Plugin.OpenKey.Value = new BepInEx.Configuration.KeyboardShortcut(KeyCode.F8);
            Jeu.Appuyer(KeyCode.F8);
            Assert.True(Panneau.Ouvert);
        }
    }
}
