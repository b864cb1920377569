// The settings class that Properties/Settings.settings would generate: the program's 51 saved settings.
namespace PyroConnect.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// A single instance wrapped by Synchronized so access to its values is serialized across
        /// threads; Default hands back this same object on every call.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Values set through this instance live only in memory until Save is called on it, and
        /// that Save raises the SettingsSaving handler registered in the constructor.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Subscribes once per instance, so the handler runs at the start of every Save, before any
        /// value is written.
        /// </summary>
        public Settings()
        {
            // Mono saves a setting that is still at its default as an empty value (read back as ""
            // or Color.Empty); giving each user setting its own value before a save writes it out.
            SettingsSaving += (sender, e) =>
            {
                // Properties lists the metadata of every setting declared in this class,
                // user-scoped and application-scoped alike.
                foreach (global::System.Configuration.SettingsProperty p in Properties)
                {
                    // Only user-scoped settings pass this test; the eight application-scoped ones
                    // (DefaultLogFile, LegendValue, LogSaveLimitFlag and the five Onyx values)
                    // have no setter in this class and are skipped.
                    if (p.Attributes[typeof(global::System.Configuration.UserScopedSettingAttribute)] != null)
                    {
                        // The read returns the stored value, or the default when nothing was
                        // stored, and assigning it back sets it explicitly; an untouched
                        // CycleCount, for example, is read as 1 and written back as 1.
                        this[p.Name] = this[p.Name];
                    }
                }
            };
        }

        /// <summary>
        /// User-scoped, so the value belongs to the current user and has a setter; the string
        /// "True" is converted to bool whenever no saved value exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool connectScanRadio
        {
            get
            {
                // The key must match the setting name exactly: an unknown name throws
                // SettingsPropertyNotFoundException, and a stored value of another type makes this
                // cast throw InvalidCastException.
                return ((bool)(this["connectScanRadio"]));
            }
            set
            {
                // Assigning changes only the in-memory value; nothing is persisted until Save is
                // called on this instance.
                this["connectScanRadio"] = value;
            }
        }

        /// <summary>
        /// The default "1" is parsed to the int 1 on the first read when no saved value exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CycleCount
        {
            get
            {
                return ((int)(this["CycleCount"]));
            }
            set
            {
                this["CycleCount"] = value;
            }
        }

        /// <summary>
        /// Starts true; kept under its own key, independent of savedChartDataTableVisible further
        /// down.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DataTableVisible
        {
            get
            {
                return ((bool)(this["DataTableVisible"]));
            }
            set
            {
                this["DataTableVisible"] = value;
            }
        }

        /// <summary>
        /// Application-scoped and read-only: with no setter, the default "Log.txt" can only change
        /// through the application configuration, never through Save.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Log.txt")]
        public string DefaultLogFile
        {
            get
            {
                return ((string)(this["DefaultLogFile"]));
            }
        }

        /// <summary>
        /// DTShowTime through DTShowEHOLD are eight independent user flags; Time, Temperature and
        /// Ambient default to true, the other five to false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DTShowTime
        {
            get
            {
                return ((bool)(this["DTShowTime"]));
            }
            set
            {
                this["DTShowTime"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DTShowTemperature
        {
            get
            {
                return ((bool)(this["DTShowTemperature"]));
            }
            set
            {
                this["DTShowTemperature"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DTShowAmbient
        {
            get
            {
                return ((bool)(this["DTShowAmbient"]));
            }
            set
            {
                this["DTShowAmbient"] = value;
            }
        }

        /// <summary>
        /// Each DTShow flag is a separate key, so adding one means adding a property here with its
        /// own name string in both the getter and the setter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DTShowCurrent
        {
            get
            {
                return ((bool)(this["DTShowCurrent"]));
            }
            set
            {
                this["DTShowCurrent"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DTShowAlarm
        {
            get
            {
                return ((bool)(this["DTShowAlarm"]));
            }
            set
            {
                this["DTShowAlarm"] = value;
            }
        }

        /// <summary>
        /// This user-scoped display flag can be changed and saved, while its log counterpart
        /// LogSaveLimitFlag is application-scoped and read-only.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DTShowLimitFlag
        {
            get
            {
                return ((bool)(this["DTShowLimitFlag"]));
            }
            set
            {
                this["DTShowLimitFlag"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DTShowUserComment
        {
            get
            {
                return ((bool)(this["DTShowUserComment"]));
            }
            set
            {
                this["DTShowUserComment"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DTShowEHOLD
        {
            get
            {
                return ((bool)(this["DTShowEHOLD"]));
            }
            set
            {
                this["DTShowEHOLD"] = value;
            }
        }

        /// <summary>
        /// Defaults to false, so a fresh user profile starts with this flag off until it is set and
        /// saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableLog
        {
            get
            {
                return ((bool)(this["EnableLog"]));
            }
            set
            {
                this["EnableLog"] = value;
            }
        }

        /// <summary>
        /// The default is the empty string, so readers see "" rather than null until a path is
        /// saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FileSavePath
        {
            get
            {
                return ((string)(this["FileSavePath"]));
            }
            set
            {
                this["FileSavePath"] = value;
            }
        }

        /// <summary>
        /// Read-only application setting, true by default; like the other application-scoped values
        /// it has no setter.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LegendValue
        {
            get
            {
                return ((bool)(this["LegendValue"]));
            }
        }

        /// <summary>
        /// Declared long, so the default "36000" is parsed as Int64 and this cast to long succeeds;
        /// unboxing the same value as int would throw InvalidCastException.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("36000")]
        public long LogBufferSize
        {
            get
            {
                return ((long)(this["LogBufferSize"]));
            }
            set
            {
                this["LogBufferSize"] = value;
            }
        }

        /// <summary>
        /// A plain user flag, false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LogContinuous
        {
            get
            {
                return ((bool)(this["LogContinuous"]));
            }
            set
            {
                this["LogContinuous"] = value;
            }
        }

        /// <summary>
        /// Of the five user-scoped LogSave flags, Temperature and Ambient default to true and
        /// Current, Alarms and EHOLD to false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogSaveTemperature
        {
            get
            {
                return ((bool)(this["LogSaveTemperature"]));
            }
            set
            {
                this["LogSaveTemperature"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LogSaveCurrent
        {
            get
            {
                return ((bool)(this["LogSaveCurrent"]));
            }
            set
            {
                this["LogSaveCurrent"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogSaveAmbient
        {
            get
            {
                return ((bool)(this["LogSaveAmbient"]));
            }
            set
            {
                this["LogSaveAmbient"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LogSaveAlarms
        {
            get
            {
                return ((bool)(this["LogSaveAlarms"]));
            }
            set
            {
                this["LogSaveAlarms"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LogSaveEHOLD
        {
            get
            {
                return ((bool)(this["LogSaveEHOLD"]));
            }
            set
            {
                this["LogSaveEHOLD"] = value;
            }
        }

        /// <summary>
        /// The only LogSave flag that is application-scoped: without a setter it always reads its
        /// configured value, false by default, and the saving handler skips it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LogSaveLimitFlag
        {
            get
            {
                return ((bool)(this["LogSaveLimitFlag"]));
            }
        }

        /// <summary>
        /// User-scoped int with default 1, parsed from the attribute string on first read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int LogTimeOrSamples
        {
            get
            {
                return ((int)(this["LogTimeOrSamples"]));
            }
            set
            {
                this["LogTimeOrSamples"] = value;
            }
        }

        /// <summary>
        /// User-scoped flag defaulting to true, stored and saved like the other bool settings.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool OR4000E_EFormat
        {
            get
            {
                return ((bool)(this["OR4000E_EFormat"]));
            }
            set
            {
                this["OR4000E_EFormat"] = value;
            }
        }

        /// <summary>
        /// Typed as string so the default "090" keeps its leading zero; parsed as an int it would
        /// read back as 90.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("090")]
        public string OnyxM_PN_Prefix
        {
            get
            {
                return ((string)(this["OnyxM_PN_Prefix"]));
            }
        }

        /// <summary>
        /// The four Onyx bounds are read-only application settings; their defaults are 10 and 19
        /// for the M pair and 20 and 29 for the L pair, and none of them can be changed through
        /// Save.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int OnyxM_WLStart
        {
            get
            {
                return ((int)(this["OnyxM_WLStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("19")]
        public int OnyxM_WLEnd
        {
            // Read through the same indexer as the start value; the getter does no check that it
            // lies above OnyxM_WLStart.
            get
            {
                return ((int)(this["OnyxM_WLEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int OnyxL_WLStart
        {
            get
            {
                return ((int)(this["OnyxL_WLStart"]));
            }
        }

        /// <summary>
        /// Like the other Onyx values, parsed from its attribute string to int on first read.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("29")]
        public int OnyxL_WLEnd
        {
            get
            {
                return ((int)(this["OnyxL_WLEnd"]));
            }
        }

        /// <summary>
        /// Both SelectedTab settings start at 0 and hold a plain int with no range check here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectedTabChartSettingsLive
        {
            get
            {
                return ((int)(this["SelectedTabChartSettingsLive"]));
            }
            set
            {
                this["SelectedTabChartSettingsLive"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectedTabInstrumentSettings
        {
            get
            {
                return ((int)(this["SelectedTabInstrumentSettings"]));
            }
            set
            {
                this["SelectedTabInstrumentSettings"] = value;
            }
        }

        /// <summary>
        /// The default is a color name; the settings system converts "SteelBlue" to a
        /// System.Drawing.Color with its type converter, and this getter unboxes it with a Color
        /// cast.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color Series1Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Series1Color"]));
            }
            set
            {
                this["Series1Color"] = value;
            }
        }

        /// <summary>
        /// Same conversion as Series1Color, from the name "OrangeRed".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OrangeRed")]
        public global::System.Drawing.Color Series2Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Series2Color"]));
            }
            set
            {
                this["Series2Color"] = value;
            }
        }

        /// <summary>
        /// Default "ForestGreen", converted to a Color on first read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ForestGreen")]
        public global::System.Drawing.Color Series3Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Series3Color"]));
            }
            set
            {
                this["Series3Color"] = value;
            }
        }

        /// <summary>
        /// Default "MediumPurple", converted to a Color on first read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MediumPurple")]
        public global::System.Drawing.Color Series4Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Series4Color"]));
            }
            set
            {
                this["Series4Color"] = value;
            }
        }

        /// <summary>
        /// A fifth color exists, while there are only four user labels below.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SaddleBrown")]
        public global::System.Drawing.Color Series5Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Series5Color"]));
            }
            set
            {
                this["Series5Color"] = value;
            }
        }

        /// <summary>
        /// Defaults run "C1" to "C4" for the four label settings; each is a plain string with no
        /// length or content check.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C1")]
        public string Series1UserLabel
        {
            get
            {
                return ((string)(this["Series1UserLabel"]));
            }
            set
            {
                this["Series1UserLabel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C2")]
        public string Series2UserLabel
        {
            get
            {
                return ((string)(this["Series2UserLabel"]));
            }
            set
            {
                this["Series2UserLabel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C3")]
        public string Series3UserLabel
        {
            get
            {
                return ((string)(this["Series3UserLabel"]));
            }
            set
            {
                this["Series3UserLabel"] = value;
            }
        }

        /// <summary>
        /// The last of the four labels; no label setting exists for a fifth series.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C4")]
        public string Series4UserLabel
        {
            get
            {
                return ((string)(this["Series4UserLabel"]));
            }
            set
            {
                this["Series4UserLabel"] = value;
            }
        }

        /// <summary>
        /// User flag, true by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool XAxisCrosshair
        {
            get
            {
                return ((bool)(this["XAxisCrosshair"]));
            }
            set
            {
                this["XAxisCrosshair"] = value;
            }
        }

        /// <summary>
        /// User flag, true by default, stored independently of XAxisCrosshair.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool XAxisFormat
        {
            get
            {
                return ((bool)(this["XAxisFormat"]));
            }
            set
            {
                this["XAxisFormat"] = value;
            }
        }

        /// <summary>
        /// Starts at 2, unlike the other index settings here, which start at 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int XAxisWindowIndex
        {
            get
            {
                return ((int)(this["XAxisWindowIndex"]));
            }
            set
            {
                this["XAxisWindowIndex"] = value;
            }
        }

        /// <summary>
        /// Int default 0, saved per user like the other index settings.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Y2AxisIndex
        {
            get
            {
                return ((int)(this["Y2AxisIndex"]));
            }
            set
            {
                this["Y2AxisIndex"] = value;
            }
        }

        /// <summary>
        /// Both split locations default to 0 and are stored as separate keys for the live and the
        /// saved chart.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int liveChartSplitLocation
        {
            get
            {
                return ((int)(this["liveChartSplitLocation"]));
            }
            set
            {
                this["liveChartSplitLocation"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int savedChartSplitLocation
        {
            get
            {
                return ((int)(this["savedChartSplitLocation"]));
            }
            set
            {
                this["savedChartSplitLocation"] = value;
            }
        }

        /// <summary>
        /// Independent of DataTableVisible; true by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool savedChartDataTableVisible
        {
            get
            {
                return ((bool)(this["savedChartDataTableVisible"]));
            }
            set
            {
                this["savedChartDataTableVisible"] = value;
            }
        }

        /// <summary>
        /// False by default, so markers start hidden until this is set and saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool savedChartMarkerVisible
        {
            get
            {
                return ((bool)(this["savedChartMarkerVisible"]));
            }
            set
            {
                this["savedChartMarkerVisible"] = value;
            }
        }

        /// <summary>
        /// Int with default 4, parsed from the attribute string; no range is enforced by this
        /// property.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int savedChartMarkerSize
        {
            get
            {
                return ((int)(this["savedChartMarkerSize"]));
            }
            set
            {
                this["savedChartMarkerSize"] = value;
            }
        }

        /// <summary>
        /// False by default; like every user setting, a change here lasts only after Save.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool savedChartRangeSelect
        {
            get
            {
                return ((bool)(this["savedChartRangeSelect"]));
            }
            set
            {
                this["savedChartRangeSelect"] = value;
            }
        }
    }
}
