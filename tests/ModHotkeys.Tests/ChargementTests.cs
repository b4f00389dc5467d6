/*
 * Checks that loading the plugin through the chainloader writes its settings with their defaults,
 * attaches the Panneau component to the plugin's object and applies Harmony patches to the stub
 * game's methods.
 */
using System.IO;
using System.Linq;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using HarmonyLib;
using Xunit;

namespace ModHotkeys.Tests
{
    public class ChargementTests : Monde
    {
        [Fact]
        public void Charge_par_BepInEx_le_plugin_lie_ses_reglages_ajoute_le_panneau_et_patche_le_jeu()
        {
            var cfg = Cfg(Plugin.PluginGUID);
            foreach (var ligne in new[] { "OpenKey = None", "PauseMenuButton = true", "MainMenuButton = true", "ShowGameKeys = true" })
                Assert.Contains(ligne, cfg);
            Assert.Equal(KeyboardShortcut.Empty, Plugin.OpenKey.Value);
            Assert.NotNull(Chainloader.PluginInfos[Plugin.PluginGUID].Instance.GetComponent<Panneau>());
            // Each patched method is named as declaring type plus method, so the superset check
            // demands these five patches and still allows others.
            var patchees = new Harmony(Plugin.PluginGUID).GetPatchedMethods().Select(m => m.DeclaringType!.Name + "." + m.Name).ToList();
            Assert.Superset(new[] { "FejdStartup.SetupGui", "Menu.Update", "Menu.UpdateNavigation", "TextInput.IsVisible", "ZInput.GetButtonDown" }.ToHashSet(),
                patchees.ToHashSet());
        }
    }
}
