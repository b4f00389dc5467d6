/*
 * Looks up the mod's on-screen strings in the language selected in the game, falling back to
 * English. Textes maps each key to an array whose positions follow the Langues array, and Cultures
 * gives, at the same positions, the culture used to format numbers. LangueDuJeu decides the
 * current language: it reads the player preference until a reflection check on the game's
 * localization field shows the instance exists, then asks that instance, and after that it always
 * asks the instance. Texte turns a key and a language name into an index into that key's array,
 * Culture maps the same index to a CultureInfo, and Format combines both to fill placeholders.
 * Langues, Cultures and Textes must therefore keep the same language order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace ModHotkeys
{
    /// <summary>
    /// Traductions des touches du mod, dans la langue choisie dans les options du jeu.
    /// Une chaîne absente ou hors de sa ligne retombe en anglais.
    /// </summary>
    internal static class Traductions
    {
        /// <summary>
        /// Starts false and is only ever set to true, never reset. Once set, the property stops
        /// inspecting the reflected field and goes straight to the game's localization instance. It
        /// is set before that instance is called, so if the call then throws, the flag still stays
        /// true. Each later read then retries the instance call, and the catch returns English
        /// again.
        /// </summary>
        private static bool jeuPret;

        /// <summary>La langue choisie dans le jeu ; tant que le jeu n'est pas prêt, celle des préférences.</summary>
        internal static string LangueDuJeu
        {
            // Computed again on every read, with nothing cached except the readiness flag. Texte
            // and Culture both read it when their language argument is null. A single call to
            // Format with a null language therefore reads it twice, once through Texte and once
            // through Culture.
            get
            {
                // The whole lookup is guarded. Any exception, whether from reflection, from
                // PlayerPrefs or from the game's localization call, ends in the catch below. A
                // caller therefore always gets a language name back instead of an exception.
                try
                {
                    // Only while the game is not yet known to be ready. After the first pass that
                    // reaches the flag assignment, this block is skipped for good, and the
                    // reflection lookup is no longer read.
                    if (!jeuPret)
                    {
                        // Reads the static field directly through reflection with a null target,
                        // because it is static. This shows whether the game's instance exists
                        // without going through the `instance` property. If the field was found
                        // and still holds null, the stored preference "language" is returned, with
                        // "English" when that key is absent. If GetField found no field,
                        // TraductionDuJeu is null, so this test is skipped and the code goes
                        // straight to the game instance. The stored value may not match any
                        // Langues entry; Texte and Culture then fall back to English and en-US.
                        if (TraductionDuJeu != null && TraductionDuJeu.GetValue(null) == null)
                            return UnityEngine.PlayerPrefs.GetString("language", "English");
                        // Reached when the field is missing or already holds an instance. From now
                        // on the reflection check never runs again.
                        jeuPret = true;
                    }
                    // Asks the game which language is selected. The returned name is then looked
                    // up in Langues by exact, case-sensitive match. A name not in the list gives
                    // index -1, which sends Texte to English and Culture to en-US.
                    return Localization.instance.GetSelectedLanguage();
                }
                catch (Exception)
                {
                    // The fallback for any failure above. "English" is index 0 in Langues, so
                    // Texte returns the first entry of the array and Culture returns en-US.
                    return "English";
                }
            }
        }

        /// <summary>Le texte d'une clé dans une langue (par défaut celle du jeu), ou en anglais.</summary>
        internal static string Texte(string cle, string langue = null)
        {
            // Filled by TryGetValue with the key's array. That array is in Langues order, and
            // entry 0 is the English text.
            string[] traductions;
            // A key missing from Textes returns the key itself. For example, Texte("inconnu")
            // gives "inconnu", so an unknown key shows up as its own name on screen instead of
            // throwing.
            if (!Textes.TryGetValue(cle, out traductions))
                return cle;
            // An explicit language argument takes priority. Null means the game's current
            // language. Array.IndexOf compares with string equality, so "French" gives 2, while
            // "french" or an unlisted name gives -1.
            int indice = Array.IndexOf(Langues, langue ?? LangueDuJeu);
            // English is used in four cases. The first is index -1, an unknown language. The
            // second is index 0, English itself. The third is an index past the end of a shorter
            // array. The fourth is an entry that is null or empty. For example, "titre" holds null
            // at index 29, Abenaki, so Texte("titre", "Abenaki") returns "Mod hotkeys". The bound
            // check also covers any key whose array has fewer than the 36 entries of Langues.
            if (indice <= 0 || indice >= traductions.Length || string.IsNullOrEmpty(traductions[indice]))
                return traductions[0];
            // Only reached for a known, non-English language whose entry exists and is not empty.
            // For example, Texte("fermer", "French") gives index 2 and returns "Fermer".
            return traductions[indice];
        }

        /// <summary>Le texte d'une clé, rempli avec les valeurs selon la culture de la langue.</summary>
        internal static string Format(string cle, string langue, params object[] valeurs)
        {
            // The text is picked first, with the same fallbacks as Texte. A missing key therefore
            // becomes the format string itself.
            string texte = Texte(cle, langue);
            // Placeholders are filled only when at least one value is given, using the culture of
            // the same language. For example, Format("souris_n", "French", 4) gives "Bouton de
            // souris 4". With fr-FR, a value of 1.5 would print as "1,5". string.Format throws
            // FormatException if the text refers to a placeholder index beyond the values
            // supplied.
            if (valeurs != null && valeurs.Length != 0)
                return string.Format(Culture(langue), texte, valeurs);
            // With null or no values, the text comes back untouched, braces included. For example,
            // Format("souris_n", null) returns "Mouse button {0}" literally when the language is
            // English, not a formatted string.
            return texte;
        }

        /// <summary>La culture d'une langue (par défaut celle du jeu).</summary>
        internal static CultureInfo Culture(string langue = null)
        {
            // The same index rule as Texte: an explicit name, or the game's language when null.
            // Here index 0 is a valid result, because Cultures[0] is en-US.
            int indice = Array.IndexOf(Langues, langue ?? LangueDuJeu);
            // Building a culture by name can throw when the runtime does not support that culture.
            // The guard keeps callers like Format from failing over a formatting choice.
            try
            {
                // A negative index, meaning an unknown language, maps to "en-US". Otherwise the
                // culture at the same position as the language is used. Cultures has the same 36
                // entries as Langues, so every valid index falls inside it. Abenaki, at index 29,
                // also maps to en-US. Serbian uses the Latin-script name "sr-Latn-RS".
                return CultureInfo.GetCultureInfo(indice >= 0 ? Cultures[indice] : "en-US");
            }
            catch
            {
                // Returned only when GetCultureInfo throws. Numbers are then formatted with
                // invariant rules, for example 1.5 as "1.5", whatever the language.
                return CultureInfo.InvariantCulture;
            }
        }

        /// <summary>L'ordre des langues de Valheim.</summary>
        internal static readonly string[] Langues = new[]
        {
            "English", "Swedish", "French", "Italian", "German", "Spanish", "Russian", "Romanian", "Bulgarian",
            "Macedonian", "Finnish", "Danish", "Norwegian", "Icelandic", "Turkish", "Lithuanian", "Czech",
            "Hungarian", "Slovak", "Polish", "Dutch", "Portuguese_European", "Portuguese_Brazilian", "Chinese",
            "Chinese_Trad", "Japanese", "Korean", "Hindi", "Thai", "Abenaki", "Croatian", "Georgian", "Greek",
            "Serbian", "Ukrainian", "Latvian"
        };

        /// <summary>La culture de chaque langue, pour les nombres.</summary>
        private static readonly string[] Cultures = new[]
        {
            "en-US", "sv-SE", "fr-FR", "it-IT", "de-DE", "es-ES", "ru-RU", "ro-RO", "bg-BG",
            "mk-MK", "fi-FI", "da-DK", "nb-NO", "is-IS", "tr-TR", "lt-LT", "cs-CZ",
            "hu-HU", "sk-SK", "pl-PL", "nl-NL", "pt-PT", "pt-BR", "zh-CN", "zh-TW", "ja-JP",
            "ko-KR", "hi-IN", "th-TH", "en-US", "hr-HR", "ka-GE", "el-GR", "sr-Latn-RS", "uk-UA", "lv-LV"
        };

        /// <summary>Les traductions, dans le même ordre que les langues.</summary>
        internal static readonly Dictionary<string, string[]> Textes = new Dictionary<string, string[]>
        {
            ["titre"] = new[]
            {
                "Mod hotkeys", "Moddarnas tangenter", "Touches des mods", "Tasti delle mod", "Tasten der Mods",
                "Teclas de los mods", "Клавиши модов", "Tastele modurilor", "Клавиши на модовете", "Копчиња на модовите",
                "Modien näppäimet", "Taster til mods", "Taster for mods", "Lyklar viðbóta", "Mod tuşları", "Modifikacijų klavišai",
                "Klávesy módů", "Modok billentyűi", "Klávesy módov", "Klawisze modów", "Toetsen van mods", "Teclas dos mods",
                "Teclas dos mods", "模组按键", "模組按鍵", "MODのキー", "모드 단축키", "मॉड की कुंजियाँ", "ปุ่มของม็อด",
                null, "Tipke modova", "მოდების ღილაკები", "Πλήκτρα των mods", "Tasteri modova", "Клавіші модів", "Modu taustiņi"
            },
            ["aide"] = new[]
            {
                "Click a key, then press the new one (Shift, Ctrl or Alt for a combination; a mouse button works too). Esc or left click: cancel. In orange: a key used twice.",
                "Klicka på en tangent och tryck sedan på den nya (Skift, Ctrl eller Alt för en kombination; en musknapp fungerar också). Esc eller vänsterklick: avbryt. Orange: en tangent som används två gånger.",
                "Clique sur une touche, puis appuie sur la nouvelle (avec Maj, Ctrl ou Alt pour une combinaison ; un bouton de la souris marche aussi). Échap ou clic gauche : annuler. En orange : une touche utilisée deux fois.",
                "Clicca su un tasto, poi premi quello nuovo (Maiusc, Ctrl o Alt per una combinazione; va bene anche un tasto del mouse). Esc o clic sinistro: annulla. In arancione: un tasto usato due volte.",
                "Klicke auf eine Taste und drücke dann die neue (Umschalt, Strg oder Alt für eine Kombination; eine Maustaste geht auch). Esc oder Linksklick: abbrechen. Orange: eine doppelt belegte Taste.",
                "Haz clic en una tecla y pulsa la nueva (Mayús, Ctrl o Alt para una combinación; también sirve un botón del ratón). Esc o clic izquierdo: cancelar. En naranja: una tecla usada dos veces.",
                "Щёлкните по клавише, затем нажмите новую (Shift, Ctrl или Alt — для сочетания; подойдёт и кнопка мыши). Esc или левый щелчок — отмена. Оранжевым — клавиша, занятая дважды.",
                "Dă clic pe o tastă, apoi apasă-o pe cea nouă (Shift, Ctrl sau Alt pentru o combinație; merge și un buton al mouse-ului). Esc sau clic stânga: anulează. Cu portocaliu: o tastă folosită de două ori.",
                "Щракни върху клавиш, после натисни новия (Shift, Ctrl или Alt за комбинация; става и бутон на мишката). Esc или ляв клик: отказ. В оранжево: клавиш, използван два пъти.",
                "Кликни на копче, па притисни го новото (Shift, Ctrl или Alt за комбинација; може и копче на глувчето). Esc или лев клик: откажи. Во портокалова: копче што се користи двапати.",
                "Napsauta näppäintä ja paina sitten uutta (Vaihto, Ctrl tai Alt yhdistelmään; myös hiiren painike käy). Esc tai vasen napsautus: peruuta. Oranssi: kahdesti käytetty näppäin.",
                "Klik på en tast, og tryk så på den nye (Skift, Ctrl eller Alt til en kombination; en museknap virker også). Esc eller venstreklik: annullér. Orange: en tast, der bruges to gange.",
                "Klikk på en tast, og trykk deretter på den nye (Shift, Ctrl eller Alt for en kombinasjon; en museknapp går også). Esc eller venstreklikk: avbryt. Oransje: en tast som brukes to ganger.",
                "Smelltu á lykil og ýttu svo á þann nýja (Shift, Ctrl eða Alt fyrir samsetningu; músarhnappur virkar líka). Esc eða vinstri smellur: hætta við. Appelsínugult: lykill sem er notaður tvisvar.",
                "Bir tuşa tıkla, sonra yenisine bas (birleşim için Shift, Ctrl veya Alt; fare tuşu da olur). Esc veya sol tık: iptal. Turuncu: iki kez kullanılan tuş.",
                "Spustelėk klavišą, tada paspausk naują (Shift, Ctrl ar Alt – deriniui; tinka ir pelės mygtukas). Esc arba kairysis spustelėjimas: atšaukti. Oranžine spalva – du kartus naudojamas klavišas.",
                "Klikni na klávesu a pak stiskni novou (Shift, Ctrl nebo Alt pro kombinaci; jde i tlačítko myši). Esc nebo levé kliknutí: zrušit. Oranžově: klávesa použitá dvakrát.",
                "Kattints egy billentyűre, majd nyomd meg az újat (Shift, Ctrl vagy Alt kombinációhoz; egérgomb is jó). Esc vagy bal kattintás: mégse. Narancssárga: kétszer használt billentyű.",
                "Klikni na kláves a potom stlač nový (Shift, Ctrl alebo Alt pre kombináciu; ide aj tlačidlo myši). Esc alebo ľavé kliknutie: zrušiť. Oranžovou: kláves použitý dvakrát.",
                "Kliknij klawisz, a potem naciśnij nowy (Shift, Ctrl lub Alt dla kombinacji; działa też przycisk myszy). Esc lub lewy przycisk: anuluj. Na pomarańczowo: klawisz użyty dwa razy.",
                "Klik op een toets en druk daarna op de nieuwe (Shift, Ctrl of Alt voor een combinatie; een muisknop kan ook). Esc of linksklik: annuleren. Oranje: een toets die twee keer gebruikt wordt.",
                "Clica numa tecla e depois prime a nova (Shift, Ctrl ou Alt para uma combinação; também serve um botão do rato). Esc ou clique esquerdo: cancelar. A laranja: uma tecla usada duas vezes.",
                "Clique em uma tecla e depois pressione a nova (Shift, Ctrl ou Alt para uma combinação; um botão do mouse também serve). Esc ou clique esquerdo: cancelar. Em laranja: uma tecla usada duas vezes.",
                "点击一个按键，然后按下新的按键（组合键可加 Shift、Ctrl 或 Alt；也可以用鼠标按键）。Esc 或左键单击：取消。橙色：被使用两次的按键。",
                "點擊一個按鍵，然後按下新的按鍵（組合鍵可加 Shift、Ctrl 或 Alt；也可以用滑鼠按鍵）。Esc 或左鍵點擊：取消。橘色：被使用兩次的按鍵。",
                "キーをクリックしてから新しいキーを押してください（組み合わせは Shift・Ctrl・Alt と一緒に。マウスボタンも使えます）。Esc または左クリック：キャンセル。オレンジ色：二重に使われているキー。",
                "키를 클릭한 다음 새 키를 누르세요(조합은 Shift, Ctrl, Alt와 함께, 마우스 버튼도 가능). Esc 또는 왼쪽 클릭: 취소. 주황색: 두 번 쓰인 키.",
                "किसी कुंजी पर क्लिक करें, फिर नई कुंजी दबाएँ (संयोजन के लिए Shift, Ctrl या Alt के साथ; माउस बटन भी चलेगा)। Esc या बायाँ क्लिक: रद्द करें। नारंगी: दो बार इस्तेमाल हुई कुंजी।",
                "คลิกที่ปุ่ม แล้วกดปุ่มใหม่ (กดพร้อม Shift, Ctrl หรือ Alt เพื่อใช้ปุ่มผสม หรือใช้ปุ่มเมาส์ก็ได้) Esc หรือคลิกซ้าย: ยกเลิก สีส้ม: ปุ่มที่ถูกใช้สองครั้ง",
                null,
                "Klikni na tipku, zatim pritisni novu (Shift, Ctrl ili Alt za kombinaciju; može i tipka miša). Esc ili lijevi klik: odustani. Narančasto: tipka korištena dvaput.",
                "დააწკაპუნე ღილაკზე, შემდეგ დააჭირე ახალს (კომბინაციისთვის Shift, Ctrl ან Alt; მაუსის ღილაკიც გამოდგება). Esc ან მარცხენა წკაპი: გაუქმება. ნარინჯისფერი: ორჯერ გამოყენებული ღილაკი.",
                "Κάνε κλικ σε ένα πλήκτρο και μετά πάτησε το νέο (Shift, Ctrl ή Alt για συνδυασμό· κάνει και κουμπί του ποντικιού). Esc ή αριστερό κλικ: ακύρωση. Πορτοκαλί: πλήκτρο που χρησιμοποιείται δύο φορές.",
                "Klikni na taster, pa pritisni novi (Shift, Ctrl ili Alt za kombinaciju; može i taster miša). Esc ili levi klik: otkaži. Narandžasto: taster korišćen dvaput.",
                "Клацніть на клавішу, потім натисніть нову (Shift, Ctrl чи Alt — для комбінації; підійде й кнопка миші). Esc або лівий клік — скасувати. Помаранчевим — клавіша, зайнята двічі.",
                "Noklikšķini uz taustiņa un tad nospied jauno (Shift, Ctrl vai Alt kombinācijai; der arī peles poga). Esc vai kreisais klikšķis: atcelt. Oranžā krāsā: divreiz izmantots taustiņš."
            },
            ["appuyer"] = new[]
            {
                "Press a key…", "Tryck på en tangent…", "Appuie sur une touche…", "Premi un tasto…", "Taste drücken…",
                "Pulsa una tecla…", "Нажмите клавишу…", "Apasă o tastă…", "Натисни клавиш…", "Притисни копче…", "Paina näppäintä…", "Tryk på en tast…",
                "Trykk på en tast…", "Ýttu á lykil…", "Bir tuşa bas…", "Paspausk klavišą…", "Stiskni klávesu…", "Nyomj meg egy billentyűt…", "Stlač kláves…",
                "Naciśnij klawisz…", "Druk op een toets…", "Prime uma tecla…", "Pressione uma tecla…", "请按下按键…", "請按下按鍵…", "キーを押してください…",
                "키를 누르세요…", "कोई कुंजी दबाएँ…", "กดปุ่ม…", null, "Pritisni tipku…", "დააჭირე ღილაკს…", "Πάτησε ένα πλήκτρο…",
                "Pritisni taster…", "Натисніть клавішу…", "Nospied taustiņu…"
            },
            ["defaut"] = new[]
            {
                "Default", "Standard", "Défaut", "Predefinito", "Standard", "Por defecto", "По умолчанию", "Implicit", "По подразбиране",
                "Стандардно", "Oletus", "Standard", "Standard", "Sjálfgefið", "Varsayılan", "Numatytasis", "Výchozí", "Alapértelmezett",
                "Predvolené", "Domyślny", "Standaard", "Predefinição", "Padrão", "默认", "預設", "デフォルト", "기본값", "डिफ़ॉल्ट", "ค่าเริ่มต้น",
                null, "Zadano", "ნაგულისხმევი", "Προεπιλογή", "Podrazumevano", "За замовчуванням", "Noklusējums"
            },
            ["retirer"] = new[]
            {
                "Remove", "Ta bort", "Retirer", "Rimuovi", "Entfernen", "Quitar", "Убрать", "Elimină", "Премахни", "Отстрани", "Poista", "Fjern",
                "Fjern", "Fjarlægja", "Kaldır", "Pašalinti", "Odebrat", "Törlés", "Odstrániť", "Usuń", "Verwijderen", "Remover", "Remover",
                "移除", "移除", "解除", "제거", "हटाएँ", "ลบ", null, "Ukloni", "მოხსნა", "Αφαίρεση", "Ukloni", "Прибрати", "Noņemt"
            },
            ["sans_touche"] = new[]
            {
                "no key", "ingen tangent", "aucune touche", "nessun tasto", "keine Taste", "ninguna tecla", "нет клавиши", "nicio tastă",
                "без клавиш", "без копче", "ei näppäintä", "ingen tast", "ingen tast", "enginn lykill", "tuş yok", "nėra klavišo", "žádná klávesa",
                "nincs billentyű", "žiadny kláves", "brak klawisza", "geen toets", "nenhuma tecla", "nenhuma tecla", "无按键", "無按鍵",
                "キーなし", "키 없음", "कोई कुंजी नहीं", "ไม่มีปุ่ม", null, "nema tipke", "ღილაკი არ არის", "κανένα πλήκτρο",
                "nema tastera", "немає клавіші", "nav taustiņa"
            },
            ["fermer"] = new[]
            {
                "Close", "Stäng", "Fermer", "Chiudi", "Schließen", "Cerrar", "Закрыть", "Închide", "Затвори", "Затвори", "Sulje", "Luk", "Lukk",
                "Loka", "Kapat", "Uždaryti", "Zavřít", "Bezárás", "Zavrieť", "Zamknij", "Sluiten", "Fechar", "Fechar", "关闭", "關閉", "閉じる",
                "닫기", "बंद करें", "ปิด", null, "Zatvori", "დახურვა", "Κλείσιμο", "Zatvori", "Закрити", "Aizvērt"
            },
            ["echap"] = new[]
            {
                "Esc: close", "Esc: stäng", "Échap : fermer", "Esc: chiudi", "Esc: schließen", "Esc: cerrar", "Esc — закрыть", "Esc: închide",
                "Esc: затвори", "Esc: затвори", "Esc: sulje", "Esc: luk", "Esc: lukk", "Esc: loka", "Esc: kapat", "Esc: uždaryti",
                "Esc: zavřít", "Esc: bezárás", "Esc: zavrieť", "Esc: zamknij", "Esc: sluiten", "Esc: fechar", "Esc: fechar", "Esc：关闭",
                "Esc：關閉", "Esc：閉じる", "Esc: 닫기", "Esc: बंद करें", "Esc: ปิด", null, "Esc: zatvori", "Esc: დახურვა",
                "Esc: κλείσιμο", "Esc: zatvori", "Esc — закрити", "Esc: aizvērt"
            },
            ["conflit_mod"] = new[]
            {
                "Also used by: {0}", "Används även av: {0}", "Aussi utilisée par : {0}", "Usato anche da: {0}", "Auch belegt durch: {0}",
                "También la usa: {0}", "Также используется: {0}", "Folosită și de: {0}", "Използва се и от: {0}", "Се користи и од: {0}",
                "Käytössä myös: {0}", "Bruges også af: {0}", "Brukes også av: {0}", "Einnig notaður af: {0}", "Bunu da kullanıyor: {0}",
                "Taip pat naudoja: {0}", "Používá ji také: {0}", "Ezt is használja: {0}", "Používa ho aj: {0}", "Używa go też: {0}", "Ook gebruikt door: {0}",
                "Também usada por: {0}", "Também usada por: {0}", "也被占用：{0}", "也被使用：{0}", "ほかでも使用中：{0}", "다른 곳에서도 사용 중: {0}",
                "इसका भी उपयोग: {0}", "ถูกใช้โดย {0} ด้วย", null, "Koristi je i: {0}", "ასევე იყენებს: {0}", "Το χρησιμοποιεί επίσης: {0}",
                "Koristi ga i: {0}", "Також використовує: {0}", "To izmanto arī: {0}"
            },
            ["conflit_jeu"] = new[]
            {
                "Also a game key: {0}", "Även en speltangent: {0}", "Aussi une touche du jeu : {0}", "Anche un tasto del gioco: {0}",
                "Auch eine Taste des Spiels: {0}", "También es una tecla del juego: {0}", "Также клавиша игры: {0}", "Și o tastă a jocului: {0}",
                "Също клавиш на играта: {0}", "Исто така копче на играта: {0}", "Myös pelin näppäin: {0}", "Også en tast i spillet: {0}",
                "Også en tast i spillet: {0}", "Einnig lykill leiksins: {0}", "Aynı zamanda oyun tuşu: {0}", "Taip pat žaidimo klavišas: {0}",
                "Také klávesa hry: {0}", "A játék billentyűje is: {0}", "Aj kláves hry: {0}", "Także klawisz gry: {0}", "Ook een toets van het spel: {0}",
                "Também uma tecla do jogo: {0}", "Também uma tecla do jogo: {0}", "也是游戏按键：{0}", "也是遊戲按鍵：{0}", "ゲームのキーでもあります：{0}",
                "게임 키이기도 함: {0}", "यह खेल की कुंजी भी है: {0}", "เป็นปุ่มของเกมด้วย: {0}", null, "Također tipka igre: {0}",
                "ასევე თამაშის ღილაკია: {0}", "Επίσης πλήκτρο του παιχνιδιού: {0}", "Takođe taster igre: {0}", "Також клавіша гри: {0}", "Arī spēles taustiņš: {0}"
            },
            ["vide"] = new[]
            {
                "No mod has a key setting.", "Ingen mod har någon tangentinställning.", "Aucun mod n'a de touche réglable.", "Nessuna mod ha tasti configurabili.",
                "Kein Mod hat eine einstellbare Taste.", "Ningún mod tiene teclas configurables.", "Ни у одного мода нет настраиваемых клавиш.",
                "Niciun mod nu are taste configurabile.", "Нито един мод няма настройваем клавиш.", "Ниту еден мод нема копче за поставување.",
                "Yhdelläkään modilla ei ole säädettävää näppäintä.", "Ingen mod har en tast at indstille.", "Ingen mod har en tast å stille inn.",
                "Engin viðbót er með stillanlegan lykil.", "Hiçbir modun ayarlanabilir tuşu yok.", "Nė viena modifikacija neturi nustatomo klavišo.",
                "Žádný mód nemá nastavitelnou klávesu.", "Egyik modnak sincs beállítható billentyűje.", "Žiadny mód nemá nastaviteľný kláves.",
                "Żaden mod nie ma ustawialnego klawisza.", "Geen enkele mod heeft een instelbare toets.", "Nenhum mod tem teclas configuráveis.",
                "Nenhum mod tem teclas configuráveis.", "没有模组有可设置的按键。", "沒有模組有可設定的按鍵。", "キーを設定できるMODはありません。",
                "키를 설정할 수 있는 모드가 없습니다.", "किसी भी मॉड में बदली जा सकने वाली कुंजी नहीं है।", "ไม่มีม็อดใดที่ตั้งค่าปุ่มได้",
                null, "Nijedan mod nema podesivu tipku.", "არცერთ მოდს არ აქვს ღილაკის პარამეტრი.",
                "Κανένα mod δεν έχει ρυθμιζόμενο πλήκτρο.", "Nijedan mod nema podesiv taster.", "Жоден мод не має клавіш, які можна налаштувати.", "Nevienam modam nav iestatāma taustiņa."
            },
            ["clic_gauche"] = new[]
            {
                "Left click", "Vänsterklick", "Clic gauche", "Clic sinistro", "Linksklick", "Clic izquierdo", "Левый щелчок", "Clic stânga",
                "Ляв клик", "Лев клик", "Vasen napsautus", "Venstreklik", "Venstreklikk", "Vinstri smellur", "Sol tık", "Kairysis spustelėjimas",
                "Levé kliknutí", "Bal kattintás", "Ľavé kliknutie", "Lewy przycisk myszy", "Linksklik", "Clique esquerdo", "Clique esquerdo", "鼠标左键",
                "滑鼠左鍵", "左クリック", "왼쪽 클릭", "बायाँ क्लिक", "คลิกซ้าย", null, "Lijevi klik", "მარცხენა წკაპი", "Αριστερό κλικ",
                "Levi klik", "Лівий клік", "Kreisais klikšķis"
            },
            ["clic_droit"] = new[]
            {
                "Right click", "Högerklick", "Clic droit", "Clic destro", "Rechtsklick", "Clic derecho", "Правый щелчок", "Clic dreapta",
                "Десен клик", "Десен клик", "Oikea napsautus", "Højreklik", "Høyreklikk", "Hægri smellur", "Sağ tık", "Dešinysis spustelėjimas",
                "Pravé kliknutí", "Jobb kattintás", "Pravé kliknutie", "Prawy przycisk myszy", "Rechtsklik", "Clique direito", "Clique direito", "鼠标右键",
                "滑鼠右鍵", "右クリック", "오른쪽 클릭", "दायाँ क्लिक", "คลิกขวา", null, "Desni klik", "მარჯვენა წკაპი", "Δεξί κλικ", "Desni klik",
                "Правий клік", "Labais klikšķis"
            },
            ["clic_molette"] = new[]
            {
                "Middle click", "Mittenklick", "Clic molette", "Clic centrale", "Mittelklick", "Clic central", "Средний щелчок", "Clic pe rotiță",
                "Среден клик", "Среден клик", "Keskinapsautus", "Midterklik", "Midtklikk", "Miðjusmellur", "Orta tık", "Vidurinis spustelėjimas",
                "Prostřední kliknutí", "Középső kattintás", "Stredné kliknutie", "Środkowy przycisk myszy", "Middelklik", "Clique do meio", "Clique do meio",
                "鼠标中键", "滑鼠中鍵", "中クリック", "가운데 클릭", "बीच का क्लिक", "คลิกกลาง", null, "Srednji klik", "შუა წკაპი", "Μεσαίο κλικ",
                "Srednji klik", "Середній клік", "Vidējais klikšķis"
            },
            ["souris_n"] = new[]
            {
                "Mouse button {0}", "Musknapp {0}", "Bouton de souris {0}", "Tasto del mouse {0}", "Maustaste {0}", "Botón del ratón {0}",
                "Кнопка мыши {0}", "Butonul mouse-ului {0}", "Бутон на мишката {0}", "Копче на глувчето {0}", "Hiiren painike {0}", "Museknap {0}",
                "Museknapp {0}", "Músarhnappur {0}", "Fare tuşu {0}", "Pelės mygtukas {0}", "Tlačítko myši {0}", "{0}. egérgomb", "Tlačidlo myši {0}",
                "Przycisk myszy {0}", "Muisknop {0}", "Botão do rato {0}", "Botão do mouse {0}", "鼠标按键 {0}", "滑鼠按鍵 {0}", "マウスボタン{0}",
                "마우스 버튼 {0}", "माउस बटन {0}", "ปุ่มเมาส์ {0}", null, "Tipka miša {0}", "მაუსის ღილაკი {0}", "Κουμπί ποντικιού {0}",
                "Taster miša {0}", "Кнопка миші {0}", "Peles poga {0}"
            },
            ["pave_n"] = new[]
            {
                "Numpad {0}", "Numpad {0}", "Pavé num. {0}", "Tastierino {0}", "Ziffernblock {0}", "Teclado num. {0}", "Цифр. блок {0}", "Tastatură num. {0}",
                "Цифр. клав. {0}", "Нум. {0}", "Numeronäppäin {0}", "Numerisk {0}", "Talltastatur {0}", "Talnaborð {0}", "Num {0}", "Skaitm. {0}",
                "Num. {0}", "Num {0}", "Num. {0}", "Num {0}", "Numeriek {0}", "Teclado num. {0}", "Teclado num. {0}", "小键盘 {0}", "數字鍵盤 {0}",
                "テンキー{0}", "숫자패드 {0}", "नमपैड {0}", "แป้นตัวเลข {0}", null, "Num. {0}", "Num {0}", "Αριθμ. {0}", "Num. {0}",
                "Цифр. блок {0}", "Ciparu bloks {0}"
            },
            ["console"] = new[]
            {
                "Console", "Konsol", "Console", "Console", "Konsole", "Consola", "Консоль", "Consolă", "Конзола", "Конзола", "Konsoli", "Konsol",
                "Konsoll", "Skipanalína", "Konsol", "Konsolė", "Konzole", "Konzol", "Konzola", "Konsola", "Console", "Consola", "Console",
                "控制台", "控制台", "コンソール", "콘솔", "कंसोल", "คอนโซล", null, "Konzola", "კონსოლი", "Κονσόλα", "Konzola", "Консоль", "Konsole"
            },
            ["raccourci_n"] = new[]
            {
                "Hotbar {0}", "Snabbfält {0}", "Barre de raccourcis {0}", "Barra rapida {0}", "Schnellleiste {0}", "Barra de atajos {0}",
                "Панель быстрого доступа {0}", "Bara rapidă {0}", "Лента {0}", "Брза лента {0}", "Pikavalikko {0}", "Hotbar {0}", "Hurtigmeny {0}",
                "Flýtirimill {0}", "Kısayol çubuğu {0}", "Greitoji juosta {0}", "Rychlá lišta {0}", "Gyorssáv {0}", "Rýchla lišta {0}", "Pasek podręczny {0}",
                "Snelbalk {0}", "Barra rápida {0}", "Barra de atalhos {0}", "快捷栏 {0}", "快捷列 {0}", "ホットバー{0}", "핫바 {0}", "हॉटबार {0}",
                "แถบลัด {0}", null, "Brza traka {0}", "სწრაფი პანელი {0}", "Γραμμή συντομεύσεων {0}", "Brza traka {0}",
                "Панель швидкого доступу {0}", "Ātrā josla {0}"
            },
            ["l_ouvrir"] = new[]
            {
                "Open this list of mod hotkeys", "Öppna den här listan över moddarnas tangenter", "Ouvrir cette liste des touches des mods",
                "Apri questo elenco dei tasti delle mod", "Diese Liste der Mod-Tasten öffnen", "Abrir esta lista de teclas de los mods",
                "Открыть этот список клавиш модов", "Deschide această listă cu tastele modurilor", "Отвори този списък с клавишите на модовете",
                "Отвори ја оваа листа со копчињата на модовите", "Avaa tämä modien näppäinluettelo", "Åbn denne liste over taster til mods",
                "Åpne denne listen over taster for mods", "Opna þennan lista yfir lykla viðbóta", "Mod tuşlarının bu listesini aç",
                "Atidaryti šį modifikacijų klavišų sąrašą", "Otevřít tento seznam kláves módů", "A modok billentyűinek listája megnyitása",
                "Otvoriť tento zoznam klávesov módov", "Otwórz tę listę klawiszy modów", "Deze lijst met toetsen van mods openen", "Abrir esta lista de teclas dos mods",
                "Abrir esta lista de teclas dos mods", "打开此模组按键列表", "開啟此模組按鍵列表", "このMODキー一覧を開く", "이 모드 단축키 목록 열기",
                "मॉड कुंजियों की यह सूची खोलें", "เปิดรายการปุ่มของม็อดนี้", null, "Otvori ovaj popis tipki modova",
                "მოდების ღილაკების ამ სიის გახსნა", "Άνοιγμα αυτής της λίστας πλήκτρων των mods", "Otvori ovaj spisak tastera modova",
                "Відкрити цей список клавіш модів", "Atvērt šo modu taustiņu sarakstu"
            },
            ["l_dvergr"] = new[]
            {
                "Turn the Dverger Circlet's light on or off", "Tänd eller släck ljuset i dvärgadiademet",
                "Allumer ou éteindre la lumière du diadème de dverger", "Accendi o spegni la luce del diadema di Dverger",
                "Licht des Dverger-Reifs ein- oder ausschalten", "Encender o apagar la luz de la diadema de Dverger",
                "Включить или выключить свет венца двергов", "Aprinde sau stinge lumina coroniței Dverger", "Включи или изключи светлината на двергския челник",
                "Вклучи или исклучи го светлото на двергерската дијадема", "Sytytä tai sammuta Dverger-korun valo", "Tænd eller sluk lyset i dvergerdiademet",
                "Slå lyset i dvergdiademet av eller på", "Kveikja eða slökkva á ljósi dvergahringsins", "Dverger tacının ışığını aç veya kapat",
                "Įjungti arba išjungti nykštukų šalmo šviesą", "Rozsvítit nebo zhasnout světlo trpasličího kroužku", "A dverger fejdísz fényének be- vagy kikapcsolása",
                "Zapnúť alebo vypnúť svetlo trpasličieho diadému", "Włącz lub wyłącz światło diademu Dvergera", "Het licht van de dvergerdiadeem aan- of uitzetten",
                "Acender ou apagar a luz do diadema Dverger", "Acender ou apagar a luz da argola Dverger", "开关矮人光环的光", "開關矮人頭環的光",
                "ドヴェルガーのサークレットの明かりをオン/オフ", "드베르그 관의 빛 켜기/끄기", "ड्वेर्गर मुकुट की रोशनी चालू या बंद करें", "เปิดหรือปิดแสงของมงกุฎหินเวทย์",
                null, "Upali ili ugasi svjetlo dvergerske dijademe", "დვარფების გვირგვინის სინათლის ჩართვა ან გამორთვა",
                "Άναμμα ή σβήσιμο του φωτός του διαδήματος Dverger", "Upali ili ugasi svetlo dvergerskog dijadema", "Увімкнути чи вимкнути світло дворфського вінця",
                "Ieslēgt vai izslēgt dvergera diadēmas gaismu"
            },
            ["l_wisp"] = new[]
            {
                "Turn the Wisplight's glow on or off", "Tänd eller släck skenet från lysande irrbloss", "Allumer ou éteindre la lueur de la lumière de feu-follet",
                "Accendi o spegni il bagliore del fuoco fatuo", "Leuchten des Irrlichts ein- oder ausschalten", "Encender o apagar el brillo de la luz de Wisp",
                "Включить или выключить сияние света светлячка", "Aprinde sau stinge strălucirea luminii de Wisp", "Включи или изключи сиянието на светлика",
                "Вклучи или исклучи го сјајот на светулката", "Sytytä tai sammuta virvatulen hehku", "Tænd eller sluk lygtemandslysets skær",
                "Slå skinnet fra lyktemannen av eller på", "Kveikja eða slökkva á bjarma ljómaluktarinnar", "Peri Işığının parıltısını aç veya kapat",
                "Įjungti arba išjungti sielos šviesos švytėjimą", "Rozsvítit nebo zhasnout záři bludného světélka", "A tündérfény ragyogásának be- vagy kikapcsolása",
                "Zapnúť alebo vypnúť žiaru bludičky", "Włącz lub wyłącz blask światełka ognika", "De gloed van het dwaallicht aan- of uitzetten",
                "Acender ou apagar o brilho da luz de fogo-fátuo", "Acender ou apagar o brilho da luz de Wisp", "开关冥火之光的光芒", "開關幽光的光芒",
                "ウィスプライトの光をオン/オフ", "위습등의 빛 켜기/끄기", "विस्पलाइट की रोशनी चालू या बंद करें", "เปิดหรือปิดแสงของภูติแสงนำทาง",
                null, "Upali ili ugasi sjaj svjetla lutalice", "მოხეტიალე შუქის ნათების ჩართვა ან გამორთვა",
                "Άναμμα ή σβήσιμο της λάμψης του φωτός αερικού", "Upali ili ugasi sjaj svetla lutalice", "Увімкнути чи вимкнути сяйво світлячка",
                "Ieslēgt vai izslēgt maldugunsgaismas spīdumu"
            },
            ["l_slotlock"] = new[]
            {
                "Change the hovered slot's mode: free, mode 1, mode 2",
                "Ändra läget för platsen under muspekaren: ledig, läge 1, läge 2",
                "Changer le mode de la case survolée : libre, mode 1, mode 2",
                "Cambia la modalità della casella sotto il cursore: libera, modalità 1, modalità 2",
                "Modus des Platzes unter dem Mauszeiger ändern: frei, Modus 1, Modus 2",
                "Cambiar el modo de la casilla bajo el cursor: libre, modo 1, modo 2",
                "Сменить режим ячейки под курсором: свободна, режим 1, режим 2",
                "Schimbă modul slotului de sub cursor: liber, modul 1, modul 2",
                "Смени режима на клетката под курсора: свободна, режим 1, режим 2",
                "Смени го режимот на полето под курсорот: слободно, режим 1, режим 2",
                "Vaihda osoittimen alla olevan paikan tilaa: vapaa, tila 1, tila 2",
                "Skift tilstand for pladsen under markøren: fri, tilstand 1, tilstand 2",
                "Bytt modus for plassen under pekeren: ledig, modus 1, modus 2",
                "Skipta um ham hólfsins undir bendlinum: laust, hamur 1, hamur 2",
                "İmlecin altındaki yuvanın modunu değiştir: serbest, mod 1, mod 2",
                "Keisti langelio po žymekliu režimą: laisvas, 1 režimas, 2 režimas",
                "Změnit režim políčka pod kurzorem: volné, režim 1, režim 2",
                "A kurzor alatti hely módjának váltása: szabad, 1. mód, 2. mód",
                "Zmeniť režim políčka pod kurzorom: voľné, režim 1, režim 2",
                "Zmień tryb miejsca pod kursorem: wolne, tryb 1, tryb 2",
                "De modus van het vak onder de cursor wisselen: vrij, modus 1, modus 2",
                "Mudar o modo do espaço sob o cursor: livre, modo 1, modo 2",
                "Mudar o modo do espaço sob o cursor: livre, modo 1, modo 2",
                "切换鼠标所指格子的模式：空闲、模式 1、模式 2",
                "切換滑鼠所指格子的模式：空閒、模式 1、模式 2",
                "カーソル下のスロットのモードを切り替え：空き、モード 1、モード 2",
                "커서 아래 칸의 모드 전환: 빈 칸, 모드 1, 모드 2",
                "कर्सर के नीचे वाले खाने का मोड बदलें: खाली, मोड 1, मोड 2",
                "สลับโหมดของช่องที่เคอร์เซอร์ชี้อยู่: ว่าง, โหมด 1, โหมด 2",
                null,
                "Promijeni način mjesta ispod pokazivača: slobodno, način 1, način 2",
                "კურსორის ქვეშ უჯრის რეჟიმის შეცვლა: თავისუფალი, რეჟიმი 1, რეჟიმი 2",
                "Αλλαγή λειτουργίας της θέσης κάτω από τον δείκτη: ελεύθερη, λειτουργία 1, λειτουργία 2",
                "Promeni režim mesta ispod pokazivača: slobodno, režim 1, režim 2",
                "Змінити режим комірки під курсором: вільна, режим 1, режим 2",
                "Mainīt vietas zem kursora režīmu: brīva, 1. režīms, 2. režīms"
            },
            ["l_slotlock_coffre"] = new[]
            {
                "Reserve the whole open chest for one item or category", "Reservera hela den öppna kistan för ett föremål eller en kategori",
                "Réserver tout le coffre ouvert à un objet ou une catégorie", "Riserva tutto lo scrigno aperto a un oggetto o a una categoria",
                "Die ganze offene Truhe für einen Gegenstand oder eine Kategorie reservieren", "Reservar todo el cofre abierto para un objeto o una categoría",
                "Зарезервировать весь открытый сундук под предмет или категорию", "Rezervă tot cufărul deschis pentru un obiect sau o categorie",
                "Резервирай целия отворен сандък за предмет или категория", "Резервирај го целиот отворен ковчег за предмет или категорија",
                "Varaa koko avoin arkku yhdelle esineelle tai luokalle", "Reserver hele den åbne kiste til én genstand eller kategori",
                "Reserver hele den åpne kisten til én gjenstand eller kategori", "Taka frá alla opnu kistuna fyrir einn hlut eða flokk",
                "Açık sandığın tamamını bir eşyaya veya kategoriye ayır", "Rezervuoti visą atidarytą skrynią vienam daiktui ar kategorijai",
                "Vyhradit celou otevřenou truhlu pro jeden předmět nebo kategorii", "A teljes nyitott láda lefoglalása egy tárgynak vagy kategóriának",
                "Vyhradiť celú otvorenú truhlicu pre jeden predmet alebo kategóriu", "Zarezerwuj całą otwartą skrzynię dla przedmiotu lub kategorii",
                "De hele open kist reserveren voor één voorwerp of categorie", "Reservar o baú aberto inteiro para um objeto ou uma categoria",
                "Reservar o baú aberto inteiro para um item ou uma categoria", "将打开的整个箱子保留给一种物品或一个类别", "將打開的整個箱子保留給一種物品或一個類別",
                "開いたチェスト全体を1つのアイテムかカテゴリーに予約", "열린 상자 전체를 아이템 하나나 분류 하나에 예약", "खुले पूरे संदूक को एक वस्तु या श्रेणी के लिए आरक्षित करें",
                "สงวนหีบที่เปิดอยู่ทั้งหีบไว้สำหรับไอเทมหรือหมวดหมู่เดียว", null, "Rezerviraj cijelu otvorenu škrinju za jedan predmet ili kategoriju",
                "მთელი ღია სკივრის დაჯავშნა ერთი ნივთის ან კატეგორიისთვის", "Δέσμευση όλου του ανοιχτού σεντουκιού για ένα αντικείμενο ή μια κατηγορία",
                "Rezerviši ceo otvoreni kovčeg za jedan predmet ili kategoriju", "Зарезервувати всю відкриту скриню під предмет чи категорію", "Rezervēt visu atvērto lādi vienam priekšmetam vai kategorijai"
            },
            ["l_louve_arbre"] = new[]
            {
                "Open or close the she-wolf's talent tree", "Öppna eller stäng varginnans talangträd", "Ouvrir ou fermer l'arbre de talents de la louve",
                "Apri o chiudi l'albero dei talenti della lupa", "Talentbaum der Wölfin öffnen oder schließen", "Abrir o cerrar el árbol de talentos de la loba",
                "Открыть или закрыть древо талантов волчицы", "Deschide sau închide arborele de talente al lupoaicei", "Отвори или затвори дървото на талантите на вълчицата",
                "Отвори или затвори го дрвото на таленти на волчицата", "Avaa tai sulje naarassuden kykypuu", "Åbn eller luk hunulvens talenttræ",
                "Åpne eller lukk hunnulvens talenttre", "Opna eða loka hæfileikatré úlfynjunnar", "Dişi kurdun yetenek ağacını aç veya kapat",
                "Atverti arba užverti vilkės talentų medį", "Otevřít nebo zavřít strom talentů vlčice", "A nőstényfarkas tehetségfájának megnyitása vagy bezárása",
                "Otvoriť alebo zatvoriť strom talentov vlčice", "Otwórz lub zamknij drzewko talentów wilczycy", "De talentenboom van de wolvin openen of sluiten",
                "Abrir ou fechar a árvore de talentos da loba", "Abrir ou fechar a árvore de talentos da loba", "打开或关闭母狼的天赋树", "打開或關閉母狼的天賦樹",
                "雌狼のタレントツリーを開閉", "암늑대의 특성 트리 열기/닫기", "भेड़िन का प्रतिभा वृक्ष खोलें या बंद करें", "เปิดหรือปิดแผนผังพรสวรรค์ของหมาป่าตัวเมีย",
                null, "Otvori ili zatvori stablo talenata vučice", "ძუ მგლის ნიჭების ხის გახსნა ან დახურვა",
                "Άνοιγμα ή κλείσιμο του δέντρου ταλέντων της λύκαινας", "Otvori ili zatvori stablo talenata vučice", "Відкрити або закрити дерево талантів вовчиці",
                "Atvērt vai aizvērt vilcenes talantu koku"
            },
            ["l_louve_pouvoir"] = new[]
            {
                "She-wolf power: {0}", "Varginnans kraft: {0}", "Pouvoir de la louve : {0}", "Potere della lupa: {0}", "Kraft der Wölfin: {0}",
                "Poder de la loba: {0}", "Сила волчицы: {0}", "Puterea lupoaicei: {0}", "Сила на вълчицата: {0}", "Моќ на волчицата: {0}", "Naarassuden voima: {0}",
                "Hunulvens kraft: {0}", "Hunnulvens kraft: {0}", "Máttur úlfynjunnar: {0}", "Dişi kurdun gücü: {0}", "Vilkės galia: {0}", "Schopnost vlčice: {0}",
                "A nőstényfarkas képessége: {0}", "Schopnosť vlčice: {0}", "Moc wilczycy: {0}", "Kracht van de wolvin: {0}", "Poder da loba: {0}", "Poder da loba: {0}",
                "母狼的能力：{0}", "母狼的能力：{0}", "雌狼の能力：{0}", "암늑대의 능력: {0}", "भेड़िन की शक्ति: {0}", "พลังของหมาป่าตัวเมีย: {0}",
                null, "Moć vučice: {0}", "ძუ მგლის ძალა: {0}", "Δύναμη της λύκαινας: {0}", "Moć vučice: {0}", "Сила вовчиці: {0}", "Vilcenes spēks: {0}"
            },
            ["louve_hati"] = new[]
            {
                "Hati's howl", "Hatis ylande", "Hurlement de Hati", "Ululato di Hati", "Hatis Geheul", "Aullido de Hati", "Вой Хати", "Urletul lui Hati",
                "Воят на Хати", "Завивањето на Хати", "Hatin ulvonta", "Hatis hyl", "Hatis ul", "Ýlfur Hata", "Hati'nin uluması", "Hačio staugimas",
                "Hatiho vytí", "Hati vonítása", "Hatiho vytie", "Wycie Hatiego", "Hati's gehuil", "Uivo de Hati", "Uivo de Hati", "哈提之嚎", "哈提之嚎",
                "ハティの遠吠え", "하티의 울부짖음", "हाटी की हुंकार", "เสียงหอนของฮาติ", null, "Hatijev zov", "ჰატის ყმუილი", "Ουρλιαχτό του Χάτι",
                "Hatijev zov", "Виття Хаті", "Hati gaudošana"
            },
            ["louve_geri"] = new[]
            {
                "Geri and Freki", "Geri och Freki", "Geri et Freki", "Geri e Freki", "Geri und Freki", "Geri y Freki", "Гери и Фреки", "Geri și Freki",
                "Гери и Фреки", "Гери и Фреки", "Geri ja Freki", "Geri og Freki", "Geri og Freki", "Geri og Freki", "Geri ve Freki", "Geris ir Frekis",
                "Geri a Freki", "Geri és Freki", "Geri a Freki", "Geri i Freki", "Geri en Freki", "Geri e Freki", "Geri e Freki", "基利与弗雷奇", "基利與弗雷奇",
                "ゲリとフレキ", "게리와 프레키", "गेरी और फ़्रेकी", "เกรีและเฟรกี", null, "Geri i Freki", "გერი და ფრეკი", "Γκέρι και Φρέκι",
                "Geri i Freki", "Гері та Фрекі", "Geri un Freki"
            },
            ["louve_bifrost"] = new[]
            {
                "Bifröst rush", "Bifrostrusning", "Ruée du Bifröst", "Carica del Bifröst", "Bifröst-Ansturm", "Embestida del Bifröst", "Рывок Биврёста",
                "Năvala Bifröstului", "Устремът на Бифрост", "Налетот на Бифрост", "Bifröstin ryntäys", "Bifrost-stormløb", "Bifrost-storm", "Bifrastaráhlaup",
                "Bifröst hücumu", "Bifrosto šturmas", "Úprk Bifröstu", "Bifröst-roham", "Úprk Bifröstu", "Szarża Bifröstu", "Bifröst-stormloop", "Investida do Bifröst",
                "Investida do Bifröst", "彩虹桥冲锋", "彩虹橋衝鋒", "ビフレストの突進", "비프로스트 돌진", "बिफ़्रोस्ट का धावा", "การพุ่งแห่งบีฟรอสต์",
                null, "Juriš Bifrösta", "ბიფროსტის იერიში", "Έφοδος του Μπίφρεστ", "Juriš Bifrosta", "Ривок Біврьосту", "Bifrosta trieciens"
            },
            ["louve_gleipnir"] = new[]
            {
                "Gleipnir's chains", "Gleipners kedjor", "Chaînes de Gleipnir", "Catene di Gleipnir", "Gleipnirs Ketten", "Cadenas de Gleipnir",
                "Цепи Глейпнира", "Lanțurile lui Gleipnir", "Веригите на Глейпнир", "Синџирите на Глејпнир", "Gleipnirin kahleet", "Gleipners lænker",
                "Gleipnes lenker", "Fjötrar Gleipnis", "Gleipnir'in zincirleri", "Gleipnyro grandinės", "Gleipnirovy řetězy", "Gleipnir láncai",
                "Gleipnirove reťaze", "Łańcuchy Gleipnira", "Ketenen van Gleipnir", "Correntes de Gleipnir", "Correntes de Gleipnir", "格莱普尼尔之链",
                "格萊普尼爾之鏈", "グレイプニルの鎖", "글레이프니르의 사슬", "ग्लेप्निर की ज़ंजीरें", "โซ่ของเกลปนีร์", null, "Gleipnirovi lanci",
                "გლეიპნირის ჯაჭვები", "Αλυσίδες του Γκλέιπνιρ", "Glejpnirovi lanci", "Ланцюги Глейпніра", "Gleipnira važas"
            },
            ["louve_ragnarok"] = new[]
            {
                "Ragnarök howl", "Ragnaröksylande", "Hurlement du Ragnarök", "Ululato del Ragnarök", "Ragnarök-Geheul", "Aullido del Ragnarök",
                "Вой Рагнарёка", "Urletul Ragnarökului", "Воят на Рагнарок", "Завивањето на Рагнарок", "Ragnarökin ulvonta", "Ragnarok-hyl", "Ragnarok-ul",
                "Ragnarakaýlfur", "Ragnarök uluması", "Ragnaroko staugimas", "Vytí Ragnaröku", "Ragnarök-vonítás", "Vytie Ragnaröku", "Wycie Ragnaröku",
                "Ragnarök-gehuil", "Uivo do Ragnarök", "Uivo do Ragnarök", "诸神黄昏之嚎", "諸神黃昏之嚎", "ラグナロクの遠吠え", "라그나로크의 울부짖음", "रैग्नारोक की हुंकार",
                "เสียงหอนแห่งแร็กนาร็อก", null, "Zov Ragnaröka", "რაგნაროკის ყმუილი", "Ουρλιαχτό του Ράγκναροκ", "Zov Ragnaroka",
                "Виття Раґнарьоку", "Ragnaroka gaudošana"
            },
            ["louve_fenrir"] = new[]
            {
                "Fenrir unbound", "Fenrir lössläppt", "Fenrir déchaîné", "Fenrir scatenato", "Entfesselter Fenrir", "Fenrir desatado", "Освобождённый Фенрир",
                "Fenrir dezlănțuit", "Освободеният Фенрир", "Ослободениот Фенрир", "Kahleeton Fenrir", "Fenris sluppet løs", "Fenris sluppet løs", "Fenrir laus",
                "Zincirsiz Fenrir", "Išlaisvintas Fenriras", "Nespoutaný Fenrir", "Elszabadult Fenrir", "Nespútaný Fenrir", "Fenrir uwolniony", "Fenrir ontketend",
                "Fenrir à solta", "Fenrir liberto", "挣脱的芬里尔", "掙脫的芬里爾", "解き放たれたフェンリル", "풀려난 펜리르", "बंधनमुक्त फ़ेनरिर", "เฟนรีร์หลุดพันธนาการ",
                null, "Oslobođeni Fenrir", "ახსნილი ფენრირი", "Φένριρ λυτός", "Oslobođeni Fenrir", "Звільнений Фенрір", "Atraisītais Fenrirs"
            },
            ["l_wishbone"] = new[]
            {
                "Mute or unmute the Wishbone", "Stäng av eller slå på ljudet från önskebenet", "Couper ou rétablir le son du bréchet",
                "Disattiva o riattiva il suono della forcula", "Ton der Wünschelrute stumm- oder wieder einschalten", "Silenciar o reactivar el sonido de la fúrcula",
                "Выключить или включить звук дужки", "Oprește sau pornește sunetul claviculei", "Спри или пусни звука на ядеца", "Исклучи или вклучи го звукот на коскичката за желби",
                "Mykistä toivomusluu tai palauta sen ääni", "Slå lyden fra ønskebenet fra eller til", "Slå lyden fra ønskebeinet av eller på", "Þagga eða kveikja á hljóði óskabeinsins",
                "Lades kemiğinin sesini kapat veya aç", "Išjungti arba įjungti noro kaulo garsą", "Ztlumit nebo zapnout zvuk pamětní kosti", "A villacsont hangjának némítása vagy visszakapcsolása",
                "Stlmiť alebo zapnúť zvuk kosti prosperity", "Wycisz lub przywróć dźwięk kości pomyślności", "Het geluid van het vorkbeen dempen of weer aanzetten", "Silenciar ou reativar o som do osso dos desejos",
                "Silenciar ou reativar o som do ossinho da sorte", "静音或恢复愿望骨的声音", "靜音或恢復許願骨的聲音", "叉骨の音をミュート/解除", "위시본 소리 끄기/켜기", "विशबोन की आवाज़ बंद या चालू करें",
                "ปิดหรือเปิดเสียงวิชโบน", null, "Utišaj ili vrati zvuk kosti želja", "სურვილის ძვლის ხმის გათიშვა ან ჩართვა",
                "Σίγαση ή επαναφορά του ήχου του κόκαλου των ευχών", "Utišaj ili vrati zvuk kosti želja", "Вимкнути чи увімкнути звук вилочки", "Izslēgt vai ieslēgt vēlmju kaula skaņu"
            },
            ["l_hurlement"] = new[]
            {
                "Howl (in wolf form)", "Yla (i vargform)", "Hurler (sous forme de louve)", "Ululare (in forma di lupa)", "Heulen (in Wolfsgestalt)", "Aullar (en forma de loba)",
                "Завыть (в облике волчицы)", "Urlă (în formă de lupoaică)", "Вий (във вълчи облик)", "Завиј (во волчја форма)", "Ulvo (suden hahmossa)", "Hyl (i ulveskikkelse)",
                "Hyl (i ulveskikkelse)", "Ýla (í úlfsham)", "Ulu (kurt biçimindeyken)", "Staugti (vilkės pavidalu)", "Výt (v podobě vlčice)", "Üvöltés (farkasalakban)",
                "Zavýjať (v podobe vlčice)", "Wyj (w postaci wilczycy)", "Huilen (in wolfsgedaante)", "Uivar (em forma de loba)", "Uivar (na forma de loba)", "嚎叫（狼形态下）", "嚎叫（狼形態下）",
                "遠吠え（狼の姿のとき）", "울부짖기 (늑대 모습일 때)", "हुआँ करें (भेड़िया रूप में)", "หอน (ในร่างหมาป่า)", null, "Zavij (u obliku vučice)",
                "ყმუილი (მგლის სახით)", "Ούρλιαξε (σε μορφή λύκαινας)", "Zavij (u obliku vučice)", "Завити (в подобі вовчиці)", "Gaudot (vilka izskatā)"
            },
            ["l_scan"] = new[]
            {
                "Scan nearby chests, creatures and items on the ground (telemetry)", "Skanna kistor, varelser och föremål på marken i närheten (telemetri)",
                "Scanner les coffres, créatures et objets au sol alentour (télémétrie)", "Scansiona scrigni, creature e oggetti a terra vicini (telemetria)",
                "Truhen, Kreaturen und Gegenstände am Boden in der Nähe scannen (Telemetrie)", "Escanear cofres, criaturas y objetos en el suelo cercanos (telemetría)",
                "Сканировать ближайшие сундуки, существ и предметы на земле (телеметрия)", "Scanează cuferele, creaturile și obiectele de pe jos din apropiere (telemetrie)",
                "Сканирай близките сандъци, същества и предмети на земята (телеметрия)", "Скенирај ги блиските ковчези, суштества и предмети на земја (телеметрија)",
                "Skannaa lähellä olevat arkut, olennot ja maassa olevat esineet (telemetria)", "Scan kister, væsner og genstande på jorden i nærheden (telemetri)",
                "Skann kister, vesener og gjenstander på bakken i nærheten (telemetri)", "Skanna kistur, verur og hluti á jörðinni í nágrenninu (fjarmæling)",
                "Yakındaki sandıkları, yaratıkları ve yerdeki eşyaları tara (telemetri)", "Nuskenuoti netoliese esančias skrynias, būtybes ir daiktus ant žemės (telemetrija)",
                "Prohledat okolní truhly, tvory a předměty na zemi (telemetrie)", "A közeli ládák, lények és földön heverő tárgyak felmérése (telemetria)",
                "Prehľadať okolité truhlice, tvory a predmety na zemi (telemetria)", "Przeskanuj pobliskie skrzynie, stworzenia i przedmioty na ziemi (telemetria)",
                "Kisten, wezens en voorwerpen op de grond in de buurt scannen (telemetrie)", "Analisar baús, criaturas e objetos no chão por perto (telemetria)",
                "Escanear baús, criaturas e itens no chão por perto (telemetria)", "扫描附近的宝箱、生物和地上的物品（遥测）", "掃描附近的寶箱、生物和地上的物品（遙測）",
                "近くのチェスト・生き物・地面のアイテムをスキャン（テレメトリ）", "주변 상자, 생물, 바닥 아이템 스캔 (원격 측정)", "आस-पास के संदूक, जीव और ज़मीन पर पड़ी चीज़ें स्कैन करें (टेलीमेट्री)",
                "สแกนกล่อง สิ่งมีชีวิต และสิ่งของบนพื้นที่อยู่ใกล้ (เทเลเมทรี)", null,
                "Skeniraj obližnje škrinje, stvorenja i predmete na tlu (telemetrija)", "ახლომდებარე სკივრების, არსებების და მიწაზე დაგდებული ნივთების სკანირება (ტელემეტრია)",
                "Σάρωση των κοντινών σεντουκιών, πλασμάτων και αντικειμένων στο έδαφος (τηλεμετρία)", "Skeniraj obližnje kovčege, stvorenja i predmete na zemlji (telemetrija)",
                "Сканувати скрині, істот і предмети на землі поблизу (телеметрія)", "Skenēt tuvējās lādes, radības un priekšmetus uz zemes (telemetrija)"
            },
            ["l_memoire"] = new[]
            {
                "Free memory now", "Frigör minne nu", "Libérer la mémoire maintenant", "Libera la memoria ora", "Speicher jetzt freigeben",
                "Liberar memoria ahora", "Освободить память сейчас", "Eliberează memoria acum", "Освободи паметта сега", "Ослободи меморија сега",
                "Vapauta muistia nyt", "Frigør hukommelse nu", "Frigjør minne nå", "Losa minni núna", "Belleği şimdi boşalt", "Atlaisvinti atmintį dabar",
                "Uvolnit paměť nyní", "Memória felszabadítása most", "Uvoľniť pamäť teraz", "Zwolnij pamięć teraz", "Geheugen nu vrijmaken", "Libertar memória agora",
                "Liberar memória agora", "立即释放内存", "立即釋放記憶體", "今すぐメモリを解放", "지금 메모리 정리", "अभी मेमोरी खाली करें", "คืนหน่วยความจำตอนนี้",
                null, "Oslobodi memoriju sada", "მეხსიერების ახლავე გათავისუფლება", "Αποδέσμευση μνήμης τώρα", "Oslobodi memoriju sada",
                "Звільнити пам'ять зараз", "Atbrīvot atmiņu tagad"
            },
            ["l_overlay"] = new[]
            {
                "Show or hide the performance overlay", "Visa eller dölj prestandaöverlägget", "Afficher ou masquer l'overlay des performances",
                "Mostra o nascondi l'overlay delle prestazioni", "Leistungsanzeige ein- oder ausblenden", "Mostrar u ocultar la superposición de rendimiento",
                "Показать или скрыть оверлей производительности", "Afișează sau ascunde suprapunerea de performanță", "Покажи или скрий наслагването за производителност",
                "Прикажи или скриј го прегледот на перформансите", "Näytä tai piilota suorituskykytiedot", "Vis eller skjul ydelsesoverlejringen", "Vis eller skjul ytelsesoverlegget",
                "Sýna eða fela afkastayfirlitið", "Performans katmanını göster veya gizle", "Rodyti arba slėpti našumo skydelį", "Zobrazit nebo skrýt překryv výkonu",
                "A teljesítményjelző megjelenítése vagy elrejtése", "Zobraziť alebo skryť prekrytie výkonu", "Pokaż lub ukryj nakładkę wydajności", "De prestatie-overlay tonen of verbergen",
                "Mostrar ou ocultar a sobreposição de desempenho", "Mostrar ou ocultar a sobreposição de desempenho", "显示或隐藏性能覆盖层", "顯示或隱藏效能覆蓋層",
                "パフォーマンス表示のオン/オフ", "성능 오버레이 표시/숨기기", "परफ़ॉर्मेंस ओवरले दिखाएँ या छिपाएँ", "แสดงหรือซ่อนหน้าจอแสดงประสิทธิภาพ",
                null, "Prikaži ili sakrij prikaz performansi", "წარმადობის ფენის ჩვენება ან დამალვა", "Εμφάνιση ή απόκρυψη της επικάλυψης επιδόσεων",
                "Prikaži ili sakrij prikaz performansi", "Показати чи сховати накладку продуктивності", "Rādīt vai slēpt veiktspējas pārklājumu"
            },
            ["l_camera"] = new[]
            {
                "Enter or leave the build camera (building tool in hand)", "Gå in i eller lämna byggkameran (byggverktyg i handen)",
                "Entrer dans la caméra de construction ou en sortir (outil de construction en main)", "Entra o esci dalla telecamera di costruzione (attrezzo da costruzione in mano)",
                "Baukamera betreten oder verlassen (Bauwerkzeug in der Hand)", "Entrar o salir de la cámara de construcción (herramienta de construcción en mano)",
                "Войти в камеру строительства или выйти из неё (с инструментом строительства в руке)", "Intră sau ieși din camera de construcție (cu unealta de construcție în mână)",
                "Влез или излез от строителната камера (със строителен инструмент в ръка)", "Влези или излези од градежната камера (со алат за градење во рака)",
                "Siirry rakennuskameraan tai poistu siitä (rakennustyökalu kädessä)", "Gå ind i eller ud af byggekameraet (byggeværktøj i hånden)",
                "Gå inn i eller ut av byggekameraet (byggeverktøy i hånden)", "Fara inn í eða út úr byggingarmyndavélinni (byggingartól í hendi)",
                "İnşa kamerasına gir veya çık (elde inşa aleti varken)", "Įjungti arba išjungti statybų kamerą (su statybos įrankiu rankoje)",
                "Vstoupit do stavební kamery nebo z ní odejít (se stavebním nástrojem v ruce)", "Belépés az építőkamerába vagy kilépés belőle (építőeszközzel a kézben)",
                "Vstúpiť do stavebnej kamery alebo z nej odísť (so stavebným nástrojom v ruke)", "Włącz lub wyłącz kamerę budowania (z narzędziem budowlanym w ręce)",
                "De bouwcamera openen of verlaten (bouwgereedschap in de hand)", "Entrar ou sair da câmara de construção (ferramenta de construção na mão)",
                "Entrar ou sair da câmera de construção (ferramenta de construção na mão)", "进入或退出建造视角（手持建造工具时）", "進入或離開建造視角（手持建造工具時）",
                "建築カメラに入る/出る（建築道具を持っているとき）", "건축 카메라 들어가기/나가기 (건축 도구를 들었을 때)", "बिल्ड कैमरा में जाएँ या बाहर आएँ (हाथ में निर्माण उपकरण हो)",
                "เข้าหรือออกจากกล้องก่อสร้าง (ถือเครื่องมือก่อสร้างอยู่)", null,
                "Uđi u kameru za gradnju ili izađi iz nje (s alatom za gradnju u ruci)", "სამშენებლო კამერაში შესვლა ან გამოსვლა (სამშენებლო იარაღით ხელში)",
                "Είσοδος ή έξοδος από την κάμερα κατασκευής (με εργαλείο κατασκευής στο χέρι)", "Uđi u kameru za gradnju ili izađi iz nje (sa alatom za gradnju u ruci)",
                "Увійти в камеру будівництва чи вийти з неї (з будівельним інструментом у руці)", "Ieiet būvniecības kamerā vai iziet no tās (ar būvniecības rīku rokā)"
            },
            ["l_camera_vue"] = new[]
            {
                "Build camera: back to the starting view", "Byggkamera: tillbaka till startvyn", "Caméra de construction : revenir à la vue de départ",
                "Telecamera di costruzione: torna alla vista iniziale", "Baukamera: zurück zur Startansicht", "Cámara de construcción: volver a la vista inicial",
                "Камера строительства: вернуться к исходному виду", "Camera de construcție: revino la vederea inițială", "Строителна камера: обратно към началния изглед",
                "Градежна камера: назад кон почетниот поглед", "Rakennuskamera: takaisin alkunäkymään", "Byggekamera: tilbage til startvisningen",
                "Byggekamera: tilbake til startvisningen", "Byggingarmyndavél: aftur í upphafssýn", "İnşa kamerası: başlangıç görünümüne dön",
                "Statybų kamera: grįžti į pradinį vaizdą", "Stavební kamera: zpět na výchozí pohled", "Építőkamera: vissza a kiinduló nézethez",
                "Stavebná kamera: späť na východiskový pohľad", "Kamera budowania: powrót do widoku początkowego", "Bouwcamera: terug naar het beginbeeld",
                "Câmara de construção: voltar à vista inicial", "Câmera de construção: voltar à visão inicial", "建造视角：回到初始视角", "建造視角：回到初始視角",
                "建築カメラ：最初の視点に戻す", "건축 카메라: 처음 시점으로 되돌리기", "बिल्ड कैमरा: शुरुआती दृश्य पर लौटें", "กล้องก่อสร้าง: กลับไปมุมมองเริ่มต้น",
                null, "Kamera za gradnju: povratak na početni prikaz", "სამშენებლო კამერა: საწყის ხედზე დაბრუნება",
                "Κάμερα κατασκευής: επιστροφή στην αρχική όψη", "Kamera za gradnju: povratak na početni prikaz", "Камера будівництва: повернутися до початкового вигляду",
                "Būvniecības kamera: atpakaļ uz sākuma skatu"
            },
            ["l_camera_recharger"] = new[]
            {
                "Build camera: write a diagnosis and reload the settings", "Byggkamera: skriv en diagnos och läs in inställningarna igen",
                "Caméra de construction : écrire un diagnostic et recharger les réglages", "Telecamera di costruzione: scrivi una diagnosi e ricarica le impostazioni",
                "Baukamera: Diagnose schreiben und Einstellungen neu laden", "Cámara de construcción: escribir un diagnóstico y recargar los ajustes",
                "Камера строительства: записать диагностику и перезагрузить настройки", "Camera de construcție: scrie un diagnostic și reîncarcă setările",
                "Строителна камера: запиши диагностика и презареди настройките", "Градежна камера: запиши дијагноза и повторно вчитај ги поставките",
                "Rakennuskamera: kirjoita vianmääritys ja lataa asetukset uudelleen", "Byggekamera: skriv en diagnose og genindlæs indstillingerne",
                "Byggekamera: skriv en diagnose og last inn innstillingene på nytt", "Byggingarmyndavél: skrifa greiningu og endurhlaða stillingum",
                "İnşa kamerası: tanılama yaz ve ayarları yeniden yükle", "Statybų kamera: įrašyti diagnostiką ir iš naujo įkelti nustatymus",
                "Stavební kamera: zapsat diagnostiku a znovu načíst nastavení", "Építőkamera: diagnosztika írása és a beállítások újratöltése",
                "Stavebná kamera: zapísať diagnostiku a znova načítať nastavenia", "Kamera budowania: zapisz diagnostykę i wczytaj ponownie ustawienia", "Bouwcamera: een diagnose schrijven en de instellingen herladen",
                "Câmara de construção: escrever um diagnóstico e recarregar as definições", "Câmera de construção: gravar um diagnóstico e recarregar as configurações",
                "建造视角：写入诊断并重新加载设置", "建造視角：寫入診斷並重新載入設定", "建築カメラ：診断を書き出して設定を再読み込み", "건축 카메라: 진단 기록 및 설정 다시 불러오기",
                "बिल्ड कैमरा: जाँच लिखें और सेटिंग्स दोबारा लोड करें", "กล้องก่อสร้าง: เขียนผลวินิจฉัยและโหลดการตั้งค่าใหม่", null,
                "Kamera za gradnju: zapiši dijagnostiku i ponovno učitaj postavke", "სამშენებლო კამერა: დიაგნოსტიკის ჩაწერა და პარამეტრების ხელახლა ჩატვირთვა",
                "Κάμερα κατασκευής: καταγραφή διάγνωσης και επαναφόρτωση ρυθμίσεων", "Kamera za gradnju: zapiši dijagnostiku i ponovo učitaj podešavanja",
                "Камера будівництва: записати діагностику й перезавантажити налаштування", "Būvniecības kamera: ierakstīt diagnostiku un pārlādēt iestatījumus"
            },
            ["l_otto_un"] = new[]
            {
                "Store the clicked item in nearby chests that already hold it", "Lägg det klickade föremålet i kistor i närheten som redan har det",
                "Ranger l'objet cliqué dans les coffres proches qui en contiennent déjà", "Riponi l'oggetto cliccato negli scrigni vicini che già lo contengono",
                "Angeklickten Gegenstand in Truhen in der Nähe ablegen, die ihn schon enthalten", "Guardar el objeto pulsado en los cofres cercanos que ya lo tienen",
                "Убрать выбранный предмет в ближайшие сундуки, где он уже есть", "Pune obiectul selectat în cuferele din apropiere care îl conțin deja",
                "Прибери щракнатия предмет в близките сандъци, които вече го съдържат", "Спакувај го кликнатиот предмет во блиските ковчези што веќе го содржат",
                "Siirrä napsautettu esine lähellä oleviin arkkuihin, joissa sitä jo on", "Læg den klikkede genstand i kister i nærheden, der allerede har den",
                "Legg den klikkede gjenstanden i kister i nærheten som allerede har den", "Setja smellta hlutinn í kistur í nágrenninu sem geyma hann þegar",
                "Tıklanan eşyayı onu zaten içeren yakındaki sandıklara koy", "Padėti spustelėtą daiktą į netoliese esančias skrynias, kuriose jo jau yra",
                "Uložit kliknutý předmět do okolních truhel, které ho už obsahují", "A kattintott tárgy elpakolása a közeli ládákba, amelyekben már van belőle",
                "Uložiť kliknutý predmet do okolitých truhlíc, ktoré ho už obsahujú", "Odłóż kliknięty przedmiot do pobliskich skrzyń, które już go zawierają",
                "Het aangeklikte voorwerp opbergen in kisten in de buurt die het al bevatten", "Guardar o objeto clicado nos baús próximos que já o contêm",
                "Guardar o item clicado nos baús próximos que já o contêm", "把点击的物品放入附近已有该物品的宝箱", "把點擊的物品放入附近已有該物品的寶箱",
                "クリックしたアイテムを、同じものが入っている近くのチェストにしまう", "클릭한 아이템을 같은 아이템이 있는 주변 상자에 넣기", "क्लिक की गई चीज़ को उन पास के संदूकों में रखें जिनमें वह पहले से है",
                "เก็บสิ่งของที่คลิกไว้ในกล่องใกล้ๆ ที่มีของชนิดนี้อยู่แล้ว", null,
                "Spremi kliknuti predmet u obližnje škrinje koje ga već sadrže", "დაწკაპებული ნივთის ჩადება ახლომდებარე სკივრებში, სადაც ის უკვე დევს",
                "Αποθήκευση του αντικειμένου που πάτησες στα κοντινά σεντούκια που ήδη το περιέχουν", "Spremi kliknuti predmet u obližnje kovčege koji ga već sadrže",
                "Покласти вибраний предмет у скрині поблизу, де він уже є", "Ielikt noklikšķināto priekšmetu tuvējās lādēs, kurās tas jau ir"
            },
            ["l_otto_tout"] = new[]
            {
                "Store your inventory in nearby chests", "Lägg ditt inventarium i kistor i närheten", "Ranger l'inventaire dans les coffres proches",
                "Riponi l'inventario negli scrigni vicini", "Inventar in Truhen in der Nähe ablegen", "Guardar el inventario en los cofres cercanos",
                "Убрать инвентарь в ближайшие сундуки", "Pune inventarul în cuferele din apropiere", "Прибери инвентара в близките сандъци",
                "Спакувај го инвентарот во блиските ковчези", "Siirrä reppu lähellä oleviin arkkuihin", "Læg oppakningen i kister i nærheden",
                "Legg inventaret i kister i nærheten", "Setja eignaskrána í kistur í nágrenninu", "Envanteri yakındaki sandıklara koy",
                "Sudėti inventorių į netoliese esančias skrynias", "Uložit inventář do okolních truhel", "A leltár elpakolása a közeli ládákba",
                "Uložiť inventár do okolitých truhlíc", "Odłóż ekwipunek do pobliskich skrzyń", "De inventaris opbergen in kisten in de buurt",
                "Guardar o inventário nos baús próximos", "Guardar o inventário nos baús próximos", "把物品栏存入附近的宝箱", "把物品欄存入附近的寶箱",
                "インベントリを近くのチェストにしまう", "인벤토리를 주변 상자에 넣기", "इन्वेंटरी को पास के संदूकों में रखें", "เก็บของในช่องเก็บของลงกล่องใกล้ๆ",
                null, "Spremi ruksak u obližnje škrinje", "ინვენტარის ჩალაგება ახლომდებარე სკივრებში", "Αποθήκευση του αποθέματος στα κοντινά σεντούκια",
                "Spremi inventar u obližnje kovčege", "Покласти речі в скрині поблизу", "Ielikt inventāru tuvējās lādēs"
            },
            ["l_otto_pause"] = new[]
            {
                "Pause chests pulling items automatically", "Pausa kistornas automatiska upplockning av föremål", "Suspendre l'aspiration automatique des objets par les coffres",
                "Sospendi la raccolta automatica degli oggetti da parte degli scrigni", "Automatisches Einsammeln durch Truhen pausieren", "Pausar la recogida automática de objetos por los cofres",
                "Приостановить автоматический сбор предметов сундуками", "Pune pe pauză atragerea automată a obiectelor de către cufere",
                "Спри временно автоматичното прибиране на предмети от сандъците", "Паузирај го автоматското собирање предмети од ковчезите", "Keskeytä arkkujen automaattinen esineiden keruu",
                "Sæt kisternes automatiske opsamling af genstande på pause", "Sett kistenes automatiske innsamling av gjenstander på pause", "Gera hlé á sjálfvirkri söfnun kistna á hlutum",
                "Sandıkların eşyaları otomatik çekmesini duraklat", "Pristabdyti automatinį daiktų traukimą į skrynias", "Pozastavit automatické přitahování předmětů do truhel",
                "A ládák automatikus tárgygyűjtésének szüneteltetése", "Pozastaviť automatické priťahovanie predmetov do truhlíc", "Wstrzymaj automatyczne przyciąganie przedmiotów przez skrzynie",
                "Het automatisch aantrekken van voorwerpen door kisten pauzeren", "Pausar a recolha automática de objetos pelos baús", "Pausar a coleta automática de itens pelos baús",
                "暂停宝箱自动吸取物品", "暫停寶箱自動吸取物品", "チェストによるアイテムの自動回収を一時停止", "상자의 아이템 자동 흡수 일시 정지", "संदूकों द्वारा चीज़ें अपने-आप खींचना रोकें",
                "หยุดชั่วคราวการดูดของเข้ากล่องอัตโนมัติ", null, "Pauziraj automatsko privlačenje predmeta u škrinje",
                "სკივრების მიერ ნივთების ავტომატური შეგროვების შეჩერება", "Παύση της αυτόματης συλλογής αντικειμένων από τα σεντούκια",
                "Pauziraj automatsko privlačenje predmeta u kovčege", "Призупинити автоматичне притягування предметів скринями", "Apturēt priekšmetu automātisku pievilkšanu lādēs"
            },
            ["l_otto_chercher"] = new[]
            {
                "Hold and click an item: find it in nearby chests", "Håll ned och klicka på ett föremål: hitta det i kistor i närheten",
                "Maintenir et cliquer un objet : le chercher dans les coffres proches", "Tieni premuto e clicca un oggetto: cercalo negli scrigni vicini",
                "Halten und Gegenstand anklicken: ihn in Truhen in der Nähe suchen", "Mantener y hacer clic en un objeto: buscarlo en los cofres cercanos",
                "Удерживать и щёлкнуть предмет: найти его в ближайших сундуках", "Ține apăsat și dă clic pe un obiect: caută-l în cuferele din apropiere",
                "Задръж и щракни върху предмет: намери го в близките сандъци", "Држи и кликни на предмет: најди го во блиските ковчези",
                "Pidä painettuna ja napsauta esinettä: etsi sitä lähellä olevista arkuista", "Hold nede og klik på en genstand: find den i kister i nærheden",
                "Hold inne og klikk på en gjenstand: finn den i kister i nærheten", "Haltu niðri og smelltu á hlut: finna hann í kistum í nágrenninu",
                "Basılı tut ve bir eşyaya tıkla: onu yakındaki sandıklarda bul", "Laikyti ir spustelėti daiktą: rasti jį netoliese esančiose skryniose",
                "Držet a kliknout na předmět: najít ho v okolních truhlách", "Nyomva tartva kattints egy tárgyra: megkeresi a közeli ládákban",
                "Držať a kliknúť na predmet: nájsť ho v okolitých truhliciach", "Przytrzymaj i kliknij przedmiot: znajdź go w pobliskich skrzyniach",
                "Ingedrukt houden en op een voorwerp klikken: het zoeken in kisten in de buurt", "Manter premido e clicar num objeto: procurá-lo nos baús próximos",
                "Segurar e clicar em um item: procurá-lo nos baús próximos", "按住并点击物品：在附近宝箱中查找", "按住並點擊物品：在附近寶箱中尋找",
                "押しながらアイテムをクリック：近くのチェストから探す", "누른 채 아이템 클릭: 주변 상자에서 찾기", "दबाकर रखें और किसी चीज़ पर क्लिक करें: उसे पास के संदूकों में खोजें",
                "กดค้างแล้วคลิกสิ่งของ: ค้นหาในกล่องใกล้ๆ", null,
                "Drži i klikni predmet: pronađi ga u obližnjim škrinjama", "დააჭირე და დააწკაპუნე ნივთზე: მისი პოვნა ახლომდებარე სკივრებში",
                "Κράτα πατημένο και κάνε κλικ σε αντικείμενο: βρες το στα κοντινά σεντούκια", "Drži i klikni predmet: pronađi ga u obližnjim kovčezima",
                "Утримуйте й клацніть предмет: знайти його в скринях поблизу", "Turēt un noklikšķināt uz priekšmeta: atrast to tuvējās lādēs"
            },
            ["l_otto_favori"] = new[]
            {
                "Hold and click: favorite item or slot (never stored)", "Håll ned och klicka: favoritföremål eller favoritfack (läggs aldrig undan)",
                "Maintenir et cliquer : objet ou case favori (jamais rangé)", "Tieni premuto e clicca: oggetto o spazio preferito (mai riposto)",
                "Halten und klicken: Lieblingsgegenstand oder -platz (wird nie abgelegt)", "Mantener y hacer clic: objeto o casilla favorita (nunca se guarda)",
                "Удерживать и щёлкнуть: избранный предмет или ячейка (никогда не убирается)", "Ține apăsat și dă clic: obiect sau loc favorit (nu e pus niciodată deoparte)",
                "Задръж и щракни: любим предмет или поле (никога не се прибира)", "Држи и кликни: омилен предмет или поле (никогаш не се спакува)",
                "Pidä painettuna ja napsauta: suosikkiesine tai -paikka (ei koskaan siirretä)", "Hold nede og klik: favoritgenstand eller -plads (lægges aldrig væk)",
                "Hold inne og klikk: favorittgjenstand eller -plass (legges aldri bort)", "Haltu niðri og smelltu: uppáhaldshlutur eða -hólf (aldrei sett frá sér)",
                "Basılı tut ve tıkla: favori eşya veya yuva (asla kaldırılmaz)", "Laikyti ir spustelėti: mėgstamas daiktas ar langelis (niekada nepadedamas)",
                "Držet a kliknout: oblíbený předmět nebo políčko (nikdy se neuloží)", "Nyomva tartva kattints: kedvenc tárgy vagy hely (sosem pakolja el)",
                "Držať a kliknúť: obľúbený predmet alebo políčko (nikdy sa neuloží)", "Przytrzymaj i kliknij: ulubiony przedmiot lub miejsce (nigdy nie odkładany)",
                "Ingedrukt houden en klikken: favoriet voorwerp of vak (nooit opgeborgen)", "Manter premido e clicar: objeto ou espaço favorito (nunca é guardado)",
                "Segurar e clicar: item ou espaço favorito (nunca é guardado)", "按住并点击：收藏物品或格子（不会被存放）", "按住並點擊：收藏物品或格子（不會被存放）",
                "押しながらクリック：お気に入りのアイテム/スロット（しまわれない）", "누른 채 클릭: 즐겨찾기 아이템 또는 칸 (넣지 않음)",
                "दबाकर रखें और क्लिक करें: पसंदीदा चीज़ या खाना (कभी नहीं रखा जाता)", "กดค้างแล้วคลิก: ของหรือช่องโปรด (จะไม่ถูกเก็บ)",
                null, "Drži i klikni: omiljeni predmet ili mjesto (nikad se ne sprema)",
                "დააჭირე და დააწკაპუნე: რჩეული ნივთი ან უჯრა (არასოდეს ილაგება)", "Κράτα πατημένο και κάνε κλικ: αγαπημένο αντικείμενο ή θέση (δεν αποθηκεύεται ποτέ)",
                "Drži i klikni: omiljeni predmet ili mesto (nikad se ne sprema)", "Утримуйте й клацніть: улюблений предмет чи комірка (ніколи не прибирається)",
                "Turēt un noklikšķināt: iecienīts priekšmets vai vieta (nekad netiek nolikts)"
            },
            ["l_crafty_tout"] = new[]
            {
                "Hold: add all the fuel or ore from nearby chests", "Håll ned: lägg i allt bränsle eller all malm från kistor i närheten",
                "Maintenir : ajouter tout le combustible ou le minerai des coffres proches", "Tieni premuto: aggiungi tutto il combustibile o il minerale dagli scrigni vicini",
                "Halten: allen Brennstoff oder alles Erz aus Truhen in der Nähe einfüllen", "Mantener: añadir todo el combustible o mineral de los cofres cercanos",
                "Удерживать: добавить всё топливо или руду из ближайших сундуков", "Ține apăsat: adaugă tot combustibilul sau minereul din cuferele din apropiere",
                "Задръж: добави цялото гориво или руда от близките сандъци", "Држи: додај го целото гориво или руда од блиските ковчези",
                "Pidä painettuna: lisää kaikki polttoaine tai malmi lähellä olevista arkuista", "Hold nede: tilføj alt brændsel eller al malm fra kister i nærheden",
                "Hold inne: legg i alt brensel eller all malm fra kister i nærheten", "Haltu niðri: bæta við öllu eldsneyti eða málmgrýti úr kistum í nágrenninu",
                "Basılı tut: yakındaki sandıklardaki tüm yakıtı veya cevheri ekle", "Laikyti: pridėti visą kurą ar rūdą iš netoliese esančių skrynių",
                "Držet: přidat všechno palivo nebo rudu z okolních truhel", "Nyomva tartva: az összes tüzelő vagy érc betöltése a közeli ládákból",
                "Držať: pridať všetko palivo alebo rudu z okolitých truhlíc", "Przytrzymaj: dodaj całe paliwo lub rudę z pobliskich skrzyń",
                "Ingedrukt houden: alle brandstof of erts uit kisten in de buurt toevoegen", "Manter premido: adicionar todo o combustível ou minério dos baús próximos",
                "Segurar: adicionar todo o combustível ou minério dos baús próximos", "按住：从附近宝箱加入全部燃料或矿石", "按住：從附近寶箱加入全部燃料或礦石",
                "押したまま：近くのチェストの燃料や鉱石をすべて入れる", "누른 채: 주변 상자의 연료나 광석을 모두 넣기", "दबाकर रखें: पास के संदूकों से सारा ईंधन या अयस्क डालें",
                "กดค้าง: ใส่เชื้อเพลิงหรือแร่ทั้งหมดจากกล่องใกล้ๆ", null,
                "Drži: dodaj sve gorivo ili rudu iz obližnjih škrinja", "დაჭერით: ახლომდებარე სკივრებიდან მთელი საწვავის ან მადნის დამატება",
                "Κράτα πατημένο: πρόσθεσε όλο το καύσιμο ή το μετάλλευμα από τα κοντινά σεντούκια", "Drži: dodaj sve gorivo ili rudu iz obližnjih kovčega",
                "Утримуйте: додати все паливо чи руду зі скринь поблизу", "Turēt: pievienot visu kurināmo vai rūdu no tuvējām lādēm"
            },
            ["l_crafty_couper"] = new[]
            {
                "Stop or resume crafting from nearby chests", "Sluta eller fortsätt tillverka från kistor i närheten",
                "Couper ou reprendre la fabrication depuis les coffres proches", "Interrompi o riprendi la creazione dagli scrigni vicini",
                "Herstellen aus Truhen in der Nähe aus- oder wieder einschalten", "Dejar o volver a fabricar con los cofres cercanos",
                "Отключить или включить создание из ближайших сундуков", "Oprește sau reia fabricarea din cuferele din apropiere",
                "Спри или поднови изработването от близките сандъци", "Запри или продолжи со изработка од блиските ковчези",
                "Lopeta tai jatka valmistusta lähellä olevista arkuista", "Stop eller genoptag fremstilling fra kister i nærheden",
                "Stopp eller gjenoppta laging fra kister i nærheten", "Hætta eða halda áfram smíði úr kistum í nágrenninu",
                "Yakındaki sandıklardan üretimi durdur veya sürdür", "Išjungti arba vėl įjungti gamybą iš netoliese esančių skrynių",
                "Vypnout nebo znovu zapnout výrobu z okolních truhel", "Készítés a közeli ládákból: ki- vagy visszakapcsolás",
                "Vypnúť alebo znova zapnúť výrobu z okolitých truhlíc", "Wyłącz lub wznów wytwarzanie z pobliskich skrzyń",
                "Maken uit kisten in de buurt stoppen of hervatten", "Parar ou retomar o fabrico a partir dos baús próximos",
                "Parar ou retomar a fabricação a partir dos baús próximos", "停止或恢复使用附近宝箱制作", "停止或恢復使用附近寶箱製作",
                "近くのチェストからの制作を停止/再開", "주변 상자에서 제작하기 끄기/다시 켜기", "पास के संदूकों से बनाना रोकें या फिर से शुरू करें",
                "หยุดหรือกลับมาใช้กล่องใกล้ๆ ในการสร้างของ", null, "Zaustavi ili nastavi izradu iz obližnjih škrinja",
                "ახლომდებარე სკივრებიდან დამზადების შეჩერება ან განახლება", "Διακοπή ή συνέχιση κατασκευής από τα κοντινά σεντούκια",
                "Zaustavi ili nastavi izradu iz obližnjih kovčega", "Вимкнути чи відновити виготовлення зі скринь поблизу", "Apturēt vai atsākt izgatavošanu no tuvējām lādēm"
            },
            ["l_is_zoom"] = new[]
            {
                "Hold + mouse wheel on the recipes: zoom", "Håll ned + mushjul över recepten: zooma", "Maintenir + molette sur les recettes : zoom",
                "Tieni premuto + rotellina sulle ricette: zoom", "Halten + Mausrad über den Rezepten: zoomen", "Mantener + rueda del ratón sobre las recetas: zoom",
                "Удерживать + колесо мыши над рецептами: масштаб", "Ține apăsat + rotița mouse-ului pe rețete: zoom", "Задръж + колелце на мишката над рецептите: мащаб",
                "Држи + тркалце на глувчето врз рецептите: зум", "Pidä painettuna + hiiren rulla resepteillä: zoomaus", "Hold nede + musehjul over opskrifterne: zoom",
                "Hold inne + musehjul over oppskriftene: zoom", "Haltu niðri + músarhjól á uppskriftunum: aðdráttur", "Basılı tut + tarifler üzerinde fare tekerleği: yakınlaştır",
                "Laikyti + pelės ratukas ant receptų: mastelis", "Držet + kolečko myši nad recepty: přiblížení", "Nyomva tartva + egérgörgő a recepteken: nagyítás",
                "Držať + koliesko myši nad receptmi: priblíženie", "Przytrzymaj + kółko myszy nad przepisami: powiększenie", "Ingedrukt houden + muiswiel boven de recepten: zoomen",
                "Manter premido + roda do rato nas receitas: zoom", "Segurar + roda do mouse nas receitas: zoom", "按住 + 在配方上滚动滚轮：缩放", "按住 + 在配方上滾動滾輪：縮放",
                "押しながらレシピ上でマウスホイール：ズーム", "누른 채 레시피 위에서 마우스 휠: 확대/축소", "दबाकर रखें + रेसिपी पर माउस व्हील: ज़ूम", "กดค้าง + หมุนล้อเมาส์บนสูตร: ซูม",
                null, "Drži + kotačić miša na receptima: zum", "დაჭერით + მაუსის ბორბალი რეცეპტებზე: მასშტაბი",
                "Κράτα πατημένο + ροδέλα ποντικιού στις συνταγές: ζουμ", "Drži + točkić miša na receptima: zum", "Утримуйте + коліщатко миші над рецептами: масштаб",
                "Turēt + peles ritenītis virs receptēm: tālummaiņa"
            },
            ["l_is_effacer"] = new[]
            {
                "On the crafting favorites icon: clear them", "På ikonen för tillverkningsfavoriter: rensa dem", "Sur l'icône des favoris de fabrication : les effacer",
                "Sull'icona dei preferiti di creazione: cancellali", "Auf dem Symbol der Herstellungs-Favoriten: sie löschen", "En el icono de favoritos de fabricación: borrarlos",
                "На значке избранных рецептов: очистить их", "Pe pictograma favoritelor de fabricare: șterge-le", "Върху иконата с любимите за изработка: изчисти ги",
                "На иконата со омилени за изработка: избриши ги", "Valmistussuosikkien kuvakkeella: tyhjennä ne", "På ikonet for fremstillingsfavoritter: ryd dem",
                "På ikonet for favoritter til laging: tøm dem", "Á tákni smíðaeftirlæta: hreinsa þau", "Üretim favorileri simgesinde: onları temizle",
                "Ant gamybos mėgstamiausiųjų piktogramos: išvalyti juos", "Na ikoně oblíbených výrob: vymazat je", "A készítési kedvencek ikonján: törlésük",
                "Na ikone obľúbených výrob: vymazať ich", "Na ikonie ulubionych przepisów: wyczyść je", "Op het pictogram van de favoriete recepten: ze wissen",
                "No ícone dos favoritos de fabrico: apagá-los", "No ícone dos favoritos de fabricação: apagá-los", "在制作收藏图标上：清除收藏", "在製作收藏圖示上：清除收藏",
                "制作お気に入りのアイコン上：お気に入りを消去", "제작 즐겨찾기 아이콘 위: 즐겨찾기 지우기", "बनाने के पसंदीदा आइकन पर: उन्हें साफ़ करें",
                "บนไอคอนรายการโปรดการสร้าง: ล้างรายการโปรด", null, "Na ikoni omiljenih za izradu: obriši ih", "დამზადების რჩეულების ხატულაზე: მათი გასუფთავება",
                "Στο εικονίδιο των αγαπημένων κατασκευής: διαγραφή τους", "Na ikoni omiljenih za izradu: obriši ih", "На значку улюблених рецептів: очистити їх", "Uz izgatavošanas izlases ikonas: notīrīt to"
            },
            ["l_is_rangees"] = new[]
            {
                "Rotate the inventory rows (hotbar)", "Rotera inventariets rader (snabbfältet)", "Faire tourner les rangées de l'inventaire (barre de raccourcis)",
                "Ruota le righe dell'inventario (barra rapida)", "Inventarreihen durchwechseln (Schnellleiste)", "Rotar las filas del inventario (barra de atajos)",
                "Прокрутить ряды инвентаря (панель быстрого доступа)", "Rotește rândurile inventarului (bara rapidă)", "Завърти редовете на инвентара (лентата)",
                "Ротирај ги редовите на инвентарот (брзата лента)", "Kierrätä repun rivejä (pikavalikko)", "Skift mellem oppakningens rækker (hotbar)",
                "Roter inventarets rader (hurtigmenyen)", "Snúa röðum eignaskrárinnar (flýtirimill)", "Envanter satırlarını döndür (kısayol çubuğu)",
                "Sukeisti inventoriaus eilutes (greitoji juosta)", "Prostřídat řádky inventáře (rychlá lišta)", "A leltár sorainak léptetése (gyorssáv)",
                "Striedať riadky inventára (rýchla lišta)", "Przełącz rzędy ekwipunku (pasek podręczny)", "De rijen van de inventaris doorwisselen (snelbalk)",
                "Rodar as filas do inventário (barra rápida)", "Alternar as linhas do inventário (barra de atalhos)", "轮换物品栏的行（快捷栏）", "輪換物品欄的列（快捷列）",
                "インベントリの列を切り替え（ホットバー）", "인벤토리 줄 순환 (핫바)", "इन्वेंटरी की पंक्तियाँ बदलें (हॉटबार)", "สลับแถวในช่องเก็บของ (แถบลัด)",
                null, "Izmjenjuj redove ruksaka (brza traka)", "ინვენტარის რიგების მონაცვლეობა (სწრაფი პანელი)",
                "Εναλλαγή των σειρών του αποθέματος (γραμμή συντομεύσεων)", "Smenjuj redove inventara (brza traka)", "Перемикати ряди речей (панель швидкого доступу)",
                "Pārslēgt inventāra rindas (ātrā josla)"
            },
            ["l_is_remplir"] = new[]
            {
                "Hold on a chest: refill your favorite slots from nearby chests", "Håll ned vid en kista: fyll på dina favoritfack från kistor i närheten",
                "Maintenir sur un coffre : remplir les cases favorites depuis les coffres proches", "Tieni premuto su uno scrigno: riempi gli spazi preferiti dagli scrigni vicini",
                "Über einer Truhe halten: Lieblingsplätze aus Truhen in der Nähe auffüllen", "Mantener sobre un cofre: rellenar tus casillas favoritas desde los cofres cercanos",
                "Удерживать над сундуком: пополнить избранные ячейки из ближайших сундуков", "Ține apăsat pe un cufăr: umple locurile favorite din cuferele din apropiere",
                "Задръж върху сандък: напълни любимите полета от близките сандъци", "Држи врз ковчег: наполни ги омилените полиња од блиските ковчези",
                "Pidä painettuna arkun kohdalla: täydennä suosikkipaikat lähellä olevista arkuista", "Hold nede ved en kiste: fyld dine favoritpladser op fra kister i nærheden",
                "Hold inne ved en kiste: fyll opp favorittplassene fra kister i nærheten", "Haltu niðri við kistu: fylla á uppáhaldshólfin úr kistum í nágrenninu",
                "Bir sandığın üzerinde basılı tut: favori yuvalarını yakındaki sandıklardan doldur", "Laikyti ties skrynia: papildyti mėgstamus langelius iš netoliese esančių skrynių",
                "Držet nad truhlou: doplnit oblíbená políčka z okolních truhel", "Láda fölött nyomva tartva: a kedvenc helyek feltöltése a közeli ládákból",
                "Držať nad truhlicou: doplniť obľúbené políčka z okolitých truhlíc", "Przytrzymaj nad skrzynią: uzupełnij ulubione miejsca z pobliskich skrzyń",
                "Ingedrukt houden bij een kist: je favoriete vakken bijvullen uit kisten in de buurt", "Manter premido num baú: reabastecer os espaços favoritos a partir dos baús próximos",
                "Segurar sobre um baú: reabastecer seus espaços favoritos a partir dos baús próximos", "对着宝箱按住：从附近宝箱补满收藏格子", "對著寶箱按住：從附近寶箱補滿收藏格子",
                "チェストに向けて押したまま：近くのチェストからお気に入りスロットを補充", "상자를 보며 누른 채: 주변 상자에서 즐겨찾기 칸 채우기", "संदूक पर दबाकर रखें: पास के संदूकों से पसंदीदा खाने भरें",
                "กดค้างที่กล่อง: เติมช่องโปรดจากกล่องใกล้ๆ", null, "Drži na škrinji: napuni omiljena mjesta iz obližnjih škrinja",
                "სკივრზე დაჭერით: რჩეული უჯრების შევსება ახლომდებარე სკივრებიდან", "Κράτα πατημένο σε σεντούκι: γέμισε τις αγαπημένες θέσεις από τα κοντινά σεντούκια",
                "Drži na kovčegu: napuni omiljena mesta iz obližnjih kovčega", "Утримуйте біля скрині: поповнити улюблені комірки зі скринь поблизу", "Turēt pie lādes: papildināt iecienītās vietas no tuvējām lādēm"
            },
            ["l_is_case_favorite"] = new[]
            {
                "Hold + left click a slot: favorite slot", "Håll ned + vänsterklicka på ett fack: favoritfack", "Maintenir + clic gauche sur une case : case favorite",
                "Tieni premuto + clic sinistro su uno spazio: spazio preferito", "Halten + Linksklick auf einen Platz: Lieblingsplatz", "Mantener + clic izquierdo en una casilla: casilla favorita",
                "Удерживать + левый щелчок по ячейке: избранная ячейка", "Ține apăsat + clic stânga pe un loc: loc favorit", "Задръж + ляв клик върху поле: любимо поле",
                "Држи + лев клик на поле: омилено поле", "Pidä painettuna + vasen napsautus paikkaan: suosikkipaikka", "Hold nede + venstreklik på en plads: favoritplads",
                "Hold inne + venstreklikk på en plass: favorittplass", "Haltu niðri + vinstri smellur á hólf: uppáhaldshólf", "Basılı tut + bir yuvaya sol tık: favori yuva",
                "Laikyti + kairysis spustelėjimas ant langelio: mėgstamas langelis", "Držet + levé kliknutí na políčko: oblíbené políčko", "Nyomva tartva + bal kattintás egy helyre: kedvenc hely",
                "Držať + ľavé kliknutie na políčko: obľúbené políčko", "Przytrzymaj + lewy przycisk na miejscu: ulubione miejsce", "Ingedrukt houden + linksklik op een vak: favoriet vak",
                "Manter premido + clique esquerdo num espaço: espaço favorito", "Segurar + clique esquerdo em um espaço: espaço favorito", "按住 + 左键点击格子：收藏格子", "按住 + 左鍵點擊格子：收藏格子",
                "押しながらスロットを左クリック：お気に入りスロット", "누른 채 칸을 왼쪽 클릭: 즐겨찾기 칸", "दबाकर रखें + खाने पर बायाँ क्लिक: पसंदीदा खाना", "กดค้าง + คลิกซ้ายที่ช่อง: ช่องโปรด",
                null, "Drži + lijevi klik na mjesto: omiljeno mjesto", "დაჭერით + მარცხენა წკაპი უჯრაზე: რჩეული უჯრა",
                "Κράτα πατημένο + αριστερό κλικ σε θέση: αγαπημένη θέση", "Drži + levi klik na mesto: omiljeno mesto", "Утримуйте + лівий клік по комірці: улюблена комірка",
                "Turēt + kreisais klikšķis uz vietas: iecienīta vieta"
            },
            ["l_is_epingler"] = new[]
            {
                "Pin or unpin the hovered item's tooltip", "Fäst eller lossa verktygstipset för föremålet under muspekaren", "Épingler ou détacher l'infobulle de l'objet survolé",
                "Fissa o sblocca il riquadro informativo dell'oggetto sotto il cursore", "Tooltip des Gegenstands unter dem Mauszeiger anheften oder lösen", "Fijar o soltar la descripción emergente del objeto bajo el cursor",
                "Закрепить или открепить подсказку предмета под курсором", "Fixează sau eliberează descrierea obiectului de sub cursor", "Закачи или откачи подсказката на предмета под курсора",
                "Закачи или откачи го описот на предметот под курсорот", "Kiinnitä tai irrota osoittimen alla olevan esineen työkaluvihje", "Fastgør eller frigør værktøjstippet for genstanden under markøren",
                "Fest eller løsne verktøytipset for gjenstanden under pekeren", "Festa eða losa vísbendingu hlutarins undir bendlinum", "İmlecin altındaki eşyanın ipucunu sabitle veya serbest bırak",
                "Prisegti arba atsegti daikto po žymekliu patarimą", "Připnout nebo odepnout popisek předmětu pod kurzorem", "A kurzor alatti tárgy súgójának rögzítése vagy feloldása",
                "Pripnúť alebo odopnúť popis predmetu pod kurzorom", "Przypnij lub odepnij podpowiedź przedmiotu pod kursorem", "De tooltip van het voorwerp onder de cursor vastzetten of losmaken",
                "Fixar ou soltar a dica do objeto sob o cursor", "Fixar ou soltar a dica do item sob o cursor", "固定或取消固定鼠标所指物品的提示", "固定或取消固定滑鼠所指物品的提示",
                "カーソル下のアイテムのツールチップを固定/解除", "커서 아래 아이템의 툴팁 고정/해제", "कर्सर के नीचे वाली चीज़ का टूलटिप पिन या अनपिन करें", "ปักหรือเลิกปักคำอธิบายของสิ่งของที่เคอร์เซอร์ชี้อยู่",
                null, "Prikvači ili otkvači opis predmeta ispod pokazivača", "კურსორის ქვეშ ნივთის მინიშნების მიმაგრება ან მოხსნა",
                "Καρφίτσωμα ή ξεκαρφίτσωμα της επεξήγησης του αντικειμένου κάτω από τον δείκτη", "Zakači ili otkači opis predmeta ispod pokazivača", "Закріпити чи відкріпити підказку предмета під курсором",
                "Piespraust vai atspraust priekšmeta zem kursora paskaidrojumu"
            },
            ["l_is_rapide"] = new[]
            {
                "Use quick slot {0}", "Använd snabbfack {0}", "Utiliser l'emplacement rapide {0}", "Usa lo spazio rapido {0}", "Schnellplatz {0} benutzen",
                "Usar la ranura rápida {0}", "Использовать быструю ячейку {0}", "Folosește locul rapid {0}", "Използвай бързото поле {0}", "Користи го брзото поле {0}",
                "Käytä pikapaikkaa {0}", "Brug hurtigplads {0}", "Bruk hurtigplass {0}", "Nota flýtihólf {0}", "Hızlı yuva {0} kullan", "Naudoti greitąjį langelį {0}",
                "Použít rychlé políčko {0}", "{0}. gyorshely használata", "Použiť rýchle políčko {0}", "Użyj szybkiego miejsca {0}", "Snelvak {0} gebruiken", "Usar o espaço rápido {0}",
                "Usar o espaço rápido {0}", "使用快捷格 {0}", "使用快捷格 {0}", "クイックスロット{0}を使用", "퀵슬롯 {0} 사용", "क्विक स्लॉट {0} इस्तेमाल करें", "ใช้ช่องด่วน {0}",
                null, "Koristi brzo mjesto {0}", "სწრაფი უჯრის {0} გამოყენება", "Χρήση της γρήγορης θέσης {0}", "Koristi brzo mesto {0}",
                "Використати швидку комірку {0}", "Izmantot ātro vietu {0}"
            }
        };

        /// <summary>Le champ de l'instance de traduction du jeu, nul tant que le jeu ne l'a pas créée.</summary>
        private static readonly FieldInfo TraductionDuJeu =
            typeof(Localization).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
    }
}
