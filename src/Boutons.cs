using BepInEx.Configuration;
using HarmonyLib;
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ModHotkeys
{
    // Les boutons "Raccourcis" ajoutés aux menus existants.
    internal static class Boutons
    {
        /// <summary>
        /// Find looks the clone up by this name, so it must not match any other sibling.
        /// </summary>
        private const string Nom = "RalvevelModHotkeys";

        // Menu pause (le Esc du jeu) : un bouton de plus dans la liste du Menu.
        internal static void Pause()
        {
            Menu m = Menu.instance;
            if (m == null || m.m_settingsButton == null) return;
            Transform parent = m.m_settingsButton.transform.parent;
            GameObject go = Assurer(parent, m.m_settingsButton);
            // Visibility is reapplied on every call, so a changed config setting shows at the next
            // menu refresh.
            go.SetActive(Plugin.PauseMenuButton.Value);
            Chainer(parent);
            // This recomputes the layout now, so the new child is placed on this frame.
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform)parent);
        }

        // Menu d'accueil : un bouton de plus dans la liste des entrées (Multijoueur, Nouvelle partie,
        // Charger, Options, Mods...), cloné sur le bouton Options.
        internal static void Accueil()
        {
            FejdStartup f = FejdStartup.instance;
            if (f == null || f.m_menuList == null) return;

            Transform entrees = f.m_menuList.transform.Find("MenuEntries");
            // The fallback search includes inactive children in case the direct path is absent.
            if (entrees == null) entrees = f.m_menuList.GetComponentsInChildren<Transform>(true)
                .FirstOrDefault(t => t.name == "MenuEntries");

            Button modele = entrees == null ? null : Parametres(entrees);
            if (modele == null) return;

            GameObject go = Assurer(entrees, modele);
            go.SetActive(Plugin.MainMenuButton.Value);

            // La liste des boutons du menu est reprise, le nôtre compris (actifs seulement).
            BoutonsAccueil(f) = f.m_menuList.GetComponentsInChildren<Button>(false);

            // Le menu n'est reconstruit que par SetupGui : on recolle la liste sans attendre.
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform)entrees);
        }

        // Le bouton Options du menu d'accueil, qui sert de modèle au nôtre.
        private static Button Parametres(Transform entrees)
        {
            Transform t = entrees.Find("Settings");
            // The fallback takes the first child whose name contains Settings, ignoring case.
            if (t == null)
                foreach (Transform c in entrees)
                    if (c.name.IndexOf("Settings", StringComparison.OrdinalIgnoreCase) >= 0
                        && c.name != "ModdedWolfsConfigs" && c.name != Nom)
                    { t = c; break; }
            return t == null ? null : t.GetComponent<Button>();
        }

        private static GameObject Assurer(Transform parent, Button modele)
        {
            Transform existant = parent.Find(Nom);
            GameObject go;
            // Start, SetupGui and UpdateNavigation run this repeatedly, so an existing clone is
            // reused rather than duplicated. Its position and label are still refreshed below.
            if (existant != null) go = existant.gameObject;             // déjà fait : on ne touche plus
            else
            {
                go = UnityEngine.Object.Instantiate(modele.gameObject, parent);
                go.name = Nom;

                // Le Localize du modèle réécrirait le texte du bouton : on le retire.
                foreach (var l in go.GetComponentsInChildren<Localize>(true)) UnityEngine.Object.Destroy(l);

                // pas de listener persistant sur un prefab UI
                var btn = go.GetComponent<Button>();
                // A fresh event drops the listeners copied from the Options button, so a click
                // only opens our panel.
                btn.onClick = new Button.ButtonClickedEvent();
                // The flag is true only when the pause menu exists and is visible, which tells the
                // panel it was opened in game.
                btn.onClick.AddListener(() => Panneau.Ouvrir(Menu.instance != null && Menu.IsVisible()));

                // Le clone garde les EventTrigger du modèle : on retire ceux du clic et de la sélection.
                foreach (var t in go.GetComponentsInChildren<EventTrigger>(true))
                    t.triggers?.RemoveAll(x => x != null
                        && (x.eventID == EventTriggerType.PointerClick || x.eventID == EventTriggerType.Select));
            }

            // placé juste après le bouton de configs d'un autre mod s'il est là, sinon après le modèle
            Transform avant = parent.Find("ModdedWolfsConfigs");
            // The other mod's button is followed only while it is active; a hidden one would leave
            // ours in an odd slot.
            if (avant == null || !avant.gameObject.activeSelf) avant = modele.transform;

            // Removing go from its slot shifts later siblings down, so the +1 applies only when go
            // already sits after avant. With avant at 3 and go at 5 the target is 4; with go at 1
            // the target is 3, which lands just after avant once it moves down to 2.
            int cible = avant.GetSiblingIndex() + (go.transform.GetSiblingIndex() >= avant.GetSiblingIndex() ? 1 : 0);
            if (go.transform.GetSiblingIndex() != cible) go.transform.SetSiblingIndex(cible);

            // le libellé suit la langue du jeu (fr/en) à chaque ouverture du menu
            string txt = Traductions.Texte("titre");
            foreach (var tmp in go.GetComponentsInChildren<TMP_Text>(true)) tmp.text = txt;
            foreach (var legacy in go.GetComponentsInChildren<Text>(true)) legacy.text = txt;
            return go;
        }

        // On rebranche la chaîne navigation de haut en bas : nos boutons sont des frères ordinaires,
        // sélectionnables à la manette ET aux flèches.
        private static void Chainer(Transform parent)
        {
            // Hidden or non-interactable buttons are left out of the chain, and the two ends get
            // null up or down, so navigation does not wrap around.
            var boutons = parent.Cast<Transform>().Where(c => c.gameObject.activeSelf)
                .Select(c => c.GetComponent<Button>()).Where(b => b != null && b.interactable).ToList();
            for (int i = 0; i < boutons.Count; i++)
            {
                var nav = boutons[i].navigation;
                nav.mode = Navigation.Mode.Explicit;
                nav.selectOnUp = i > 0 ? boutons[i - 1] : null;
                nav.selectOnDown = i < boutons.Count - 1 ? boutons[i + 1] : null;
                boutons[i].navigation = nav;
            }
        }

        // Accès à la liste privée des boutons du menu d'accueil.
        private static readonly AccessTools.FieldRef<FejdStartup, Button[]> BoutonsAccueil =
            AccessTools.FieldRefAccess<FejdStartup, Button[]>("m_menuButtons");
    }

    // Passe après le mod de configs, qui ajoute lui aussi un bouton à ces menus.
    [HarmonyPatch]
    [HarmonyAfter("ModdedWolf.ModConfigs")]
    internal static class MenuPause_Patch
    {
        private static IEnumerable<System.Reflection.MethodBase> TargetMethods()
        {
            yield return AccessTools.Method(typeof(Menu), "Start");
            yield return AccessTools.Method(typeof(Menu), "UpdateNavigation");
        }
        private static void Postfix() => Boutons.Pause();
    }

    [HarmonyPatch]
    [HarmonyAfter("ModdedWolf.ModConfigs")]
    internal static class MenuAccueil_Patch
    {
        // SetupGui reconstruit tout le menu à chaque retour : le bouton y revient.
        private static IEnumerable<System.Reflection.MethodBase> TargetMethods()
        {
            yield return AccessTools.Method(typeof(FejdStartup), "Start");
            yield return AccessTools.Method(typeof(FejdStartup), "SetupGui");
        }
        private static void Postfix() => Boutons.Accueil();
    }

    // Le menu pause ne se met pas à jour tant que le panneau bloque les entrées.
    [HarmonyPatch(typeof(Menu), "Update")]
    internal static class MenuUpdate_Patch
    {
        /// <summary>
        /// Returning false skips the original Update for as long as the panel blocks input.
        /// </summary>
        private static bool Prefix() => !Panneau.Bloque;
    }

    // Tant que le panneau bloque, le jeu se croit dans une saisie de texte.
    [HarmonyPatch(typeof(TextInput), "IsVisible")]
    internal static class SaisieTexte_Patch
    {
        /// <summary>
        /// This only ORs in the block, so a true result from the game is never cleared.
        /// </summary>
        private static void Postfix(ref bool __result) => __result |= Panneau.Bloque;
    }

    // Bloque les lectures du gameplay tant que le panneau bloque les entrées.
    [HarmonyPatch]
    internal static class Touches_Patch
    {
        private static IEnumerable<System.Reflection.MethodBase> TargetMethods()
        {
            yield return AccessTools.Method(typeof(ZInput), "GetButtonDown", new[] { typeof(string) });
            yield return AccessTools.Method(typeof(ZInput), "GetButton", new[] { typeof(string) });
            yield return AccessTools.Method(typeof(ZInput), "GetButtonUp", new[] { typeof(string) });
            yield return AccessTools.Method(typeof(ZInput), "GetKeyDown", new[] { typeof(KeyCode), typeof(bool) });
            yield return AccessTools.Method(typeof(ZInput), "GetKey", new[] { typeof(KeyCode), typeof(bool) });
        }

        private static void Postfix(ref bool __result)
        {
            // Only true results are forced to false, so a released key still reads as released.
            if (__result && Panneau.Bloque) __result = false;
        }
    }
}
