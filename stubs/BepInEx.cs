// Remplaçant de BepInEx, le chargeur de plugins de Valheim, qu'on ne peut avoir ici : ses réglages (un fichier .cfg par
// plugin, lu à Bind et écrit à Save), son chargement des plugins sur un GameObject gestionnaire, et sa lecture des touches.
// Seuls les membres que le projet appelle y sont, avec ce qu'ajoute l'hôte (noms français).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// The version argument is dropped in this stub; BepInEx parses it and keeps it as a
        /// Version property on the attribute.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version) { this.GUID = GUID; this.Name = Name; }
        public string GUID { get; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency = 1, SoftDependency = 2 }
        /// <summary>
        /// Both arguments are dropped, so in this stub a dependency neither orders plugin loading
        /// nor stops a plugin whose hard dependency is missing, as the BepInEx chainloader does.
        /// </summary>
        public BepInDependency(string DependencyGUID, DependencyFlags Flags = DependencyFlags.HardDependency) { }
    }

    public static class Paths
    {
        public static string ConfigPath { get; set; } = "";
    }

    public class PluginInfo
    {
        public BepInPlugin Metadata { get; internal set; } = null!;
        public BaseUnityPlugin Instance { get; internal set; } = null!;
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        // Le fichier de réglages du plugin : <GUID>.cfg dans le dossier des réglages.
        protected BaseUnityPlugin()
            => Config = new ConfigFile(Path.Combine(Paths.ConfigPath, GetType().GetCustomAttribute<BepInPlugin>()!.GUID + ".cfg"));

        public ConfigFile Config { get; }
    }

    public static class UnityInput
    {
        public static LecteurTouches Current { get; } = new LecteurTouches();
    }

    /// <summary>Les touches lues dans l'état du moteur.</summary>
    public sealed class LecteurTouches
    {
        public bool GetKey(KeyCode key) => Input.GetKey(key);
        public bool GetKeyDown(KeyCode key) => Input.GetKeyDown(key);
        public bool GetKeyUp(KeyCode key) => Input.GetKeyUp(key);
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        public static Dictionary<string, PluginInfo> PluginInfos { get; } = new Dictionary<string, PluginInfo>();
        public static GameObject? ManagerObject { get; private set; }

        /// <summary>L'hôte : charge un plugin comme BepInEx, sur l'unique GameObject gestionnaire (Awake tout de suite).</summary>
        public static BaseUnityPlugin Charger(Type type)
        {
            ManagerObject ??= new GameObject("BepInEx_Manager");
            var info = new PluginInfo { Metadata = type.GetCustomAttribute<BepInPlugin>()! };
            PluginInfos[info.Metadata.GUID] = info;
            return info.Instance = (BaseUnityPlugin)ManagerObject.AddComponent(type);
        }

        /// <summary>L'hôte : aucun plugin chargé.</summary>
        public static void Vider()
        {
            PluginInfos.Clear();
            ManagerObject = null;
        }
    }
}

namespace BepInEx.Configuration
{
    public sealed record ConfigDefinition(string Section, string Key);

    public class ConfigDescription
    {
        public ConfigDescription(string description, object? acceptableValues = null, params object[] tags)
        {
            Description = description;
            Tags = tags;
        }

        public string Description { get; }
        public object[] Tags { get; }
    }

    public abstract class ConfigEntryBase
    {
        protected ConfigEntryBase(ConfigFile file, ConfigDefinition definition, Type type, object defaultValue, ConfigDescription? description)
        {
            ConfigFile = file; Definition = definition; SettingType = type; DefaultValue = defaultValue; Description = description;
        }

        public ConfigFile ConfigFile { get; }
        public ConfigDefinition Definition { get; }
        public Type SettingType { get; }
        public object DefaultValue { get; }
        public ConfigDescription? Description { get; }
        public abstract object BoxedValue { get; set; }
    }

    public sealed class ConfigEntry<T> : ConfigEntryBase
    {
        private T valeur;

        internal ConfigEntry(ConfigFile file, ConfigDefinition definition, T defaultValue, ConfigDescription? description)
            : base(file, definition, typeof(T), defaultValue!, description) => valeur = defaultValue;

        public event EventHandler? SettingChanged;

        public T Value
        {
            get => valeur;
            set
            {
                // Unlike BepInEx, the new value is not clamped by the description's acceptable
                // values, and a change does not save the file; BepInEx saves on each change while
                // SaveOnConfigSet is true, which is its default.
                if (Equals(valeur, value)) return;
                valeur = value;
                SettingChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override object BoxedValue { get => valeur!; set => Value = (T)value; }
    }

    public class ConfigFile
    {
        private readonly Dictionary<ConfigDefinition, ConfigEntryBase> entrees = new Dictionary<ConfigDefinition, ConfigEntryBase>();
        private readonly Dictionary<ConfigDefinition, string> lues = new Dictionary<ConfigDefinition, string>();

        // Les valeurs du fichier, s'il existe, attendent le Bind de leur réglage.
        public ConfigFile(string configPath)
        {
            ConfigFilePath = configPath;
            if (!File.Exists(configPath)) return;
            var section = "";
            foreach (var ligne in File.ReadAllLines(configPath).Select(l => l.Trim()))
            {
                if (ligne.StartsWith("[") && ligne.EndsWith("]")) section = ligne.Substring(1, ligne.Length - 2);
                else if (!ligne.StartsWith("#") && ligne.IndexOf('=') is var i && i > 0)
                    lues[new ConfigDefinition(section, ligne.Substring(0, i).Trim())] = ligne.Substring(i + 1).Trim();
            }
        }

        public string ConfigFilePath { get; }
        public ICollection<ConfigDefinition> Keys => entrees.Keys;
        public ConfigEntryBase this[ConfigDefinition key] => entrees[key];

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
            => Bind(section, key, defaultValue, new ConfigDescription(description));

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription? configDescription = null)
        {
            var definition = new ConfigDefinition(section, key);
            // This stub binds any type; BepInEx throws an ArgumentException when TomlTypeConverter
            // has no converter for T.
            if (entrees.TryGetValue(definition, out var existante)) return (ConfigEntry<T>)existante;
            var entree = new ConfigEntry<T>(this, definition, defaultValue, configDescription);
            if (lues.TryGetValue(definition, out var texte))
            {
                try { entree.BoxedValue = TomlTypeConverter.ConvertToValue(texte, typeof(T)); }
                catch (Exception e) { Debug.LogWarning($"{ConfigFilePath} : {key} illisible ({e.Message}), valeur par défaut gardée"); }
            }
            entrees[definition] = entree;
            Save();
            return entree;
        }

        // Chaque réglage sous sa section, avec sa description et sa valeur par défaut en commentaire.
        public void Save()
        {
            var texte = new StringBuilder();
            // Sections come out in the order their first setting was bound; BepInEx sorts them by
            // name, and it also writes a file header and a setting-type line for each entry.
            foreach (var section in entrees.Values.GroupBy(e => e.Definition.Section))
            {
                texte.AppendLine($"[{section.Key}]").AppendLine();
                foreach (var e in section)
                {
                    if (!string.IsNullOrEmpty(e.Description?.Description)) texte.AppendLine("## " + e.Description.Description.Replace("\n", "\n## "));
                    texte.AppendLine("# Default value: " + TomlTypeConverter.ConvertToString(e.DefaultValue));
                    texte.AppendLine(e.Definition.Key + " = " + TomlTypeConverter.ConvertToString(e.BoxedValue)).AppendLine();
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(ConfigFilePath))!);
            File.WriteAllText(ConfigFilePath, texte.ToString());
        }
    }

    /// <summary>Une valeur de réglage écrite dans le .cfg, et relue.</summary>
    public static class TomlTypeConverter
    {
        public static string ConvertToString(object value) => value switch
        {
            bool b => b ? "true" : "false",
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString() ?? "",
        };

        public static object ConvertToValue(string value, Type type)
            => type == typeof(KeyboardShortcut) ? KeyboardShortcut.Deserialize(value)
                : type.IsEnum ? Enum.Parse(type, value, true)
                : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }

    public readonly struct KeyboardShortcut
    {
        public static readonly KeyboardShortcut Empty = new KeyboardShortcut();
        private readonly KeyCode[] modificateurs;

        public KeyboardShortcut(KeyCode mainKey, params KeyCode[] modifiers)
        {
            MainKey = mainKey;
            modificateurs = modifiers.Where(m => m != mainKey).Distinct().OrderBy(m => m).ToArray();
        }

        public KeyCode MainKey { get; }
        public IEnumerable<KeyCode> Modifiers => modificateurs ?? Array.Empty<KeyCode>();

        // La touche descend à cette frame, ses modificateurs maintenus.
        public bool IsDown() => MainKey != KeyCode.None && Input.GetKeyDown(MainKey) && Modifiers.All(Input.GetKey);

        public override string ToString() => string.Join(" + ", Modifiers.Prepend(MainKey));

        public static KeyboardShortcut Deserialize(string str)
        {
            var touches = str.Split('+', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries)
                .Select(t => Enum.Parse<KeyCode>(t, true)).ToArray();
            return touches.Length == 0 ? Empty : new KeyboardShortcut(touches[0], touches.Skip(1).ToArray());
        }

        public override bool Equals(object? obj) => obj is KeyboardShortcut k && k.MainKey == MainKey && k.Modifiers.SequenceEqual(Modifiers);
        public override int GetHashCode() => (int)MainKey;
    }
}
