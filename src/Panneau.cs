using HarmonyLib;
using BepInEx;
using BepInEx.Configuration;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using System.Linq;
using System.Collections.Generic;
using Object = UnityEngine.Object;

namespace ModHotkeys
{
    /// <summary>Panneau listant les raccourcis : toutes les touches déclarées par les mods, modifiables, triés par mod.</summary>
    internal class Panneau : MonoBehaviour
    {
        internal static bool Ouvert { get; private set; }
        /// <summary>Vrai à la frame de fermeture (et celle d’après) : ne PAS rouvrir avec la touche d’ouverture,
        /// sinon Échap ferme puis le même appui rouvre aussitôt.</summary>
        internal static bool Bloque => Ouvert || Time.frameCount <= fermeA + 1;
        /// <summary>
        /// Starts at -10 so that at startup frameCount is never ≤ fermeA + 1 = -9, and Bloque is
        /// false until the first close.
        /// </summary>
        private static int fermeA = -10;
        private static bool depuisMenu;

        // Polices Averia (reprises du panneau du jeu) pour que le rendu colle.
        private string? stylesLangue;
        /// <summary>
        /// These stay null until Styles runs. OnGUI calls Styles before any drawing, which is what
        /// the ! operators rely on.
        /// </summary>
        private GUIStyle? cadre, titre, texte, petit, alerte, entete, bouton, boutonCle, boutonCleAlerte, ligne;
        private List<Touche> touches = new List<Touche>();
        /// <summary>Touches déjà prises par le jeu (Use, Map, Inventory…), avec leur libellé en clair.</summary>
        private Dictionary<KeyCode, string> duJeu = new Dictionary<KeyCode, string>();
        /// <summary>
        /// Keyed by Touche reference. Touche does not override Equals, so each entry of touches has
        /// its own slot.
        /// </summary>
        private Dictionary<Touche, string> conflits = new Dictionary<Touche, string>();

        private static Panneau? instance;
        // Modules d’entrée de l’interface coupés pendant l’ouverture, rétablis à la fermeture.
        private readonly List<BaseInputModule> modulesCoupes = new List<BaseInputModule>();
        private Touche? enCapture;
        private int debutCapture;
        private KeyCode modificateurSeul;
        /// <summary>
        /// Static cache shared across instances. It is filled on the first capture.
        /// </summary>
        private static KeyCode[]? candidats;
        private Vector2 defilement;

        /// <summary>
        /// Ouvrir does nothing until this has run, because it returns while instance is null.
        /// </summary>
        private void Awake() => instance = this;

        internal static void Ouvrir(bool menu)
        {
            // A second call while the panel is open does nothing, so the module list recorded by
            // the first call is kept. Nothing opens before Awake has set instance.
            if (instance == null || Ouvert) return;
            Ouvert = true;
            // Set only when a menu instance exists, so Fermer never tries to restore a dialog that
            // was not hidden.
            depuisMenu = menu && Menu.instance != null;
            instance.enCapture = null;
            instance.defilement = Vector2.zero;
            instance.Relire();
            // The game's menu dialog is hidden while the panel is open from the menu. Fermer shows
            // it again.
            if (depuisMenu && Menu.instance.m_menuDialog != null) Menu.instance.m_menuDialog.gameObject.SetActive(false);
            // Modules d’entrée actifs coupés pendant l’ouverture : l’interface du jeu ne réagit pas aux clics du panneau.
            instance.modulesCoupes.Clear();
            // Only modules that were enabled are recorded, so Fermer re-enables exactly those and
            // leaves modules that were already off untouched.
            if (EventSystem.current != null)
                foreach (var module in EventSystem.current.GetComponents<BaseInputModule>())
                    if (module.enabled) { module.enabled = false; instance.modulesCoupes.Add(module); }
        }

        internal static void Fermer()
        {
            if (!Ouvert) return;
            Ouvert = false;
            // Recorded for Bloque, so the key that opens the panel is ignored on this frame and
            // the next.
            fermeA = Time.frameCount;
            if (instance != null)
            {
                instance.enCapture = null;
                // Modules destroyed in the meantime compare equal to null in Unity and are
                // skipped.
                foreach (var module in instance.modulesCoupes)
                    if (module != null) module.enabled = true;
                instance.modulesCoupes.Clear();
            }
            // The dialog is shown again only if the game menu is still active when the panel
            // closes.
            if (depuisMenu && Menu.instance != null && Menu.instance.m_menuDialog != null && Menu.IsActive())
                Menu.instance.m_menuDialog.gameObject.SetActive(true);
            depuisMenu = false;
        }

        // Filet : la scène peut changer (retour à l’accueil) pendant l’ouverture et le panneau avec.
        private void OnDisable() => Fermer();

        private void Relire()
        {
            // Sorted case-insensitively by mod name. OrderBy is stable, so within a mod the order
            // from Touches.Lister is kept. OnGUI prints a header whenever Mod changes, so it
            // relies on each mod's keys being contiguous.
            touches = Touches.Lister().OrderBy(t => t.Mod, StringComparer.OrdinalIgnoreCase).ToList();
            // When ShowGameKeys is off, the map is empty and no game-key warning can appear.
            duJeu = Plugin.ShowGameKeys.Value ? Touches.DuJeu() : new Dictionary<KeyCode, string>();
            conflits = new Dictionary<Touche, string>();
            foreach (var t in touches)
            {
                var signature = Touches.Signature(t.Valeur);
                if (signature == null) continue;
                // Two entries conflict when their signatures match. Two entries of the same mod
                // (same Guid) that share a non-null CleLibelle are not a conflict. A null
                // signature is never compared. Signature is recomputed for every pair, so the cost
                // is quadratic in the number of keys.
                var autres = touches
                    .Where(o => !ReferenceEquals(o, t) && Touches.Signature(o.Valeur) == signature
                             && !(o.Guid == t.Guid && o.CleLibelle != null && o.CleLibelle == t.CleLibelle))
                    .Select(o => o.Mod + " — " + o.Libelle).Distinct().ToList();
                // Example: mods A and B both bound to F5. Each entry gets the other in its list:
                // A's line shows "B — label", and B's line shows "A — label". Distinct merges
                // identical "Mod — Libelle" strings.
                if (autres.Count > 0) conflits[t] = Traductions.Format("conflit_mod", null, string.Join(" ; ", autres));
            }
        }

        private void Update()
        {
            if (!Ouvert) return;
            // Panneau ouvert en jeu : fermer si le joueur meurt ou disparaît.
            if (!depuisMenu && (Player.m_localPlayer == null || Player.m_localPlayer.IsDead()) && FejdStartup.instance == null) { Fermer(); return; }

            // Outside capture, Escape only closes the panel.
            if (enCapture == null)
            {
                if (UnityInput.Current.GetKeyDown(KeyCode.Escape)) Fermer();
                return;
            }
            // Garde d’une frame : le clic qui a lancé la capture ne doit pas être pris pour la touche.
            if (Time.frameCount <= debutCapture + 1) return;
            // Escape and left click cancel instead of binding. That is why both are excluded from
            // candidats below: neither can ever be captured as a key.
            if (UnityInput.Current.GetKeyDown(KeyCode.Escape) || UnityInput.Current.GetKeyDown(KeyCode.Mouse0)) { enCapture = null; return; }

            // Built once and kept in a static field for every instance. Mouse1 and every Joystick*
            // code are also excluded, so they cannot be bound here. Distinct drops any value
            // listed under more than one name.
            candidats ??= Enum.GetValues(typeof(KeyCode)).Cast<KeyCode>()
                .Where(k => k != KeyCode.None && k != KeyCode.Escape && k != KeyCode.Mouse0
                    && k != KeyCode.Mouse1 && !k.ToString().StartsWith("Joystick"))
                .Distinct().ToArray();

            // Codes are tested in enum order. The first non-modifier key down this frame wins, and
            // the modifiers held down at that moment become its combination. A modifier that is
            // only pressed is just remembered, and only the first one.
            foreach (var k in candidats)
            {
                if (!UnityInput.Current.GetKeyDown(k)) continue;
                // If a modifier is down and a normal key follows, Appliquer takes the normal key
                // and clears modificateurSeul, so the lone-modifier case below never fires.
                if (Touches.EstModificateur(k)) { if (modificateurSeul == KeyCode.None) modificateurSeul = k; }
                else { Appliquer(k, Touches.Modificateurs.Where(m => m != k && UnityInput.Current.GetKey(m)).ToArray()); return; }
            }
            // Modificateur seul maintenu puis relâché : enregistré seul, comme touche principale.
            if (modificateurSeul != KeyCode.None && UnityInput.Current.GetKeyUp(modificateurSeul))
                Appliquer(modificateurSeul, new KeyCode[0]);
        }

        private void Appliquer(KeyCode principale, KeyCode[] modificateurs)
        {
            // Capture state is cleared before the value changes, so a failing save or reload does
            // not leave the row stuck in "press a key" mode.
            var t = enCapture;
            enCapture = null;
            modificateurSeul = KeyCode.None;
            if (t == null) return;
            // Entries that hold a plain KeyCode cannot store modifiers, so the held modifiers are
            // dropped for them.
            t.Changer(principale, t.Raccourci ? modificateurs : new KeyCode[0]);
            Relire();
        }

        private void Saisir(Touche t)
        {
            enCapture = t;
            // The capture start frame is recorded for the one-frame guard in Update.
            debutCapture = Time.frameCount;
            modificateurSeul = KeyCode.None;
        }

        private void OnGUI()
        {
            if (!Ouvert) return;
            Styles();
            // Le menu du jeu vit dans un canvas mis à l’échelle : à 960 px de haut, tout un panneau de 940 ne tient plus.
            // On applique donc la même échelle que l’interface du jeu (1080p de référence, plancher 0,6).
            float echelle = Mathf.Max(0.6f, Screen.height / 1080f);
            // GUI.matrix is global IMGUI state. It is saved here and restored at the end of OnGUI,
            // so later IMGUI drawing is not scaled. No return sits between the two.
            var ancienneMatrice = GUI.matrix;
            GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(echelle, echelle, 1f));
            // Sizes are in scaled units. At 1920×1080, echelle 1 gives larg 1040 and haut 940. At
            // 1280×720, the scaled screen is also 1920×1080, so the panel is the same. On narrow
            // screens it shrinks to leave 40 units across and 50 down.
            float larg = Mathf.Min(1040f, Screen.width / echelle - 40f), haut = Mathf.Min(940f, Screen.height / echelle - 50f);
            // Centred in scaled coordinates, because the matrix multiplies positions as well as
            // sizes.
            var rect = new Rect((Screen.width / echelle - larg) / 2f, (Screen.height / echelle - haut) / 2f, larg, haut);
            GUI.Box(rect, GUIContent.none, cadre!);
            GUILayout.BeginArea(new Rect(rect.x + 28f, rect.y + 20f, larg - 56f, haut - 44f));
            GUILayout.Label(Traductions.Texte("titre"), titre!);
            GUILayout.Label(Traductions.Texte("aide"), petit!);
            GUILayout.Space(6f);
            // Largeur fixe des lignes (zone moins la barre de défilement) pour aligner les colonnes.
            float largeurLigne = larg - 56f - 26f;
            // The vertical scrollbar is always shown, so the usable width does not jump when the
            // list starts to scroll, and the 26 reserved above stays correct.
            defilement = GUILayout.BeginScrollView(defilement, false, true, GUIStyle.none, GUI.skin.verticalScrollbar, GUILayout.ExpandHeight(true));
            GUILayout.BeginVertical(GUILayout.Width(largeurLigne));
            // An empty list shows the "vide" text instead of rows. The headers and rows loop below
            // then draws nothing.
            if (touches.Count == 0) GUILayout.Label(Traductions.Texte("vide"), petit!);
            string? dernierMod = null;
            foreach (var t in touches)
            {
                // A header is printed only when the mod name changes from the previous row. This
                // depends on the sort done in Relire.
                if (t.Mod != dernierMod) { GUILayout.Label(t.Mod, entete!); dernierMod = t.Mod; }
                Ligne(t, largeurLigne);
            }
            GUILayout.EndVertical();
            GUILayout.EndScrollView();
            GUILayout.Space(6f);
            GUILayout.BeginHorizontal();
            GUILayout.Label(Traductions.Texte("echap"), petit!, GUILayout.Height(40f));
            GUILayout.FlexibleSpace();
            var fermer = Traductions.Texte("fermer");
            // The close button is sized to its translated label, never narrower than 170.
            if (GUILayout.Button(fermer, bouton!, GUILayout.Width(Largeur(bouton!, fermer, 170f)), GUILayout.Height(40f))) Fermer();
            GUILayout.EndHorizontal();
            GUILayout.EndArea();
            GUI.matrix = ancienneMatrice;
        }

        private void Ligne(Touche t, float largeurLigne)
        {
            // Même police estimée pour tous les boutons : on agrandit les étroits au lieu de tout élargir au plus grand.
            var tDefaut = Traductions.Texte("defaut");
            var tRetirer = Traductions.Texte("retirer");
            float largDefaut = Largeur(bouton!, tDefaut, 110f), largRetirer = Largeur(bouton!, tRetirer, 110f);
            const float largCle = 250f;
            // Three buttons, each with a left and right margin: 3 × (4 + 4) = 24 with the bouton
            // style. Example with both buttons at their 110 floor: 250 + 110 + 110 + 24 = 494.
            float reserve = largCle + largDefaut + largRetirer + 3 * bouton!.margin.horizontal;
            // Example: 958 − 16 (ligne padding 10 + 6) − 494 − 12 = 436 for the label column. It
            // never goes below 120, even if the row then overflows.
            float largTexte = Mathf.Max(120f, largeurLigne - ligne!.padding.horizontal - reserve - 12f);

            conflits.TryGetValue(t, out var conflit);
            var valeur = t.Valeur;
            string? conflitJeu = null;
            // The game-key warning only applies when there is no mod conflict, a key is set, and
            // no modifier is set. A key with modifiers is never compared with duJeu.
            if (conflit == null && valeur.MainKey != KeyCode.None && !valeur.Modifiers.Any()
                && duJeu.TryGetValue(valeur.MainKey, out var actionJeu))
                conflitJeu = Traductions.Format("conflit_jeu", null, actionJeu);

            GUILayout.BeginHorizontal(ligne!, GUILayout.Width(largeurLigne), GUILayout.MinHeight(58f));
            GUILayout.BeginVertical(GUILayout.Width(largTexte));
            GUILayout.Label(t.Libelle, texte!, GUILayout.Width(largTexte));
            if (conflit != null) GUILayout.Label(conflit, alerte!, GUILayout.Width(largTexte));
            else if (conflitJeu != null) GUILayout.Label(conflitJeu, petit!, GUILayout.Width(largTexte));
            if (t.Detail != null) GUILayout.Label(t.Detail, petit!, GUILayout.Width(largTexte));
            GUILayout.EndVertical();
            GUILayout.FlexibleSpace();
            bool encours = ReferenceEquals(enCapture, t);
            string libelle = encours ? Traductions.Texte("appuyer") : Touches.Nom(valeur);
            // The orange style is dropped while capturing, so the "press a key" prompt looks the
            // same on every row.
            if (GUILayout.Button(libelle, (conflit != null && !encours) ? boutonCleAlerte! : boutonCle!, GUILayout.Width(largCle), GUILayout.Height(42f)))
            {
                // Clicking the row being captured cancels the capture. Clicking any other row
                // moves the capture there.
                if (encours) enCapture = null;
                else Saisir(t);
            }
            // GUI.enabled is saved and restored at the end of the row, so disabling Default or
            // Remove does not leak into later rows or the close button.
            bool actif = GUI.enabled;
            // Default is greyed out when the value already equals the default. Remove is greyed
            // out when no main key is set.
            GUI.enabled = actif && !t.ParDefaut;
            // The capture is cleared before Relire, as in Appliquer and Ouvrir.
            if (GUILayout.Button(tDefaut, bouton!, GUILayout.Width(largDefaut), GUILayout.Height(42f))) { t.Defaut(); enCapture = null; Relire(); }
            GUI.enabled = actif && valeur.MainKey != KeyCode.None;
            if (GUILayout.Button(tRetirer, bouton!, GUILayout.Width(largRetirer), GUILayout.Height(42f))) { t.Retirer(); enCapture = null; Relire(); }
            GUI.enabled = actif;
            GUILayout.EndHorizontal();
        }

        /// <summary>
        /// Polices du menu du jeu (Averia pour le texte, Norse pour le titre). Les fonts du jeu sont chargées
        /// (ressources) : on les repère par leur nom, avec repli sur les TMP_FontAsset dont le nom commence
        /// ainsi et qui ont un fichier de police source.
        /// </summary>
        private static Font? Police(string nom)
        {
            // An exact Font name comes first. Otherwise the first TMP_FontAsset whose name starts
            // with nom (case ignored) and has a source font file is used. The result is null if
            // neither exists.
            var direct = Resources.FindObjectsOfTypeAll<Font>().FirstOrDefault(p => p.name == nom);
            if (direct != null) return direct;
            var tmp = Resources.FindObjectsOfTypeAll<TMP_FontAsset>().FirstOrDefault(p => p != null && p.name.StartsWith(nom, StringComparison.OrdinalIgnoreCase) && p.sourceFontFile != null);
            return tmp == null ? null : tmp.sourceFontFile;
        }

        /// <summary>Police de chaque langue du jeu : sans ce repère, les idéogrammes s'affichent en carrés.
        /// Repli latin Noto, même nom que dans le jeu.</summary>
        private static readonly Dictionary<string, string> PolicesParLangue = new Dictionary<string, string>
        {
            ["Chinese"] = "NotoSansSC-Regular", ["Chinese_Trad"] = "NotoSansSC-Regular",
            ["Japanese"] = "NotoSansJP-Regular", ["Korean"] = "NotoSansKR-Regular",
            ["Hindi"] = "NotoSansDevanagari-Regular", ["Thai"] = "NotoSansThai-Regular", ["Georgian"] = "NotoSansGeorgian-Regular",
            ["Greek"] = "NotoSans-Regular", ["Macedonian"] = "NotoSans-Regular", ["Polish"] = "NotoSans-Regular",
            ["Czech"] = "NotoSans-Regular", ["Slovak"] = "NotoSans-Regular", ["Turkish"] = "NotoSans-Regular",
            ["Romanian"] = "NotoSans-Regular", ["Lithuanian"] = "NotoSans-Regular", ["Latvian"] = "NotoSans-Regular",
            ["Hungarian"] = "NotoSans-Regular", ["Croatian"] = "NotoSans-Regular", ["Serbian"] = "NotoSans-Regular",
        };

        /// <summary>Largeur d’un bouton d’après son texte dans sa police réelle (plancher compris).</summary>
        private static float Largeur(GUIStyle style, string texte, float minimum)
            => Mathf.Max(minimum, style.CalcSize(new GUIContent(texte)).x + 24f);

        private void Styles()
        {
            // Styles recréés quand la langue du jeu change : la police dépend de la langue.
            string langue = Traductions.LangueDuJeu;
            // Rebuilt only on the first call (cadre null) or after a change of game language.
            // Otherwise every OnGUI reuses the same styles and textures.
            if (stylesLangue == langue && cadre != null) return;
            stylesLangue = langue;
            var averia = Police("AveriaSerifLibre-Bold");
            // Each missing font falls back to the bold Averia font.
            var averiaCorps = Police("AveriaSerifLibre-Regular") ?? averia;
            // Norse pour le titre, Averia en repli.
            var norse = Police("Norsebold") ?? averia;
            var styleCorps = FontStyle.Normal;
            if (PolicesParLangue.TryGetValue(langue, out var nomPolice))
            {
                var policeLangue = Police(nomPolice);
                // A font found for the language replaces all three fonts. styleCorps is applied to
                // the title style only.
                if (policeLangue != null) { norse = averia = averiaCorps = policeLangue; styleCorps = FontStyle.Bold; }
            }
            // Palette : bord et titres dorés, texte clair en corps, valeur des raccourcis en doré vif.
            var or = new Color(0.86f, 0.69f, 0.30f);
            var orClair = new Color(1f, 0.86f, 0.52f);
            var texteClair = new Color(0.93f, 0.89f, 0.80f);
            var orange = new Color(1f, 0.55f, 0.20f);
            // border 6 on the 12-pixel frame texture gives a nine-slice. The corners and the
            // 3-pixel edge keep their size, and only the centre stretches.
            cadre = new GUIStyle { normal = { background = Cadre(new Color(0.035f, 0.032f, 0.030f, 0.97f), or, 3) }, border = new RectOffset(6, 6, 6, 6) };
            titre = new GUIStyle { font = norse, fontSize = 40, fontStyle = styleCorps, alignment = TextAnchor.MiddleCenter, normal = { textColor = or }, margin = new RectOffset(0, 0, 0, 6) };
            texte = new GUIStyle { font = averia, fontSize = 20, alignment = TextAnchor.MiddleLeft, normal = { textColor = texteClair }, wordWrap = true, clipping = TextClipping.Clip };
            petit = new GUIStyle { font = averiaCorps, fontSize = 16, alignment = TextAnchor.MiddleLeft, normal = { textColor = new Color(0.72f, 0.67f, 0.58f) }, wordWrap = true, clipping = TextClipping.Clip };
            alerte = new GUIStyle(petit) { font = averia, normal = { textColor = orange } };
            entete = new GUIStyle { font = averia, fontSize = 22, normal = { textColor = or }, margin = new RectOffset(0, 0, 12, 4), padding = new RectOffset(2, 2, 2, 4) };
            bouton = new GUIStyle
            {
                font = averia, fontSize = 17, alignment = TextAnchor.MiddleCenter,
                margin = new RectOffset(4, 4, 4, 4),
                normal = { background = Cadre(new Color(0.09f, 0.08f, 0.07f, 1f), new Color(0.5f, 0.4f, 0.18f), 1), textColor = or },
                hover = { background = Cadre(new Color(0.16f, 0.13f, 0.09f, 1f), or, 1), textColor = orClair },
                active = { background = Cadre(new Color(0.26f, 0.20f, 0.10f, 1f), orClair, 1), textColor = orClair },
                border = new RectOffset(3, 3, 3, 3)
            };
            // Copies bouton, then overrides only the listed states. Margins, border and the active
            // state are inherited.
            boutonCle = new GUIStyle(bouton) { fontSize = 19, clipping = TextClipping.Clip, normal = { background = Cadre(new Color(0.13f, 0.10f, 0.05f, 1f), or, 2), textColor = orClair }, hover = { background = Cadre(new Color(0.20f, 0.15f, 0.07f, 1f), orClair, 2), textColor = Color.white } };
            boutonCleAlerte = new GUIStyle(boutonCle) { normal = { background = Cadre(new Color(0.16f, 0.08f, 0.03f, 1f), orange, 2), textColor = orange }, hover = { background = Cadre(new Color(0.22f, 0.10f, 0.04f, 1f), orange, 2), textColor = Color.white } };
            ligne = new GUIStyle { normal = { background = Uni(new Color(1f, 0.9f, 0.6f, 0.035f)) }, margin = new RectOffset(0, 0, 2, 2), padding = new RectOffset(10, 6, 4, 4) };
        }

        private static Texture2D Uni(Color c)
        {
            // HideAndDontSave keeps the texture hidden, unsaved, and loaded across scene changes.
            var tex = new Texture2D(1, 1); tex.hideFlags = HideFlags.HideAndDontSave; tex.SetPixel(0, 0, c); tex.Apply();
            return tex;
        }

        /// <summary>Cadre bord/fond (donne le « panneau » sans assets).</summary>
        private static Texture2D Cadre(Color fond, Color bord, int epaisseur)
        {
            // Example: with epaisseur 3, columns and rows 0–2 and 9–11 take the edge colour, and
            // 3–8 take the fill colour. Point filtering keeps the edge sharp when stretched.
            const int n = 12;
            var t = new Texture2D(n, n) { hideFlags = HideFlags.HideAndDontSave, filterMode = FilterMode.Point };
            for (int y = 0; y < n; y++)
                for (int x = 0; x < n; x++)
                    t.SetPixel(x, y, x < epaisseur || y < epaisseur || x >= n - epaisseur || y >= n - epaisseur ? bord : fond);
            t.Apply();
            return t;
        }
    }
}
