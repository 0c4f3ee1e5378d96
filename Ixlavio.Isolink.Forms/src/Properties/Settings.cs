/*
 * Keeps per-user values between sessions through the ApplicationSettingsBase indexer. Each
 * property reads and writes the entry whose key is its own name and casts the stored object back
 * to the declared type. String entries start empty, the int entries start at -1,
 * IxlavioDialogLocation starts at the origin, and ParamsFileList declares no default. All access
 * goes through the one shared Default instance. Changes made there reach the user's settings file
 * only when the inherited Save is called.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;

namespace Ixlavio.Isolink.Forms.Properties
{
    /// <summary>
    /// Benutzereinstellungen des Dialogs: die Werte der letzten Sitzung und die zuletzt benutzten Parameterdateien.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks this instance for thread-safe access and returns that same object,
        /// which is why the cast back to Settings holds. Every caller of Default therefore shares
        /// one set of values.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// UserScopedSetting makes the value writable at run time and stored per user. The key
        /// comes from nameof, so renaming a property renames its key, and a value saved under the
        /// old name is no longer read.
        /// </summary>
        [UserScopedSetting][DefaultSettingValue("")]
        public string AnchorSpacingHorizontalTBText
        {
            // The first read through the indexer loads the stored values from the settings
            // provider. Later reads return the cached object until something is set or reloaded.
            get => (string)this[nameof(AnchorSpacingHorizontalTBText)];
            set => this[nameof(AnchorSpacingHorizontalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string AnchorSpacingVerticalTBText
        {
            get => (string)this[nameof(AnchorSpacingVerticalTBText)];
            set => this[nameof(AnchorSpacingVerticalTBText)] = value;
        }

        /// <summary>
        /// The default -1 lies below every zero-based index. Code that restores this value must
        /// accept -1 as "no choice" or check it before using it as a position.
        /// </summary>
        [UserScopedSetting][DefaultSettingValue("-1")]
        public int AnchorTypeCBXSelectedIndex
        {
            get => (int)this[nameof(AnchorTypeCBXSelectedIndex)];
            set => this[nameof(AnchorTypeCBXSelectedIndex)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string AxialDiagMinTBText
        {
            get => (string)this[nameof(AxialDiagMinTBText)];
            set => this[nameof(AxialDiagMinTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string AxialHorizMinTBText
        {
            get => (string)this[nameof(AxialHorizMinTBText)];
            set => this[nameof(AxialHorizMinTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string BottomEdgeMinDiagonalTBText
        {
            get => (string)this[nameof(BottomEdgeMinDiagonalTBText)];
            set => this[nameof(BottomEdgeMinDiagonalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string BottomEdgeMinHorizontalTBText
        {
            get => (string)this[nameof(BottomEdgeMinHorizontalTBText)];
            set => this[nameof(BottomEdgeMinHorizontalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string CoverLayerBondingTBText
        {
            get => (string)this[nameof(CoverLayerBondingTBText)];
            set => this[nameof(CoverLayerBondingTBText)] = value;
        }

        /// <summary>
        /// Values are kept exactly as the string that was set. Nothing here checks that they parse
        /// as numbers, so a reader that converts them must handle an empty or malformed string.
        /// </summary>
        [UserScopedSetting][DefaultSettingValue("")]
        public string DeadLoadTBText
        {
            get => (string)this[nameof(DeadLoadTBText)];
            set => this[nameof(DeadLoadTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("-1")]
        public int DistributionTypeCBXSelectedIndex
        {
            get => (int)this[nameof(DistributionTypeCBXSelectedIndex)];
            set => this[nameof(DistributionTypeCBXSelectedIndex)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string FacadeCladdingTBText
        {
            get => (string)this[nameof(FacadeCladdingTBText)];
            set => this[nameof(FacadeCladdingTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string FieldsHorizontalTBText
        {
            get => (string)this[nameof(FieldsHorizontalTBText)];
            set => this[nameof(FieldsHorizontalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string FieldsVerticalTBText
        {
            get => (string)this[nameof(FieldsVerticalTBText)];
            set => this[nameof(FieldsVerticalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string FreshConcretePressureTBText
        {
            get => (string)this[nameof(FreshConcretePressureTBText)];
            set => this[nameof(FreshConcretePressureTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string GammaGTBText
        {
            get => (string)this[nameof(GammaGTBText)];
            set => this[nameof(GammaGTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string GammaQTBText
        {
            get => (string)this[nameof(GammaQTBText)];
            set => this[nameof(GammaQTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string GroundPressureTBText
        {
            get => (string)this[nameof(GroundPressureTBText)];
            set => this[nameof(GroundPressureTBText)] = value;
        }

        /// <summary>
        /// The default string "0, 0" is turned into Point (0, 0) by Point's type converter, so
        /// before anything is saved the location is the top-left corner of the screen.
        /// </summary>
        [UserScopedSetting][DefaultSettingValue("0, 0")]
        public Point IxlavioDialogLocation
        {
            get => (Point)this[nameof(IxlavioDialogLocation)];
            set => this[nameof(IxlavioDialogLocation)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string LeftEdgeMinDiagonalTBText
        {
            get => (string)this[nameof(LeftEdgeMinDiagonalTBText)];
            set => this[nameof(LeftEdgeMinDiagonalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string LeftEdgeMinHorizontalTBText
        {
            get => (string)this[nameof(LeftEdgeMinHorizontalTBText)];
            set => this[nameof(LeftEdgeMinHorizontalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string LoadTBText
        {
            get => (string)this[nameof(LoadTBText)];
            set => this[nameof(LoadTBText)] = value;
        }

        /// <summary>
        /// This is an int with default -1, like the …SelectedIndex entries, although its name
        /// follows a different pattern.
        /// </summary>
        [UserScopedSetting][DefaultSettingValue("-1")]
        public int MindestAbstaendeCHKstatus
        {
            get => (int)this[nameof(MindestAbstaendeCHKstatus)];
            set => this[nameof(MindestAbstaendeCHKstatus)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("-1")]
        public int NotPredrilledCBXSelectedIndex
        {
            get => (int)this[nameof(NotPredrilledCBXSelectedIndex)];
            set => this[nameof(NotPredrilledCBXSelectedIndex)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("-1")]
        public int OverhangCBXSelectedIndex
        {
            get => (int)this[nameof(OverhangCBXSelectedIndex)];
            set => this[nameof(OverhangCBXSelectedIndex)] = value;
        }

        /// <summary>
        /// This is the only entry without a DefaultSettingValue. Until a list has been stored there
        /// is no default to fall back on, so callers should expect null before adding to it.
        /// </summary>
        [UserScopedSetting]
        public List<string> ParamsFileList
        {
            // The getter returns the stored list object itself. Changing that list changes the
            // setting in memory, but it is written out only on Save.
            get => (List<string>)this[nameof(ParamsFileList)];
            set => this[nameof(ParamsFileList)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("-1")]
        public int PrintoutCBXSelectedIndex
        {
            get => (int)this[nameof(PrintoutCBXSelectedIndex)];
            set => this[nameof(PrintoutCBXSelectedIndex)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("-1")]
        public int RegulationTypeCBXSelectedIndex
        {
            get => (int)this[nameof(RegulationTypeCBXSelectedIndex)];
            set => this[nameof(RegulationTypeCBXSelectedIndex)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string RightEdgeMinDiagonalTBText
        {
            get => (string)this[nameof(RightEdgeMinDiagonalTBText)];
            set => this[nameof(RightEdgeMinDiagonalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string RightEdgeMinHorizontalTBText
        {
            get => (string)this[nameof(RightEdgeMinHorizontalTBText)];
            set => this[nameof(RightEdgeMinHorizontalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string SelectedFolderForPrintoutTBText
        {
            get => (string)this[nameof(SelectedFolderForPrintoutTBText)];
            set => this[nameof(SelectedFolderForPrintoutTBText)] = value;
        }

        /// <summary>
        /// Starts as an empty string, not as a GUID, so code reading it must handle the empty case.
        /// </summary>
        [UserScopedSetting][DefaultSettingValue("")]
        public string SettingsGUID
        {
            get => (string)this[nameof(SettingsGUID)];
            set => this[nameof(SettingsGUID)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string StrucLayerBondingTBText
        {
            get => (string)this[nameof(StrucLayerBondingTBText)];
            set => this[nameof(StrucLayerBondingTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("-1")]
        public int SupportTypeCBXSelectedIndex
        {
            get => (int)this[nameof(SupportTypeCBXSelectedIndex)];
            set => this[nameof(SupportTypeCBXSelectedIndex)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("-1")]
        public int SuppressWarningsCBXSelectedIndex
        {
            get => (int)this[nameof(SuppressWarningsCBXSelectedIndex)];
            set => this[nameof(SuppressWarningsCBXSelectedIndex)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string TempDifferenceTBText
        {
            get => (string)this[nameof(TempDifferenceTBText)];
            set => this[nameof(TempDifferenceTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string TempLinearTBText
        {
            get => (string)this[nameof(TempLinearTBText)];
            set => this[nameof(TempLinearTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string TopEdgeMinDiagonalTBText
        {
            get => (string)this[nameof(TopEdgeMinDiagonalTBText)];
            set => this[nameof(TopEdgeMinDiagonalTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string TopEdgeMinHorizontalTBText
        {
            get => (string)this[nameof(TopEdgeMinHorizontalTBText)];
            set => this[nameof(TopEdgeMinHorizontalTBText)] = value;
        }

        /// <summary>
        /// The wind entries follow the same pattern as the other …TBText entries: empty by default
        /// and kept as text until a reader converts them.
        /// </summary>
        [UserScopedSetting][DefaultSettingValue("")]
        public string WindPressureTBText
        {
            get => (string)this[nameof(WindPressureTBText)];
            set => this[nameof(WindPressureTBText)] = value;
        }

        [UserScopedSetting][DefaultSettingValue("")]
        public string WindSuctionTBText
        {
            get => (string)this[nameof(WindSuctionTBText)];
            set => this[nameof(WindSuctionTBText)] = value;
        }
    }
}
