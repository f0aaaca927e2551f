/*
 * Holds the add-in's user settings as static properties backed by values under the current user's
 * registry key. LoadSettings has to run first, because it creates the key. It then walks every
 * public static property by reflection. Where a value is stored, it pushes that value through the
 * property's setter; where none is, it writes the current field value as the default. Each setter
 * updates its field and saves only when the new value differs, going through SetRegistryValue,
 * which logs every write.
 */
using OutlookCALRIVAN.Common;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace OutlookMAB
{
    public static class Settings
    {
        /// <summary>
        /// Relative to HKEY_CURRENT_USER. The property is private, so the reflection loop in
        /// LoadSettings skips it.
        /// </summary>
        private static string RegistryPath { get; } = @"Software\Elraren\OutlookMAB"; 
        /// <summary>
        /// The field initializers act as defaults: on a first run, LoadSettings writes them to the
        /// registry for every property that has no stored value.
        /// </summary>
        private static bool _keyboardShortcutsCTRLPIPE = true;
        /// <summary>
        /// Every setter below follows this pattern. Assigning the current value again writes and
        /// logs nothing. The registry value name is the property name, which is how LoadSettings
        /// matches values by reflection.
        /// </summary>
        public static bool KeyboardShortcutsCTRLPIPE { get { return _keyboardShortcutsCTRLPIPE; } set { if (_keyboardShortcutsCTRLPIPE != value) { _keyboardShortcutsCTRLPIPE = value; SetRegistryValue("KeyboardShortcutsCTRLPIPE", value); } } }
        /// <summary>
        /// A bool reaches the registry as the string "True" or "False", which is why LoadSettings
        /// has a bool.TryParse step.
        /// </summary>
        private static bool _autoMoveReadMail = false;
        public static bool AutoMoveReadMail
        {
            get
            {
                return _autoMoveReadMail;
            }
            set
            {
                if (_autoMoveReadMail != value)
                {
                    _autoMoveReadMail = value;
                    SetRegistryValue("AutoMoveReadMail", value);
                }
            }
        }
        private static string _autoMoveReadMailFolder = "";
        public static string AutoMoveReadMailFolder
        {
            get
            {
                return _autoMoveReadMailFolder;
            }
            set
            {
                if (_autoMoveReadMailFolder != value)
                {
                    _autoMoveReadMailFolder = value;
                    SetRegistryValue("AutoMoveReadMailFolder", value);
                }
            }
        }
        /// <summary>
        /// An int is stored as a DWORD, so on load GetValue returns an int and the default branch
        /// in LoadSettings can assign it directly.
        /// </summary>
        private static int _autoSaveOutgoingMailOptions = 0;
        public static int AutoSaveOutgoingMailOptions
        {
            get
            {
                return _autoSaveOutgoingMailOptions;
            }
            set
            {
                if (_autoSaveOutgoingMailOptions != value)
                {
                    _autoSaveOutgoingMailOptions = value;
                    SetRegistryValue("AutoSaveOutgoingMailOptions", value);
                }
            }
        }
        private static int _autoSaveOutgoingMailOptionsPrevious = 0;
        public static int AutoSaveOutgoingMailOptionsPrevious
        {
            get
            {
                return _autoSaveOutgoingMailOptionsPrevious;
            }
            set
            {
                if (_autoSaveOutgoingMailOptionsPrevious != value)
                {
                    _autoSaveOutgoingMailOptionsPrevious = value;
                    SetRegistryValue("AutoSaveOutgoingMailOptionsPrevious", value);
                }
            }
        }
        private static bool _autoMoveReadMailMarkAsRead = false;
        public static bool AutoMoveReadMailMarkAsRead
        {
            get
            {
                return _autoMoveReadMailMarkAsRead;
            }
            set
            {
                if (_autoMoveReadMailMarkAsRead != value)
                {
                    _autoMoveReadMailMarkAsRead = value;
                    SetRegistryValue("AutoMoveReadMailMarkAsRead", value);
                }
            }
        }
        private static bool _autoMoveIncomingMailEnabled = false;
        public static bool AutoMoveIncomingMailEnabled
        {
            get
            {
                return _autoMoveIncomingMailEnabled;
            }
            set
            {
                if (_autoMoveIncomingMailEnabled != value)
                {
                    _autoMoveIncomingMailEnabled = value;
                    SetRegistryValue("AutoMoveIncomingMailEnabled", value);
                }
            }
        }
        private static string _autoMoveIncomingMailSource = "";
        public static string AutoMoveIncomingMailSource
        {
            get
            {
                return _autoMoveIncomingMailSource;
            }
            set
            {
                if (_autoMoveIncomingMailSource != value)
                {
                    _autoMoveIncomingMailSource = value;
                    SetRegistryValue("AutoMoveIncomingMailSource", value);
                }
            }
        }
        private static string _autoMoveIncomingMailTarget = "";
        public static string AutoMoveIncomingMailTarget
        {
            get
            {
                return _autoMoveIncomingMailTarget;
            }
            set
            {
                if (_autoMoveIncomingMailTarget != value)
                {
                    _autoMoveIncomingMailTarget = value;
                    SetRegistryValue("AutoMoveIncomingMailTarget", value);
                }
            }
        }
        private static bool _autoMoveIncomingMailMarkAsRead = false;
        public static bool AutoMoveIncomingMailMarkAsRead
        {
            get
            {
                return _autoMoveIncomingMailMarkAsRead;
            }
            set
            {
                if (_autoMoveIncomingMailMarkAsRead != value)
                {
                    _autoMoveIncomingMailMarkAsRead = value;
                    SetRegistryValue("AutoMoveIncomingMailMarkAsRead", value);
                }
            }
        }
        /// <summary>
        /// Defaults to one minute. The registry stores a TimeSpan as its string form, e.g.
        /// "00:01:00", which LoadSettings parses back with TimeSpan.TryParse.
        /// </summary>
        private static TimeSpan _autoMoveIncomingMailDelay = new TimeSpan(0, 1, 0);
        public static TimeSpan AutoMoveIncomingMailDelay
        {
            get
            {
                return _autoMoveIncomingMailDelay;
            }
            set
            {
                if (_autoMoveIncomingMailDelay != value)
                {
                    _autoMoveIncomingMailDelay = value;
                    SetRegistryValue("AutoMoveIncomingMailDelay", value);
                }
            }
        }
        private static bool _debug = false;
        public static bool Debug { get { return _debug; } set { if (_debug != value) { _debug = value; SetRegistryValue("Debug", value); } } }

        /// <summary>
        /// OpenSubKey returns null when the key does not exist yet, so a setter called before
        /// LoadSettings ends in the catch below. In that case the field has already taken the new
        /// value, and the error is shown in a message box and logged.
        /// </summary>
        private static void SetRegistryValue(string name, object value)
        {
            try
            {
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryPath, true).SetValue(name, value);
                Log.AddLogEntry("Settings.SetRegistryValue\t" + name + " set to: " + value.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Klarte ikke lagre innstillingene:" + Environment.NewLine + ex.ToString());
                Log.AddLogEntry("Settings.SetRegistryValue\t" + ex.ToString());
            }
        }

        public static void LoadSettings()
        {
            try
            {
                Log.AddLogEntry("Settings.LoadSettings\tLoading default settings");
                // CreateSubKey opens an existing key or makes a new one, so these two steps work
                // both on a first run and afterwards.
                var regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
                regKey = regKey.CreateSubKey("Elraren");
                regKey = regKey.CreateSubKey("OutlookMAB");

                // GetProperties returns only public properties here, that is, the static settings,
                // and each is looked up as a registry value of the same name.
                var properties = typeof(OutlookMAB.Settings).GetProperties();
                foreach (PropertyInfo info in properties)
                {
                    // This placeholder only serves as the ignored target of GetValue on static
                    // properties.
                    object defaultValue = new object();
                    // Null means no value of that name is stored yet.
                    object registryValue = regKey.GetValue(info.Name);
                    if (registryValue != null)
                    {
                        // Strings and ints have their own type codes and fall to the default case,
                        // while TimeSpan has none and reports TypeCode.Object.
                        switch (Type.GetTypeCode(info.PropertyType))
                        {
                            case TypeCode.Object:
                                if (info.PropertyType == typeof(TimeSpan))
                                {
                                    TimeSpan t;
                                    // A string that fails to parse is logged, and the property
                                    // keeps its field initializer.
                                    if (TimeSpan.TryParse(registryValue.ToString(), out t))
                                        info.SetValue(info, t);
                                    else
                                        Log.AddLogEntry("Settings.LoadSettings\tFailed to parse Timespan: " + registryValue.ToString());
                                    break;
                                }
                                else
                                {
                                    // Any other object-typed property gets the raw registry
                                    // object, which must already match the property type;
                                    // otherwise SetValue throws and the outer catch ends the loop.
                                    info.SetValue(info, registryValue);
                                }                                
                                break;
                            case TypeCode.Boolean:
                                // A stored string other than "True" or "False" (case-insensitive)
                                // leaves b false, so the property becomes false instead of keeping
                                // its default.
                                bool b = false;
                                bool.TryParse(registryValue.ToString(), out b);
                                // Assigning through the setter writes the value back and logs it
                                // only if it differs from the current field.
                                info.SetValue(info, b);
                                break;
                            default:
                                info.SetValue(info, registryValue);
                                break;
                        }
                    }
                    else
                    {
                        // Load default-value
                        defaultValue = info.GetValue(defaultValue);
                        // Writes the current field value (the initializer on a first run) straight
                        // to the key, bypassing SetRegistryValue, so only the log line below
                        // records it.
                        regKey.SetValue(info.Name, info.GetValue(defaultValue));
                        Log.AddLogEntry("Settings.LoadSettings\t" + info.Name + " set to default value: " + defaultValue.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so properties after the failing one keep their
                // field values. Unlike SetRegistryValue, nothing is shown to the user.
                Log.AddLogEntry("Settings.LoadSettings\t" + ex.ToString());
            }
        }
    }
}
