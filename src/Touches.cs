/*
 * Gathers the key settings of every loaded BepInEx plugin into Touche objects for the panel, and
 * supplies the helpers the panel uses to name and compare keys. Lister walks the chainloader's
 * plugins and keeps only KeyboardShortcut and KeyCode entries that are not hidden, labelling each
 * one from the fixed tables or from its own key and description. Signature gives the string that
 * the panel compares to find two mods using the same shortcut. DuJeu maps keys bound to the game's
 * own actions through their Input System bindings. Nom and NomTouche turn shortcuts into display
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;
using UnityEngine.InputSystem;

namespace ModHotkeys
{
    // L'inventaire des raccourcis déclarés dans les réglages des mods chargés. L'attribut Browsable est examiné : un réglage qui le
    // met à false n'est pas listé.
    internal static class Touches
    {
        // Le nom lisible d'un raccourci, modificateurs d'abord, joints par « + ».
        internal static string Nom(KeyboardShortcut r)
        {
            // A shortcut with no main key shows the "sans_touche" text whatever its modifiers;
            // otherwise, for LeftControl plus K, the result is the control's game name (L-Ctrl if
            // untranslated), then " + ", then "K".
            return r.MainKey == KeyCode.None
                ? Traductions.Texte("sans_touche")
                : string.Join(" + ", r.Modifiers.Select(NomTouche).Concat(new[] { NomTouche(r.MainKey) }));
        }

        /// <summary>
        /// The lookup goes from contiguous KeyCode ranges, to fixed cases, to the game's own
        /// display name, and finally to the raw enum name.
        /// </summary>
        internal static string NomTouche(KeyCode k)
        {
            // Letters A to Z and F1 to F15 are contiguous in KeyCode, and their enum names already
            // read well.
            if (k >= KeyCode.A && k <= KeyCode.Z || k >= KeyCode.F1 && k <= KeyCode.F15) return k.ToString();
            // Top-row digits show as plain digits: Alpha7 minus Alpha0 gives 7.
            if (k >= KeyCode.Alpha0 && k <= KeyCode.Alpha9) return ((int)k - (int)KeyCode.Alpha0).ToString();
            // Keypad digits go through the "pave_n" format with the digit as its argument, for
            // example Keypad3 with 3.
            if (k >= KeyCode.Keypad0 && k <= KeyCode.Keypad9) return Traductions.Format("pave_n", null, (int)k - (int)KeyCode.Keypad0);
            switch (k)
            {
                case KeyCode.Mouse0: return Traductions.Texte("clic_gauche");
                case KeyCode.Mouse1: return Traductions.Texte("clic_droit");
                case KeyCode.Mouse2: return Traductions.Texte("clic_molette");
                case KeyCode.Mouse3: case KeyCode.Mouse4: case KeyCode.Mouse5: case KeyCode.Mouse6:
                    // Extra mouse buttons are numbered after the three named ones: Mouse3 gives 3
                    // - 0 + 1 = 4.
                    return Traductions.Format("souris_n", null, (int)k - (int)KeyCode.Mouse0 + 1);
                case KeyCode.LeftShift: return Jeu("$button_lshift", "L-Shift");
                case KeyCode.RightShift: return Jeu("$button_rshift", "R-Shift");
                case KeyCode.LeftAlt: return Jeu("$button_lalt", "L-Alt");
                // RightAlt and AltGr share one name, so both display the same.
                case KeyCode.RightAlt: case KeyCode.AltGr: return Jeu("$button_ralt", "R-Alt");
                case KeyCode.LeftControl: return Jeu("$button_lctrl", "L-Ctrl");
                case KeyCode.RightControl: return Jeu("$button_rctrl", "R-Ctrl");
                case KeyCode.Space: return Jeu("$button_space", "Space");
                case KeyCode.Return: return Jeu("$button_return", "Return");
                case KeyCode.Period: return ".";
                case KeyCode.Comma: return ",";
                case KeyCode.Semicolon: return ";";
                case KeyCode.Colon: return ":";
                case KeyCode.Slash: return "/";
                case KeyCode.Backslash: return "\\";
                case KeyCode.Minus: return "-";
                case KeyCode.Equals: return "=";
                case KeyCode.Plus: return "+";
                case KeyCode.BackQuote: return "`";
                case KeyCode.Quote: return "'";
                case KeyCode.LeftBracket: return "[";
                case KeyCode.RightBracket: return "]";
                case KeyCode.Exclaim: return "!";
                case KeyCode.Asterisk: return "*";
                case KeyCode.KeypadPlus: return Traductions.Format("pave_n", null, "+");
                case KeyCode.KeypadMinus: return Traductions.Format("pave_n", null, "-");
                case KeyCode.KeypadMultiply: return Traductions.Format("pave_n", null, "*");
                case KeyCode.KeypadDivide: return Traductions.Format("pave_n", null, "/");
                case KeyCode.KeypadPeriod: return Traductions.Format("pave_n", null, ".");
                // Keypad Enter reuses the game's Return name inside the keypad format.
                case KeyCode.KeypadEnter: return Traductions.Format("pave_n", null, Jeu("$button_return", "Return"));
            }
            // The game's name is used only when it is non-empty and not an untranslated token
            // starting with "$"; if the lookup throws, the raw enum name is used instead.
            try
            {
                var jeu = ZInput.KeyCodeToDisplayName(k);
                if (!string.IsNullOrEmpty(jeu) && !jeu.StartsWith("$")) return jeu;
            }
            catch { }
            return k.ToString();
        }

        // Le nom que le jeu donne à la touche, traduit, ou l'anglais si le jeton n'est pas traduit.
        private static string Jeu(string jeton, string anglais)
        {
            // With no Localization instance, nom is null and the English text is returned; a
            // result beginning with "[" or "$" also counts as untranslated.
            var nom = Localization.instance?.Localize(jeton);
            return !string.IsNullOrEmpty(nom) && !nom.StartsWith("[") && !nom.StartsWith("$") ? nom : anglais;
        }

        // Les touches sans emplacement, qui ne parlent que pour d'autres.
        internal static readonly KeyCode[] Modificateurs =
        {
            KeyCode.LeftShift, KeyCode.RightShift,
            KeyCode.LeftControl, KeyCode.RightControl,
            KeyCode.LeftAlt, KeyCode.RightAlt,
            KeyCode.AltGr,
            KeyCode.LeftCommand, KeyCode.RightCommand,
        };

        /// <summary>
        /// The panel uses this while capturing a key, so that a modifier pressed on its own waits
        /// for a main key or for its release.
        /// </summary>
        internal static bool EstModificateur(KeyCode k)
        {
            return Array.IndexOf(Modificateurs, k) >= 0;
        }

        internal static string Signature(KeyboardShortcut r)
        {
            // Returns null when there is no main key, so unassigned entries never conflict. The
            // modifiers are sorted by enum value, so their order does not matter: K with
            // LeftControl and RightShift gives "K|RightShift+LeftControl" in either order. Left
            // and right variants stay distinct.
            return r.MainKey == KeyCode.None ? null : r.MainKey + "|" + string.Join("+", r.Modifiers.OrderBy(m => m));
        }

        // Les touches déjà prises par les actions du jeu, lues par le chemin de leur liaison (ZInput.GetButtonDef), avec le nom
        // de l'action.
        internal static Dictionary<KeyCode, string> DuJeu()
        {
            var busy = new Dictionary<KeyCode, string>();
            // An empty map is returned when input or localization is not ready, and the panel then
            // shows no game-key hints.
            if (ZInput.instance == null || Localization.instance == null) return busy;
            foreach (var (nom, libelle) in ActionsDuJeu)
            {
                // Each action is read inside its own try, so one action that throws does not
                // remove the others from the map.
                try
                {
                    // Actions that ZInput does not define give null and are skipped.
                    var action = ZInput.instance.GetButtonDef(nom)?.ButtonAction;
                    if (action == null) continue;
                    // Le libellé de l'action : la console n'en a pas (null), les raccourcis de la barre n'ont que leur numéro.
                    var nomLisible = libelle == null ? Traductions.Texte("console")
                        : libelle.Length == 1 ? Traductions.Format("raccourci_n", null, libelle) : Localization.instance.Localize(libelle);
                    // The first action to claim a key keeps it, so table order decides the label
                    // when two actions share a key.
                    foreach (var liaison in action.bindings)
                    {
                        // effectivePath is the user's override when one exists, otherwise the
                        // default path, so a rebound action is reported on its current key.
                        var kc = VersKeyCode(liaison.effectivePath);
                        if (kc != KeyCode.None && !busy.ContainsKey(kc)) busy[kc] = nomLisible;
                    }
                }
                catch { }
            }
            return busy;
        }

        // Un chemin <Keyboard>/... sous forme de KeyCode : les chiffres, puis le caractère que la touche produit, à défaut la table
        // de ZInput.
        private static KeyCode VersKeyCode(string chemin)
        {
            // Only keyboard paths are converted; mouse and gamepad bindings give None and stay out
            // of the map.
            if (string.IsNullOrEmpty(chemin) || !chemin.StartsWith("<Keyboard>", StringComparison.OrdinalIgnoreCase)) return KeyCode.None;
            // If the path does not resolve to a keyboard key control among the present devices,
            // the binding is ignored.
            if (!(InputSystem.FindControl(chemin) is UnityEngine.InputSystem.Controls.KeyControl clavier)) return KeyCode.None;
            var touche = clavier.keyCode;
            var nom = touche.ToString();
            // Input System digit keys are named Digit0 to Digit9; Substring(5) drops "Digit", so
            // Digit4 gives Alpha0 + 4, which is Alpha4.
            if (nom.StartsWith("Digit") && int.TryParse(nom.Substring(5), out var c)) return (KeyCode)((int)KeyCode.Alpha0 + c);
            var nomAffiche = clavier.displayName;
            // Next, the single character the key displays, which follows the active keyboard
            // layout, decides: "q" uppercases to Q, and Q - A = 16 gives KeyCode.A + 16, which is
            // KeyCode.Q.
            if (!string.IsNullOrEmpty(nomAffiche) && nomAffiche.Length == 1)
            {
                var l = char.ToUpperInvariant(nomAffiche[0]);
                if (l >= 'A' && l <= 'Z') return (KeyCode)((int)KeyCode.A + (l - 'A'));
                switch (l)
                {
                    case ',': return KeyCode.Comma;
                    case '.': return KeyCode.Period;
                    case ';': return KeyCode.Semicolon;
                    case ':': return KeyCode.Colon;
                    case '/': return KeyCode.Slash;
                    case '-': return KeyCode.Minus;
                    case '=': return KeyCode.Equals;
                    case '!': return KeyCode.Exclaim;
                }
            }
            // The reverse table is built only once, from ZInput's private s_keyCodeToKeyMap read
            // by reflection. If that field is absent, the dictionary stays empty for good and this
            // fallback always gives None. When several KeyCodes map to one Key, the first one
            // enumerated wins.
            if (versKeyCode == null)
            {
                versKeyCode = new Dictionary<Key, KeyCode>();
                var inverse = AccessTools.Field(typeof(ZInput), "s_keyCodeToKeyMap")?.GetValue(null) as Dictionary<KeyCode, Key>;
                if (inverse != null) foreach (var kv in inverse) if (!versKeyCode.ContainsKey(kv.Value)) versKeyCode[kv.Value] = kv.Key;
            }
            return versKeyCode.TryGetValue(touche, out var code) ? code : KeyCode.None;
        }
        /// <summary>
        /// Null until the first fallback lookup; filled once and never rebuilt afterward.
        /// </summary>
        private static Dictionary<Key, KeyCode> versKeyCode;
        /// <summary>
        /// Each pair is a ZInput button name and its label source: a localization token, a single
        /// digit for the hotbar slots, or null for the console. DuJeu turns each of these three
        /// forms into text in its own way.
        /// </summary>
        private static readonly (string, string)[] ActionsDuJeu =
        {
            ("Use", "$settings_use"), ("Hide", "$settings_hide"), ("Jump", "$settings_jump"),
            ("Crouch", "$settings_crouch"), ("Run", "$settings_run"), ("ToggleWalk", "$settings_walk"),
            ("AutoRun", "$settings_autorun"), ("Sit", "$settings_sit"), ("GP", "$settings_gp"),
            ("Forward", "$settings_forward"), ("Left", "$settings_left"), ("Backward", "$settings_backward"),
            ("Right", "$settings_right"), ("Inventory", "$settings_inventory"), ("Map", "$settings_map"),
            ("AutoPickup", "$settings_autopickup"), ("OpenRadial", "$settings_open_radial"),
            ("OpenEmote", "$settings_open_emote_wheel"), ("Chat", "$settings_chat"),
            ("Console", null), ("MapZoomOut", "$settings_mapzoom"), ("MapZoomIn", "$settings_mapzoom"),
            ("Hotbar1", "1"), ("Hotbar2", "2"), ("Hotbar3", "3"), ("Hotbar4", "4"),
            ("Hotbar5", "5"), ("Hotbar6", "6"), ("Hotbar7", "7"), ("Hotbar8", "8"),
        };

        // Les libellés connus, par GUID ou nom du mod et clé du réglage ; « * » vaut pour tout mod.
        private static readonly Dictionary<string, string> Libelles = new Dictionary<string, string>
        {
            { "com.Obmevan.modhotkeys|OpenKey", "l_ouvrir" },
            { "com.Obmevan.dvergrlightcontrol|ToggleKey", "l_dvergr" },
            { "com.Obmevan.wisptoggle|ToggleKey", "l_wisp" },
            { "com.Obmevan.slotlock|LockKey", "l_slotlock" },
            { "com.Obmevan.slotlock|WholeChestKey", "l_slotlock_coffre" },
            { "com.Obmevan.wishbonemute|ToucheBasculement", "l_wishbone" },
            { "*|ToucheHurlement", "l_hurlement" },
            { "*|ToucheArbre", "l_louve_arbre" },
            { "ValheimTelemetry|ChestScanKey", "l_scan" },
            { "Memory Cleaner & Benchmark|ShortcutKey", "l_memoire" },
            { "Memory Cleaner & Benchmark|OverlayKey", "l_overlay" },
            { "Valheim Build Camera|ToggleKey", "l_camera" },
            { "Valheim Build Camera|ResetViewKey", "l_camera_vue" },
            { "Valheim Build Camera|ReloadAndReportKey", "l_camera_recharger" },
            { "potto007.OttoStash|Store Single Item Shortcut", "l_otto_un" },
            { "potto007.OttoStash|Store Shortcut", "l_otto_tout" },
            { "potto007.OttoStash|Pause Shortcut", "l_otto_pause" },
            { "potto007.OttoStash|SearchModifierKeybind", "l_otto_chercher" },
            { "potto007.OttoStash|FavoritingModifierKeybind1", "l_otto_favori" },
            { "potto007.OttoStash|FavoritingModifierKeybind2", "l_otto_favori" },
            { "Azumatt.AzuCraftyBoxes|FillAllModKey", "l_crafty_tout" },
            { "Azumatt.AzuCraftyBoxes|Prevent Pulling Logic", "l_crafty_couper" },
            { "sighsorry.InventorySlots|Crafting Recipe Grid Zoom Modifier", "l_is_zoom" },
            { "sighsorry.InventorySlots|Clear Crafting Favorites Key", "l_is_effacer" },
            { "sighsorry.InventorySlots|Hotbar Switch Key", "l_is_rangees" },
            { "sighsorry.InventorySlots|Container Restock Key", "l_is_remplir" },
            { "sighsorry.InventorySlots|Favorite Modifier Key", "l_is_case_favorite" },
            { "sighsorry.InventorySlots|Pinned Tooltip Key", "l_is_epingler" },
        };
        // Les touches des pouvoirs, dont le libellé reprend le nom du pouvoir.
        private static readonly Dictionary<string, string> PouvoirsLouve = new Dictionary<string, string>
        {
            { "ToucheHati", "louve_hati" },
            { "ToucheGeriFreki", "louve_geri" },
            { "ToucheBifrost", "louve_bifrost" },
            { "ToucheGleipnir", "louve_gleipnir" },
            { "ToucheRagnarok", "louve_ragnarok" },
            { "ToucheFenrir", "louve_fenrir" },
        };

        /// <summary>
        /// Captures the slot number from keys such as "Quick Slot 3 Hotkey", which is then fed to
        /// the "l_is_rapide" format.
        /// </summary>
        private static readonly Regex EmplacementRapide =
            new Regex(@"^Quick Slot (\d+) Hotkey$");

        internal static List<Touche> Lister()
        {
            var liste = new List<Touche>();
            // Plugins without a live instance have no Config to read and are skipped. Each plugin
            // is read inside a try, so one unreadable configuration only logs a warning.
            foreach (var info in Chainloader.PluginInfos.Values)
            {
                var instance = info.Instance;
                if (instance == null) continue;
                var guid = info.Metadata.GUID;
                try
                {
                    // Iterates over a snapshot of the keys taken with ToList and fetches each
                    // entry by its definition.
                    foreach (var def in instance.Config.Keys.ToList())
                    {
                        var entree = instance.Config[def];
                        // Only KeyboardShortcut and plain KeyCode settings count as hotkeys;
                        // Touche reads and writes both forms.
                        if (entree.SettingType != typeof(KeyboardShortcut) && entree.SettingType != typeof(KeyCode)) continue;
                        if (Masquee(entree)) continue;
                        var t = new Touche { Mod = info.Metadata.Name, Guid = guid, Cle = def.Key, Entree = entree };
                        // Les emplacements rapides d'InventorySlots portent leur numéro dans la clé.
                        var rapide = EmplacementRapide.Match(def.Key);
                        // Labels are tried in order, and the first match wins: InventorySlots
                        // quick slots by number, the power keys by key name for any mod, the
                        // Libelles table by GUID, then by display name, then by the "*" wildcard.
                        // Otherwise the readable key name is used, with the description's first
                        // sentence as detail.
                        if (guid == "sighsorry.InventorySlots" && rapide.Success)
                        {
                            // The key is part of CleLibelle, so each quick slot gets its own label
                            // key; two quick slots set to the same keys are therefore still
                            // flagged as a conflict.
                            t.CleLibelle = "l_is_rapide|" + def.Key;
                            t.Libelle = Traductions.Format("l_is_rapide", null, int.Parse(rapide.Groups[1].Value));
                        }
                        else if (PouvoirsLouve.TryGetValue(def.Key, out var nomPouvoir))
                        {
                            t.CleLibelle = "l_louve_pouvoir|" + def.Key;
                            t.Libelle = Traductions.Format("l_louve_pouvoir", null, Traductions.Texte(nomPouvoir));
                        }
                        else if (Libelles.TryGetValue(guid + "|" + def.Key, out var cleLibelle)
                            || Libelles.TryGetValue(info.Metadata.Name + "|" + def.Key, out cleLibelle)
                            || Libelles.TryGetValue("*|" + def.Key, out cleLibelle))
                        {
                            // Entries that share a label key, such as FavoritingModifierKeybind1
                            // and FavoritingModifierKeybind2 (both "l_otto_favori"), get the same
                            // CleLibelle, and the panel does not report them as conflicting with
                            // each other.
                            t.CleLibelle = cleLibelle;
                            t.Libelle = Traductions.Texte(cleLibelle);
                        }
                        else { t.Libelle = Lisible(def.Key); t.Detail = PremierePhrase(entree.Description?.Description); }
                        liste.Add(t);
                    }
                }
                catch (Exception ex) { Debug.LogWarning("[ModHotkeys] Réglages de " + guid + " illisibles : " + ex.Message); }
            }
            return liste;
        }

        private static bool Masquee(ConfigEntryBase e)
        {
            foreach (var tag in e.Description?.Tags ?? Array.Empty<object>())
            {
                if (tag == null) continue;
                // Browsable is looked up by reflection as a field, then as a property, so any tag
                // type carrying such a member counts. Only an explicit false hides the entry; a
                // missing member or a value of true leaves it listed.
                var raw = tag.GetType().GetField("Browsable")?.GetValue(tag)
                          ?? tag.GetType().GetProperty("Browsable")?.GetValue(tag, null);
                if (raw is bool b && !b) return true;
            }
            return false;
        }

        // Sans libellé, la clé fait foi et se lit : EquipHotbarSlot1Key devient Equip Hotbar Slot1 Key.
        private static string Lisible(string cle)
        {
            // A space goes before each capital that follows a lowercase letter or a digit:
            // ToggleKey becomes Toggle Key, while HUDKey stays HUDKey because no capital there
            // follows a lowercase letter.
            return cle.Contains(" ") ? cle : Regex.Replace(cle, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }

        // Jusqu'au premier point suivi d'une espace, sans couper « 1.11 » ; 150 caractères au plus.
        private static string PremierePhrase(string texte)
        {
            // A missing or blank description gives null, which leaves Detail unset and shows no
            // extra line.
            if (string.IsNullOrWhiteSpace(texte)) return null;
            // Server-sync markers are removed before the sentence is cut, so they never become the
            // detail text.
            texte = Regex.Replace(texte, @"\[(Not )?Synced with Server\]", "").Trim();
            // Only the first line of the description is kept.
            texte = texte.Split('\n')[0].Trim();
            // The period stays in the result: for "Opens the map. Hold to zoom." fin is 13, and
            // Substring(0, 14) gives "Opens the map.".
            var fin = texte.IndexOf(". ", StringComparison.Ordinal);
            if (fin > 0) texte = texte.Substring(0, fin + 1);
            // Text of up to 150 characters is kept whole; longer text is cut to 147 characters,
            // trimmed of trailing spaces and ended with an ellipsis, so at most 148 characters
            // remain.
            return texte.Length == 0 ? null : texte.Length <= 150 ? texte : texte.Substring(0, 147).TrimEnd() + "…";
        }
    }
}
