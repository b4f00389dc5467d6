using System;
using BepInEx.Configuration;
using UnityEngine;
using Object = UnityEngine.Object;

namespace ModHotkeys
{
    /// <summary>Une touche déclarée par un mod, telle que BepInEx la connaît.</summary>
    internal class Touche
    {
        public string Mod = null!;       // nom affiché du mod porteur
        public string Guid = null!;      // BepInEx GUID (clé de config, pas le nom affiché)
        public string Cle = null!;       // clé de l’entrée de config
        public ConfigEntryBase Entree = null!;
        public string Libelle = null!;
        public string? Detail;        // info supplémentaire (secondes, etc.)
        public string? CleLibelle;    // clé du libellé : deux entrées d’un même mod qui la partagent ne sont pas en conflit

        public bool Raccourci => Entree.SettingType == typeof(KeyboardShortcut);
        public KeyboardShortcut Valeur
            => Raccourci ? (KeyboardShortcut)Entree.BoxedValue : new KeyboardShortcut((KeyCode)Entree.BoxedValue);
        public bool ParDefaut
            => Object.Equals(Entree.BoxedValue, Entree.DefaultValue);

        public void Changer(KeyCode principale, KeyCode[] modificateurs)
        {
            // The boxed type matches the entry's SettingType: KeyboardShortcut for shortcut
            // entries, KeyCode otherwise.
            Entree.BoxedValue = Raccourci
                ? new KeyboardShortcut(principale, modificateurs)
                : (object)principale;
            Sauver();
        }

        public void Defaut()
        {
            Entree.BoxedValue = Entree.DefaultValue;
            Sauver();
        }

        /// <summary>Désactive le raccourci : touche « aucune ».</summary>
        public void Retirer()
        {
            // Empty for shortcut entries, KeyCode.None for plain ones. Each matches the entry's
            // type.
            Entree.BoxedValue = Raccourci ? KeyboardShortcut.Empty : (object)KeyCode.None;
            Sauver();
        }

        // Enregistre aussitôt le fichier de config du mod.
        private void Sauver()
        {
            // The whole config file of the owning mod is written on every change. A failure is
            // only logged, and the new value stays in memory.
            try { Entree.ConfigFile.Save(); }
            catch (Exception e) { Debug.LogWarning($"[ModHotkeys] {Guid}.cfg non enregistré : {e.Message}"); }
        }
    }
}
