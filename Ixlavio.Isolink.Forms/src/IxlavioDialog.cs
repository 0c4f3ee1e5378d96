/*
 * Collects calculation inputs in a modal WinForms dialog with three tab pages, remembers them in
 * the application settings between sessions, and saves or loads them as JSON parameter files.
 * Values move between the controls and the DtoGui snapshot in GuiData: LoadFromGuiData pushes it
 * into the controls, and new DtoGui(this) pulls it back out. Handlers on the regulation,
 * anchor-type and distribution combos keep item lists, enabled and visible states and bonding
 * minimums consistent, so the order in which values are assigned matters. Field values are stored
 * on closing only for OK, Retry or Yes, and the recent-file list stays index-aligned with the file
 * combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Ixlavio.Isolink.Forms
{
    /// <summary>
    /// Many control fields below are public rather than private, so any class holding the form can
    /// read or change the inputs directly, without going through GuiData.
    /// </summary>
    public class IxlavioDialog : Form
    {
        /// <summary>
        /// When true, OnLoadIxlavioDialog applies the calculation defaults and then the values
        /// remembered from the last session.
        /// </summary>
        public bool LoadDefault;
        /// <summary>
        /// Public and set once in the constructor. The title shows the value it had at that moment,
        /// so assigning it later does not change the title.
        /// </summary>
        public Version VersionBemessung;

        // Private fields
        private readonly int tbWidth = 110;
        /// <summary>
        /// Row control height. The bottom button panel uses this plus 4 (25 px), and the spacing
        /// check box uses 2.1 times it, which the int cast turns into 44 px.
        /// </summary>
        private readonly int controlHeight = 21;
        /// <summary>
        /// Width of unit labels and of the bottom buttons. Combo boxes are sized as tbWidth plus a
        /// multiple of it. Example: 110 + 90 * 2 gives 290 px for NotPredrilledCBX and OverhangCBX.
        /// </summary>
        private readonly int unitLblWidth = 90;
        /// <summary>
        /// X position of the row labels on every tab page.
        /// </summary>
        private readonly int xCoorFirstColumn = 10;
        /// <summary>
        /// X position of the input controls. Unit labels and the printout combo are offset from it
        /// by tbWidth.
        /// </summary>
        private readonly int xCoorSecondColumn = 150;
        /// <summary>
        /// X position of the diagonal minimum-spacing column on the third tab page.
        /// </summary>
        private readonly int xCoorThirdColumn = 360;
        /// <summary>
        /// Outer table size. The form's client area adds 10 px to each side, giving 790 by 650.
        /// </summary>
        private readonly int widthTableLayoutPanel = 780;
        private readonly int heightTableLayoutPanel = 640;

        /// <summary>
        /// Controls are laid out on rows at multiples of this value. Example: row 3 is at y = 96.
        /// </summary>
        private readonly int rowHeight = 32;

        // Public control properties
        public sealed override string Text { get => base.Text; set => base.Text = value; }

        /// <summary>
        /// Holds the last snapshot taken from the controls, loaded from a file or made from the
        /// calculation defaults.
        /// </summary>
        internal DtoGui GuiData = new DtoGui();

        /// <summary>
        /// InitializeComponent must run before the title and the anchor item list are changed,
        /// because it creates the controls and leaves the title text that is extended below.
        /// </summary>
        public IxlavioDialog()
        {
            MinimizeBox = false;
            MaximizeBox = false;
            // The version of the assembly that contains TA2.CalcMain. It is shown in the title
            // next to this assembly's version.
            VersionBemessung = Assembly.GetAssembly(typeof(TA2.CalcMain)).GetName().Version;
            // GetExecutingAssembly returns the assembly holding this form, so the title shows this
            // library's version first and the calculation assembly's second.
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            InitializeComponent();
            Text = Text + @" (v" + version + @" + v" + VersionBemessung + ")";
            var resourceManager = new ComponentResourceManager(typeof(IxlavioDialog));
            // At this point RegulationTypeCBX has no selection (index -1), so the third anchor
            // item is always removed here. RegulationTypeCBX_SelectedIndexChanged adds it back
            // when regulation index 1 is chosen. Items are matched by their resource text, so the
            // key here must match the one used in InitializeComponent.
            if (RegulationTypeCBX.SelectedIndex != 1) AnchorTypeCBX.Items.Remove(resourceManager.GetString("AnchorTypeCBX.Items2"));

            // Every TextBox at any depth gets the number filter, including the folder path box.
            foreach (Control c in Controls)
                foreach (var tb in GetAll(c, typeof(TextBox))) tb.KeyPress += DoubleField_KeyPress;
        }

        /// <summary>
        /// The search is recursive over all nested children. It matches the exact type only, so
        /// subclasses of the given type are not returned. Deeper descendants come before direct
        /// children in the result.
        /// </summary>
        public IEnumerable<Control> GetAll(Control control, Type type)
        {
            // The children are listed once, because the list is enumerated twice: once for the
            // recursive calls and once for the Concat.
            var controls = control.Controls.Cast<Control>().ToList();
            // Concat puts the nested matches first and the direct children last. The Where then
            // keeps only controls whose type equals the given type exactly.
            return controls.SelectMany(ctrl => GetAll(ctrl, type)).Concat(controls).Where(c => c.GetType() == type);
        }

        /// <summary>
        /// Only an OK result changes the path box. The box is disabled, so in the UI its text comes
        /// only from this button, a loaded file or remembered settings.
        /// </summary>
        private void buttSelectFolderForPrintout_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = @"Select a folder";
                folderBrowserDialog.ShowNewFolderButton = true;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedFolderForPrintoutTB.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// DialogResult is set before Close, so OnClosingIxlavioDialog sees OK and stores the field
        /// values. The designer code also sets DialogResult.OK on the button itself.
        /// </summary>
        private void ButtOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// A Cancel result makes OnClosingIxlavioDialog skip the field values, while the window
        /// location and the tidied file list are still saved.
        /// </summary>
        private void ButtCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Writes the current control state as JSON to a chosen .sxislnem file, records the path in
        /// the recent list and selects it in the combo.
        /// </summary>
        internal void ButtSaveParams_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "Isolink-Parameters.sxislnem";
            saveFileDialog.Filter = @"Schöck Isolink® Parameters File|*.sxislnem";
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.AddExtension = true;
            saveFileDialog.CheckPathExists = true;
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
            // GuiData is rebuilt from the controls only after the user confirms the save dialog. A
            // cancelled dialog leaves the previous snapshot as it was.
            GuiData = new DtoGui(this);
            var sJson = DtoGui.SerializeAsJson(GuiData);
            // The StreamWriter constructor that takes only a path writes UTF-8, which matches the
            // UTF-8 read in LoadParamsFromFile.
            using (var sw = new StreamWriter(saveFileDialog.FileName))
            {
                sw.Write(sJson);
                sw.Close();
            }
            // The path is added before tidying. The file now exists, so it survives the existence
            // check, and the count change makes the combo rebuild with it included before the
            // index lookup below.
            SafelyAddToParamsFiles(saveFileDialog.FileName);
            TidyUpParamsFiles();
            // Combo items mirror ParamsFileList in the same order, so the list index of the full
            // path is the combo index. IndexOf returns -1 when the path is absent, which clears
            // the selection. Selecting an entry fires ParamsFilePathCBX_SelectedIndexChanged,
            // which reads the file just written.
            paramsFilePathCBX.SelectedIndex = Properties.Settings.Default.ParamsFileList.IndexOf(saveFileDialog.FileName);
        }

        /// <summary>
        /// Loads the file behind the chosen recent entry, or drops the entry when the file has
        /// gone.
        /// </summary>
        private void ParamsFilePathCBX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 arrives when the combo is cleared or reset, so nothing is loaded then.
            if (paramsFilePathCBX.SelectedIndex < 0) return;
            // The combo index is used directly as the index into ParamsFileList. This only works
            // while both keep the same order and count.
            if (!File.Exists(Properties.Settings.Default.ParamsFileList[paramsFilePathCBX.SelectedIndex]))
            {
                // Tidying removes the missing path from the settings and rebuilds the items, so
                // list and combo stay aligned by index.
                TidyUpParamsFiles();
                // Setting -1 re-enters this handler, and the check above makes it return at once.
                paramsFilePathCBX.SelectedIndex = -1;
                return;
            }
            // LoadParamsFromFile replaces GuiData and pushes its values into the controls.
            LoadParamsFromFile(Properties.Settings.Default.ParamsFileList[paramsFilePathCBX.SelectedIndex]);
        }

        /// <summary>
        /// Opens a parameter file, adds it to the recent list and loads it into the controls.
        /// </summary>
        private void ButtLoadParams_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = @"Schöck Isolink® Parameters File|*.sxislnem";
                openFileDialog.AddExtension = true;
                openFileDialog.DefaultExt = ".sxislnem";
                openFileDialog.Multiselect = false;
                // With CheckFileExists set, the dialog accepts only an existing file, so the read
                // below starts from a path that existed when chosen.
                openFileDialog.CheckFileExists = true;
                openFileDialog.CheckPathExists = true;
                if (openFileDialog.ShowDialog() != DialogResult.OK) return;

                // Same add-then-tidy order as in the save handler, so the opened path is both in
                // the list and among the combo items before its index is looked up.
                SafelyAddToParamsFiles(openFileDialog.FileName);
                TidyUpParamsFiles();
                LoadParamsFromFile(openFileDialog.FileName);
                // Selecting the entry fires ParamsFilePathCBX_SelectedIndexChanged, so the file is
                // read a second time.
                paramsFilePathCBX.SelectedIndex = Properties.Settings.Default.ParamsFileList.IndexOf(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// This method adds no exception handling, so a read or parse failure reaches the event
        /// handler that called it.
        /// </summary>
        private void LoadParamsFromFile(string fileName)
        {
            // The file is read as UTF-8.
            var params1 = File.ReadAllText(fileName, System.Text.Encoding.UTF8);
            // GuiData is replaced before the controls are updated, so after this call the snapshot
            // reflects the file, not the earlier controls.
            GuiData = DtoGui.DeserializeMeFromJsonString(params1);
            LoadFromGuiData();
        }

        /// <summary>
        /// Each SelectedIndex assignment that changes a value raises that combo's handler, so the
        /// assignment order decides which handler side effects remain after loading.
        /// </summary>
        private void LoadFromGuiData()
        {
            // Regulation type must be set before anchor type: its handler adds the third anchor
            // item only for regulation index 1, and an index past the item count throws
            // ArgumentOutOfRangeException. So a file with AnchorType 2 only loads together with
            // RegulationType 1.
            RegulationTypeCBX.SelectedIndex = GuiData.RegulationType;
            // Support type is set before anchor type, so when the anchor-type handler clamps the
            // bonding boxes for index 0 it already sees the loaded support type in
            // AreDiagonalAnchorsRequired.
            SuppressWarningsCBX.SelectedIndex = GuiData.SuppressWarnings;
            // The support combo is disabled in the designer code, so loaded data and remembered
            // settings are the ways its selection changes.
            SupportTypeCBX.SelectedIndex = GuiData.SupportType;
            AnchorTypeCBX.SelectedIndex = GuiData.AnchorType;
            // The bonding texts are assigned after the anchor type on purpose. The anchor-type
            // handler clears, fixes or clamps these boxes, and the values from the file must win
            // over that.
            CoverLayerBondingTB.Text = GuiData.CoverLayerBonding.ToString();
            StrucLayerBondingTB.Text = GuiData.StrucLayerBonding.ToString();
            NotPredrilledCBX.SelectedIndex = GuiData.NotPredrilled;
            PrintoutCBX.SelectedIndex = GuiData.Printout;
            SelectedFolderForPrintoutTB.Text = GuiData.SelectedFolderForPrintout;
            DistributionTypeCBX.SelectedIndex = GuiData.DistributionType;
            // CheckState is set explicitly because the box is three-state. Setting Checked from
            // code raises no Click, so the spacing boxes are toggled after it.
            if (GuiData.MinSpacingsManually)
            {
                MinSpacingsManuallyCHK.Checked = true;
                MinSpacingsManuallyCHK.CheckState = CheckState.Checked;
            }
            else
            {
                MinSpacingsManuallyCHK.Checked = false;
                MinSpacingsManuallyCHK.CheckState = CheckState.Unchecked;
            }
            // Uses the state set just above to enable or disable the ten minimum-spacing boxes.
            ToggleSpacingInputFields();
            // Invariant culture writes a '.' decimal separator. That is the only separator the
            // KeyPress filter keeps, because it turns ',' into '.'.
            AnchorSpacingHorizontalTB.Text = GuiData.AnchorSpacingHoriz.ToString(CultureInfo.InvariantCulture);
            AnchorSpacingVerticalTB.Text = GuiData.AnchorSpacingVert.ToString(CultureInfo.InvariantCulture);
            FieldsHorizontalTB.Text = GuiData.FieldsHorizontal.ToString();
            FieldsVerticalTB.Text = GuiData.FieldsVertical.ToString();
            AxialDiagonalMinTB.Text = GuiData.AxialDiagonalMin.ToString(CultureInfo.InvariantCulture);
            AxialHorizontalMinTB.Text = GuiData.AxialHorizontalMin.ToString(CultureInfo.InvariantCulture);
            BottomEdgeMinHorizontalTB.Text = GuiData.BottomEdgeMinHorizontal.ToString(CultureInfo.InvariantCulture);
            TopEdgeMinHorizontalTB.Text = GuiData.TopEdgeMinHorizontal.ToString(CultureInfo.InvariantCulture);
            LeftEdgeMinHorizontalTB.Text = GuiData.LeftEdgeMinHorizontal.ToString(CultureInfo.InvariantCulture);
            RightEdgeMinHorizontalTB.Text = GuiData.RightEdgeMinHorizontal.ToString(CultureInfo.InvariantCulture);
            BottomEdgeMinDiagonalTB.Text = GuiData.BottomEdgeMinDiagonal.ToString(CultureInfo.InvariantCulture);
            TopEdgeMinDiagonalTB.Text = GuiData.TopEdgeMinDiagonal.ToString(CultureInfo.InvariantCulture);
            LeftEdgeMinDiagonalTB.Text = GuiData.LeftEdgeMinDiagonal.ToString(CultureInfo.InvariantCulture);
            RightEdgeMinDiagonalTB.Text = GuiData.RightEdgeMinDiagonal.ToString(CultureInfo.InvariantCulture);
            DeadLoadTB.Text = GuiData.DeadLoad.ToString(CultureInfo.InvariantCulture);
            FacadeCladdingTB.Text = GuiData.FacadeCladding.ToString(CultureInfo.InvariantCulture);
            WindPressureTB.Text = GuiData.WindPressure.ToString(CultureInfo.InvariantCulture);
            WindSuctionTB.Text = GuiData.WindSuction.ToString(CultureInfo.InvariantCulture);
            TempDifferenceTB.Text = GuiData.TempDifference.ToString(CultureInfo.InvariantCulture);
            TempLinearTB.Text = GuiData.TempLinear.ToString(CultureInfo.InvariantCulture);
            GroundPressureTB.Text = GuiData.GroundPressure.ToString(CultureInfo.InvariantCulture);
            FreshConcretePressureTB.Text = GuiData.FreshConcretePressure.ToString(CultureInfo.InvariantCulture);
            LoadTB.Text = GuiData.Load.ToString(CultureInfo.InvariantCulture);
            GammaGTB.Text = GuiData.GammaG.ToString(CultureInfo.InvariantCulture);
            GammaQTB.Text = GuiData.GammaQ.ToString(CultureInfo.InvariantCulture);
            // Overhang comes last. No handler is attached to this combo, so assigning it has no
            // side effects on other controls.
            OverhangCBX.SelectedIndex = GuiData.Overhang;
        }

        /// <summary>
        /// The constructor attaches this to every text box. It runs before the character is
        /// inserted, so Handled drops the key and a changed KeyChar changes what is typed. Example:
        /// with "12.5", a ',' is dropped because a '.' exists; with "12" it is typed as '.', giving
        /// "12.". The minus check only looks for an existing '-', not its position, so "5-" can be
        /// typed.
        /// </summary>
        private void DoubleField_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through, so editing still works. Text that
            // is pasted never goes through KeyPress.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != ',') && (e.KeyChar != '-')) e.Handled = true;

            // only allow one decimal point
            if (e.KeyChar == '.' || e.KeyChar == ',')
                if (((TextBox)sender).Text.IndexOf('.') > -1)
                    e.Handled = true;

            // only allow one minus sign
            if (e.KeyChar == '-')
                if (((TextBox)sender).Text.IndexOf('-') > -1)
                    e.Handled = true;

            // replace "," with "." to make the internal conversion to "double" possible 
            if (e.KeyChar == ',') e.KeyChar = '.';
        }

        /// <summary>
        /// First every control goes back to a baseline: field-count boxes hidden, spacing boxes
        /// visible but disabled. Indices 0 and 1 keep that state. The field-count and spacing boxes
        /// share rows 3 and 4, so only one pair may be visible at a time.
        /// </summary>
        private void DistributionTypeCBX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The baseline comes first, so each branch below starts from the same state whatever
            // the previous index was.
            FieldsHorizontalTB.Enabled = false;
            FieldsVerticalTB.Enabled = false;
            FieldsHorizontalTB.Visible = false;
            FieldsVerticalTB.Visible = false;
            lblFieldsNumber.Visible = false;
            lblUnitFieldsHorizontal.Visible = false;
            lblUnitFieldsVertical.Visible = false;
            AnchorSpacingHorizontalTB.Enabled = false;
            AnchorSpacingVerticalTB.Enabled = false;
            lblAnchorSpacing.Enabled = false;
            lblUnitSpacingHorizontal.Enabled = false;
            lblUnitSpacingVertical.Enabled = false;
            AnchorSpacingHorizontalTB.Visible = true;
            AnchorSpacingVerticalTB.Visible = true;
            lblAnchorSpacing.Visible = true;
            lblUnitSpacingHorizontal.Visible = true;
            lblUnitSpacingVertical.Visible = true;

            // Index 2 enables the spacing boxes. Index 3 hides them and shows the field-count
            // boxes instead.
            if (DistributionTypeCBX.SelectedIndex != 2 && DistributionTypeCBX.SelectedIndex != 3) return;

            // Enable fields
            if (DistributionTypeCBX.SelectedIndex == 2)
            {
                AnchorSpacingHorizontalTB.Enabled = true;
                AnchorSpacingVerticalTB.Enabled = true;
                lblAnchorSpacing.Enabled = true;
                lblUnitSpacingHorizontal.Enabled = true;
                lblUnitSpacingVertical.Enabled = true;
                AnchorSpacingHorizontalTB.Visible = true;
                AnchorSpacingVerticalTB.Visible = true;
                lblAnchorSpacing.Visible = true;
                lblUnitSpacingHorizontal.Visible = true;
                lblUnitSpacingVertical.Visible = true;
            }
            else
            {
                // Index 3: the spacing boxes and their labels are hidden and disabled, the
                // field-count boxes are shown and enabled, and their labels are shown.
                AnchorSpacingHorizontalTB.Enabled = false;
                AnchorSpacingVerticalTB.Enabled = false;
                lblAnchorSpacing.Enabled = false;
                lblUnitSpacingHorizontal.Enabled = false;
                lblUnitSpacingVertical.Enabled = false;
                AnchorSpacingHorizontalTB.Visible = false;
                AnchorSpacingVerticalTB.Visible = false;
                lblAnchorSpacing.Visible = false;
                lblUnitSpacingHorizontal.Visible = false;
                lblUnitSpacingVertical.Visible = false;
                FieldsHorizontalTB.Enabled = true;
                FieldsVerticalTB.Enabled = true;
                FieldsHorizontalTB.Visible = true;
                FieldsVerticalTB.Visible = true;
                lblFieldsNumber.Visible = true;
                lblUnitFieldsHorizontal.Visible = true;
                lblUnitFieldsVertical.Visible = true;
            }
        }

        /// <summary>
        /// AutoCheck is off and ThreeState is on, so the state is set here by hand. Checked reads
        /// true for both Checked and Indeterminate, which means a click from Indeterminate goes to
        /// Unchecked. A click never produces Indeterminate.
        /// </summary>
        private void MinSpacingsManuallyCHK_Click(object sender, EventArgs e)
        {
            ((CheckBox)sender).CheckState = ((CheckBox)sender).Checked ? CheckState.Unchecked : CheckState.Checked;
            // The new state is applied at once. Setting CheckState does not run this method again,
            // so the enabled states would otherwise stay as they were.
            ToggleSpacingInputFields();
        }

        /// <summary>
        /// Checked is true for both Checked and Indeterminate, so an Indeterminate box also enables
        /// all ten boxes.
        /// </summary>
        private void ToggleSpacingInputFields()
        {
            RightEdgeMinHorizontalTB.Enabled = MinSpacingsManuallyCHK.Checked;
            RightEdgeMinDiagonalTB.Enabled = MinSpacingsManuallyCHK.Checked;
            LeftEdgeMinHorizontalTB.Enabled = MinSpacingsManuallyCHK.Checked;
            LeftEdgeMinDiagonalTB.Enabled = MinSpacingsManuallyCHK.Checked;
            TopEdgeMinHorizontalTB.Enabled = MinSpacingsManuallyCHK.Checked;
            TopEdgeMinDiagonalTB.Enabled = MinSpacingsManuallyCHK.Checked;
            BottomEdgeMinHorizontalTB.Enabled = MinSpacingsManuallyCHK.Checked;
            BottomEdgeMinDiagonalTB.Enabled = MinSpacingsManuallyCHK.Checked;
            AxialHorizontalMinTB.Enabled = MinSpacingsManuallyCHK.Checked;
            AxialDiagonalMinTB.Enabled = MinSpacingsManuallyCHK.Checked;
        }

        /// <summary>
        /// Leave fires only when focus moves away, so values set from code, such as by
        /// LoadFromGuiData, are not raised to the minimum here.
        /// </summary>
        private void EdgeMinTB_Leave(object sender, EventArgs e)
        {
            ValidateMinVal((Control)sender, GetMinEdgeDistance());
        }

        /// <summary>
        /// The axial floor is three times the minimum bonding length, twice the edge floor.
        /// Example: 40 gives 120, against an edge floor of 60.
        /// </summary>
        private void AxialMinTB_Leave(object sender, EventArgs e)
        {
            ValidateMinVal((Control)sender, GetMinAxialDistance());
        }

        /// <summary>
        /// The value is only ever raised to the minimum, never lowered. Example: with a minimum of
        /// 60, an entry of 45 becomes "60" and an entry of 75 stays.
        /// </summary>
        private void ValidateMinVal<T>(Control ctrl, T val)
        {
            var userValue = DtoGui.SafeParseDouble(ctrl.Text);
            if (userValue < Convert.ToDouble(val)) ctrl.Text = val.ToString();
        }

        /// <summary>
        /// Case 0 lets both bonding lengths be edited and clamps them to the minimum. Case 2 fixes
        /// both at 40. Case 1 and any other index clear and lock them.
        /// </summary>
        private void AnchorTypeCBX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Case 0 calls the bonding Leave handler directly, so the boxes are clamped at once
            // without waiting for focus to leave them.
            switch (AnchorTypeCBX.SelectedIndex)
            {
                case 0:
                    StrucLayerBondingTB.Enabled = true;
                    CoverLayerBondingTB.Enabled = true;
                    BondingLengthTB_Leave(CoverLayerBondingTB, EventArgs.Empty);
                    BondingLengthTB_Leave(StrucLayerBondingTB, EventArgs.Empty);
                    break;
                case 1:
                    CoverLayerBondingTB.Text = @"";
                    StrucLayerBondingTB.Text = @"";
                    StrucLayerBondingTB.Enabled = false;
                    CoverLayerBondingTB.Enabled = false;
                    break;
                case 2:
                    // Index 2 exists only under regulation index 1, where
                    // AreDiagonalAnchorsRequired returns false, so the fixed 40 equals
                    // GetMinimumBondingLength there.
                    CoverLayerBondingTB.Text = @"40";
                    StrucLayerBondingTB.Text = @"40";
                    StrucLayerBondingTB.Enabled = false;
                    CoverLayerBondingTB.Enabled = false;
                    break;
                // The default branch also covers -1, which occurs when the combo has no selection.
                default:
                    CoverLayerBondingTB.Text = @"";
                    StrucLayerBondingTB.Text = @"";
                    StrucLayerBondingTB.Enabled = false;
                    CoverLayerBondingTB.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The minimum bonding length depends on the regulation, so a regulation change can change
        /// it even when the anchor type stays the same.
        /// </summary>
        private void RegulationTypeCBX_SelectedIndexChanged(object sender, EventArgs e)
        {
            var resourceManager = new ComponentResourceManager(typeof(IxlavioDialog));
            // The Contains check keeps the third item from being added twice when index 1 is
            // chosen again after another regulation.
            if (RegulationTypeCBX.SelectedIndex == 1)
            {
                if (!AnchorTypeCBX.Items.Contains(resourceManager.GetString("AnchorTypeCBX.Items2")))
                    AnchorTypeCBX.Items.Add(resourceManager.GetString("AnchorTypeCBX.Items2"));
            }
            else
            {
                // Index 2 is the item about to be removed. Resetting to 0 first keeps the
                // selection valid, and it also runs the anchor-type handler, which re-enables and
                // clamps the bonding boxes.
                if (AnchorTypeCBX.SelectedIndex == 2) AnchorTypeCBX.SelectedIndex = 0;
                // The item is removed only after the selection has left it, so indices 0 and 1
                // keep their items and the selection stays valid.
                if (AnchorTypeCBX.Items.Contains(resourceManager.GetString("AnchorTypeCBX.Items2")))
                    AnchorTypeCBX.Items.Remove(resourceManager.GetString("AnchorTypeCBX.Items2"));
            }

            // Only anchor type 0 has editable bonding lengths. Their minimum depends on the
            // regulation, so they are clamped again after every regulation change.
            if (AnchorTypeCBX.SelectedIndex != 0) return;
            BondingLengthTB_Leave(CoverLayerBondingTB, EventArgs.Empty);
            BondingLengthTB_Leave(StrucLayerBondingTB, EventArgs.Empty);
        }

        /// <summary>
        /// Shared by both bonding boxes. The anchor-type and regulation handlers also call it
        /// directly, passing the box as sender.
        /// </summary>
        private void BondingLengthTB_Leave(object sender, EventArgs e)
        {
            ValidateMinVal((Control)sender, GetMinimumBondingLength());
        }

        /// <summary>
        /// Paths whose files no longer exist are dropped from the settings and saved. The combo is
        /// rebuilt when a path was dropped or its count differs from the list, and a rebuild clears
        /// its selection.
        /// </summary>
        private void TidyUpParamsFiles()
        {
            // Missing paths are gathered first, because removing entries from a List while a
            // foreach runs over it throws InvalidOperationException.
            var toBeRemoved = new List<string>();
            foreach (var file in Properties.Settings.Default.ParamsFileList) if (!File.Exists(file)) toBeRemoved.Add(file);
            Properties.Settings.Default.ParamsFileList.RemoveAll(f => toBeRemoved.Contains(f));
            Properties.Settings.Default.Save();
            // Example: 3 stored paths, one of them missing, and 3 combo items: the path is
            // dropped, 2 remain, and the combo is rebuilt with 2 names. With all 3 present and 3
            // items nothing changes, and the selection stays.
            if (toBeRemoved.Count == 0 && paramsFilePathCBX.Items.Count == Properties.Settings.Default.ParamsFileList.Count) return;
            paramsFilePathCBX.Items.Clear();
            // Assigning to the lambda parameter just yields the file name without its extension;
            // the list itself keeps the full paths.
            paramsFilePathCBX.Items.AddRange(Properties.Settings.Default.ParamsFileList.Select(i => i = Path.GetFileNameWithoutExtension(i)).ToArray());
        }

        /// <summary>
        /// New paths go to the end of the list, so entries already in the combo keep their indices.
        /// </summary>
        private void SafelyAddToParamsFiles(string fileNameWithPath)
        {
            // Duplicates are found by exact, case-sensitive string comparison, so the same file
            // under different casing is added twice.
            if (Properties.Settings.Default.ParamsFileList.Contains(fileNameWithPath)) return;
            Properties.Settings.Default.ParamsFileList.Add(fileNameWithPath);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs when the form is first shown, after the constructor. Order: the location or
        /// calculation defaults, the list setup, the optional remembered values, then the dependent
        /// enabled and visible states.
        /// </summary>
        private void OnLoadIxlavioDialog(object sender, EventArgs e)
        {
            // A remembered location counts only if both X and Y are non-zero, so a window closed
            // at X = 0 is treated like a first run. Calculation defaults are loaded only on that
            // path.
            if (Properties.Settings.Default.IxlavioDialogLocation.X != 0 && Properties.Settings.Default.IxlavioDialogLocation.Y != 0) Location = Properties.Settings.Default.IxlavioDialogLocation;
            else
            {
                // When LoadDefault is also true, these defaults are loaded again below by
                // LoadDefaultValues, which starts from the same defaults.
                GuiData = DtoGui.DefaultValuesFromCalculation();
                LoadFromGuiData();
            }

            // The list setting is null before anything was ever saved. TidyUpParamsFiles iterates
            // it, so it must exist first.
            if (Properties.Settings.Default.ParamsFileList == null) Properties.Settings.Default.ParamsFileList = new List<string>();
            // Builds the combo from the stored paths. No entry is selected, so no file is loaded
            // at startup.
            TidyUpParamsFiles();

            // The handlers are called directly because setting a SelectedIndex to the value it
            // already has raises no event. Without these calls the enabled and visible states
            // would not match the loaded values.
            if (LoadDefault) LoadDefaultValues();
            AnchorTypeCBX_SelectedIndexChanged(AnchorTypeCBX, EventArgs.Empty);
            DistributionTypeCBX_SelectedIndexChanged(DistributionTypeCBX, EventArgs.Empty);
            ToggleSpacingInputFields();

            // The GUID is generated once. The Save in OnClosingIxlavioDialog stores it, and later
            // sessions keep it.
            if (Properties.Settings.Default.SettingsGUID == "") Properties.Settings.Default.SettingsGUID = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Calculation defaults come first. Every remembered setting that is not its "unset" marker
        /// (-1 or "") then overrides its field.
        /// </summary>
        private void LoadDefaultValues()
        {
            // Called when the form loads with LoadDefault set, and when a close with reason None
            // is cancelled.
            GuiData = DtoGui.DefaultValuesFromCalculation();
            LoadFromGuiData();

            // Regulation is set before anchor type here for the same reason as in LoadFromGuiData:
            // anchor index 2 exists only under regulation index 1.
            if (Properties.Settings.Default.RegulationTypeCBXSelectedIndex != -1) RegulationTypeCBX.SelectedIndex = Properties.Settings.Default.RegulationTypeCBXSelectedIndex;
            if (Properties.Settings.Default.SuppressWarningsCBXSelectedIndex != -1) SuppressWarningsCBX.SelectedIndex = Properties.Settings.Default.SuppressWarningsCBXSelectedIndex;
            if (Properties.Settings.Default.SupportTypeCBXSelectedIndex != -1) SupportTypeCBX.SelectedIndex = Properties.Settings.Default.SupportTypeCBXSelectedIndex;
            if (Properties.Settings.Default.AnchorTypeCBXSelectedIndex != -1) AnchorTypeCBX.SelectedIndex = Properties.Settings.Default.AnchorTypeCBXSelectedIndex;
            // Bonding texts follow the anchor type so the anchor-type handler cannot overwrite
            // them.
            if (Properties.Settings.Default.CoverLayerBondingTBText != "") CoverLayerBondingTB.Text = Properties.Settings.Default.CoverLayerBondingTBText;
            if (Properties.Settings.Default.StrucLayerBondingTBText != "") StrucLayerBondingTB.Text = Properties.Settings.Default.StrucLayerBondingTBText;
            if (Properties.Settings.Default.SelectedFolderForPrintoutTBText != "") SelectedFolderForPrintoutTB.Text = Properties.Settings.Default.SelectedFolderForPrintoutTBText;
            if (Properties.Settings.Default.NotPredrilledCBXSelectedIndex != -1) NotPredrilledCBX.SelectedIndex = Properties.Settings.Default.NotPredrilledCBXSelectedIndex;
            if (Properties.Settings.Default.PrintoutCBXSelectedIndex != -1) PrintoutCBX.SelectedIndex = Properties.Settings.Default.PrintoutCBXSelectedIndex;
            // A remembered distribution index raises its handler only when it differs from the
            // default index just loaded.
            if (Properties.Settings.Default.DistributionTypeCBXSelectedIndex != -1) DistributionTypeCBX.SelectedIndex = Properties.Settings.Default.DistributionTypeCBXSelectedIndex;
            // The stored status uses three values: -1 means never saved, 1 means checked, and any
            // other value means unchecked.
            if (Properties.Settings.Default.MindestAbstaendeCHKstatus != -1)
                MinSpacingsManuallyCHK.Checked = Properties.Settings.Default.MindestAbstaendeCHKstatus == 1;
            // Setting Checked above raises no Click, so the enabled state of the spacing boxes is
            // left to the caller. OnLoadIxlavioDialog calls ToggleSpacingInputFields afterwards.
            if (Properties.Settings.Default.AnchorSpacingHorizontalTBText != "") AnchorSpacingHorizontalTB.Text = Properties.Settings.Default.AnchorSpacingHorizontalTBText;
            if (Properties.Settings.Default.AnchorSpacingVerticalTBText != "") AnchorSpacingVerticalTB.Text = Properties.Settings.Default.AnchorSpacingVerticalTBText;
            if (Properties.Settings.Default.FieldsHorizontalTBText != "") FieldsHorizontalTB.Text = Properties.Settings.Default.FieldsHorizontalTBText;
            if (Properties.Settings.Default.FieldsVerticalTBText != "") FieldsVerticalTB.Text = Properties.Settings.Default.FieldsVerticalTBText;
            if (Properties.Settings.Default.AxialDiagMinTBText != "") AxialDiagonalMinTB.Text = Properties.Settings.Default.AxialDiagMinTBText;
            if (Properties.Settings.Default.AxialHorizMinTBText != "") AxialHorizontalMinTB.Text = Properties.Settings.Default.AxialHorizMinTBText;
            if (Properties.Settings.Default.BottomEdgeMinHorizontalTBText != "") BottomEdgeMinHorizontalTB.Text = Properties.Settings.Default.BottomEdgeMinHorizontalTBText;
            if (Properties.Settings.Default.TopEdgeMinHorizontalTBText != "") TopEdgeMinHorizontalTB.Text = Properties.Settings.Default.TopEdgeMinHorizontalTBText;
            if (Properties.Settings.Default.LeftEdgeMinHorizontalTBText != "") LeftEdgeMinHorizontalTB.Text = Properties.Settings.Default.LeftEdgeMinHorizontalTBText;
            if (Properties.Settings.Default.RightEdgeMinHorizontalTBText != "") RightEdgeMinHorizontalTB.Text = Properties.Settings.Default.RightEdgeMinHorizontalTBText;
            if (Properties.Settings.Default.BottomEdgeMinDiagonalTBText != "") BottomEdgeMinDiagonalTB.Text = Properties.Settings.Default.BottomEdgeMinDiagonalTBText;
            if (Properties.Settings.Default.TopEdgeMinDiagonalTBText != "") TopEdgeMinDiagonalTB.Text = Properties.Settings.Default.TopEdgeMinDiagonalTBText;
            if (Properties.Settings.Default.LeftEdgeMinDiagonalTBText != "") LeftEdgeMinDiagonalTB.Text = Properties.Settings.Default.LeftEdgeMinDiagonalTBText;
            if (Properties.Settings.Default.RightEdgeMinDiagonalTBText != "") RightEdgeMinDiagonalTB.Text = Properties.Settings.Default.RightEdgeMinDiagonalTBText;
            if (Properties.Settings.Default.DeadLoadTBText != "") DeadLoadTB.Text = Properties.Settings.Default.DeadLoadTBText;
            if (Properties.Settings.Default.FacadeCladdingTBText != "") FacadeCladdingTB.Text = Properties.Settings.Default.FacadeCladdingTBText;
            if (Properties.Settings.Default.WindPressureTBText != "") WindPressureTB.Text = Properties.Settings.Default.WindPressureTBText;
            if (Properties.Settings.Default.WindSuctionTBText != "") WindSuctionTB.Text = Properties.Settings.Default.WindSuctionTBText;
            if (Properties.Settings.Default.TempDifferenceTBText != "") TempDifferenceTB.Text = Properties.Settings.Default.TempDifferenceTBText;
            if (Properties.Settings.Default.TempLinearTBText != "") TempLinearTB.Text = Properties.Settings.Default.TempLinearTBText;
            if (Properties.Settings.Default.GroundPressureTBText != "") GroundPressureTB.Text = Properties.Settings.Default.GroundPressureTBText;
            if (Properties.Settings.Default.FreshConcretePressureTBText != "") FreshConcretePressureTB.Text = Properties.Settings.Default.FreshConcretePressureTBText;
            if (Properties.Settings.Default.LoadTBText != "") LoadTB.Text = Properties.Settings.Default.LoadTBText;
            if (Properties.Settings.Default.GammaGTBText != "") GammaGTB.Text = Properties.Settings.Default.GammaGTBText;
            if (Properties.Settings.Default.GammaQTBText != "") GammaQTB.Text = Properties.Settings.Default.GammaQTBText;
            if (Properties.Settings.Default.OverhangCBXSelectedIndex != -1) OverhangCBX.SelectedIndex = Properties.Settings.Default.OverhangCBXSelectedIndex;
        }

        /// <summary>
        /// The OK and Cancel handlers reach this through Close, with DialogResult already set,
        /// which decides below whether field values are stored.
        /// </summary>
        private void OnClosingIxlavioDialog(object sender, FormClosingEventArgs e)
        {
            // A close with reason None is cancelled, and the fields are reset to the remembered
            // values. Nothing is saved on this path.
            if (e.CloseReason == CloseReason.None)
            {
                e.Cancel = true;
                LoadDefaultValues();
            }
            else
            {
                // Tidying before the save keeps paths deleted during the session out of the stored
                // list.
                TidyUpParamsFiles();
                // Stored on every close except reason None. OnLoadIxlavioDialog uses it next time
                // only when both coordinates are non-zero.
                Properties.Settings.Default.IxlavioDialogLocation = Location;
                // The field values are remembered only for OK, Retry or Yes. The window location
                // and the tidied file list are saved on every other close as well.
                if (DialogResult == DialogResult.OK || DialogResult == DialogResult.Retry || DialogResult == DialogResult.Yes)
                {
                    // A -1 index or an empty text is never stored, so the value saved in an
                    // earlier session stays in the settings.
                    if (RegulationTypeCBX.SelectedIndex != -1) Properties.Settings.Default.RegulationTypeCBXSelectedIndex = RegulationTypeCBX.SelectedIndex;
                    if (SuppressWarningsCBX.SelectedIndex != -1) Properties.Settings.Default.SuppressWarningsCBXSelectedIndex = SuppressWarningsCBX.SelectedIndex;
                    if (SupportTypeCBX.SelectedIndex != -1) Properties.Settings.Default.SupportTypeCBXSelectedIndex = SupportTypeCBX.SelectedIndex;
                    if (AnchorTypeCBX.SelectedIndex != -1) Properties.Settings.Default.AnchorTypeCBXSelectedIndex = AnchorTypeCBX.SelectedIndex;
                    if (CoverLayerBondingTB.Text != "") Properties.Settings.Default.CoverLayerBondingTBText = CoverLayerBondingTB.Text;
                    if (StrucLayerBondingTB.Text != "") Properties.Settings.Default.StrucLayerBondingTBText = StrucLayerBondingTB.Text;
                    if (SelectedFolderForPrintoutTB.Text != "") Properties.Settings.Default.SelectedFolderForPrintoutTBText = SelectedFolderForPrintoutTB.Text;
                    if (NotPredrilledCBX.SelectedIndex != -1) Properties.Settings.Default.NotPredrilledCBXSelectedIndex = NotPredrilledCBX.SelectedIndex;
                    if (PrintoutCBX.SelectedIndex != -1) Properties.Settings.Default.PrintoutCBXSelectedIndex = PrintoutCBX.SelectedIndex;
                    if (DistributionTypeCBX.SelectedIndex != -1) Properties.Settings.Default.DistributionTypeCBXSelectedIndex = DistributionTypeCBX.SelectedIndex;
                    // Indeterminate is not stored. Checked maps to 1 and unchecked maps to 0, the
                    // same codes LoadDefaultValues reads back.
                    if (MinSpacingsManuallyCHK.CheckState != CheckState.Indeterminate)
                        // ReSharper disable once RedundantBoolCompare
                        Properties.Settings.Default.MindestAbstaendeCHKstatus = MinSpacingsManuallyCHK.Checked == true ? 1 : 0;
                    if (AnchorSpacingHorizontalTB.Text != "") Properties.Settings.Default.AnchorSpacingHorizontalTBText = AnchorSpacingHorizontalTB.Text;
                    if (AnchorSpacingVerticalTB.Text != "") Properties.Settings.Default.AnchorSpacingVerticalTBText = AnchorSpacingVerticalTB.Text;
                    if (FieldsHorizontalTB.Text != "") Properties.Settings.Default.FieldsHorizontalTBText = FieldsHorizontalTB.Text;
                    if (FieldsVerticalTB.Text != "") Properties.Settings.Default.FieldsVerticalTBText = FieldsVerticalTB.Text;
                    if (AxialDiagonalMinTB.Text != "") Properties.Settings.Default.AxialDiagMinTBText = AxialDiagonalMinTB.Text;
                    if (AxialHorizontalMinTB.Text != "") Properties.Settings.Default.AxialHorizMinTBText = AxialHorizontalMinTB.Text;
                    if (BottomEdgeMinHorizontalTB.Text != "") Properties.Settings.Default.BottomEdgeMinHorizontalTBText = BottomEdgeMinHorizontalTB.Text;
                    if (TopEdgeMinHorizontalTB.Text != "") Properties.Settings.Default.TopEdgeMinHorizontalTBText = TopEdgeMinHorizontalTB.Text;
                    if (LeftEdgeMinHorizontalTB.Text != "") Properties.Settings.Default.LeftEdgeMinHorizontalTBText = LeftEdgeMinHorizontalTB.Text;
                    if (RightEdgeMinHorizontalTB.Text != "") Properties.Settings.Default.RightEdgeMinHorizontalTBText = RightEdgeMinHorizontalTB.Text;
                    if (BottomEdgeMinDiagonalTB.Text != "") Properties.Settings.Default.BottomEdgeMinDiagonalTBText = BottomEdgeMinDiagonalTB.Text;
                    if (TopEdgeMinDiagonalTB.Text != "") Properties.Settings.Default.TopEdgeMinDiagonalTBText = TopEdgeMinDiagonalTB.Text;
                    if (LeftEdgeMinDiagonalTB.Text != "") Properties.Settings.Default.LeftEdgeMinDiagonalTBText = LeftEdgeMinDiagonalTB.Text;
                    if (RightEdgeMinDiagonalTB.Text != "") Properties.Settings.Default.RightEdgeMinDiagonalTBText = RightEdgeMinDiagonalTB.Text;
                    if (DeadLoadTB.Text != "") Properties.Settings.Default.DeadLoadTBText = DeadLoadTB.Text;
                    if (FacadeCladdingTB.Text != "") Properties.Settings.Default.FacadeCladdingTBText = FacadeCladdingTB.Text;
                    if (WindPressureTB.Text != "") Properties.Settings.Default.WindPressureTBText = WindPressureTB.Text;
                    if (WindSuctionTB.Text != "") Properties.Settings.Default.WindSuctionTBText = WindSuctionTB.Text;
                    if (TempDifferenceTB.Text != "") Properties.Settings.Default.TempDifferenceTBText = TempDifferenceTB.Text;
                    if (TempLinearTB.Text != "") Properties.Settings.Default.TempLinearTBText = TempLinearTB.Text;
                    if (GroundPressureTB.Text != "") Properties.Settings.Default.GroundPressureTBText = GroundPressureTB.Text;
                    if (FreshConcretePressureTB.Text != "") Properties.Settings.Default.FreshConcretePressureTBText = FreshConcretePressureTB.Text;
                    if (LoadTB.Text != "") Properties.Settings.Default.LoadTBText = LoadTB.Text;
                    if (GammaGTB.Text != "") Properties.Settings.Default.GammaGTBText = GammaGTB.Text;
                    if (GammaQTB.Text != "") Properties.Settings.Default.GammaQTBText = GammaQTB.Text;
                    if (OverhangCBX.SelectedIndex != -1) Properties.Settings.Default.OverhangCBXSelectedIndex = OverhangCBX.SelectedIndex;
                }

                // One Save covers the location, the list changes and any field values set above.
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Example: a minimum bonding length of 60 gives an edge distance of 90, and 40 gives 60.
        /// Both products are whole numbers, so the int cast loses nothing.
        /// </summary>
        private int GetMinEdgeDistance()
        {
            return (int)(1.5 * GetMinimumBondingLength());
        }

        /// <summary>
        /// Example: 60 gives an axial distance of 180, and 40 gives 120.
        /// </summary>
        private int GetMinAxialDistance()
        {
            return (int)(3 * GetMinimumBondingLength());
        }

        /// <summary>
        /// The value is 60 mm when diagonal anchors are required and 40 mm otherwise. The edge and
        /// axial minimums both scale from it.
        /// </summary>
        private int GetMinimumBondingLength()
        {
            return AreDiagonalAnchorsRequired() ? 60 : 40;
        }

        /// <summary>
        /// Diagonal anchors are not required for support index 0 or regulation index 1. Every other
        /// case returns true, including when no selection exists (index -1).
        /// </summary>
        private bool AreDiagonalAnchorsRequired()
        {
            if (SupportTypeCBX.SelectedIndex == 0) return false;
            if (RegulationTypeCBX.SelectedIndex == 1) return false;
            return true;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Single-column table with three rows: an empty 5 px top row, the tab control filling the
        /// rest, and a 33 px row for the button panel.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel;

        /// <summary>
        /// Three pages: general settings with bonding lengths and printout, loads with partial
        /// safety factors, and anchor distribution with minimum spacings.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        public ComboBox SupportTypeCBX;
        private Label lblSupportType;
        private TabPage tabPage3;
        public ComboBox RegulationTypeCBX;
        public ComboBox SuppressWarningsCBX;
        private Label lblRegulation;
        private Label lblSuppressWarnings;
        private TabPage tabPage2;
        public TextBox WindSuctionTB;
        private Label lblWindSuction;
        public TextBox WindPressureTB;
        private Label lblWindPressure;
        public TextBox LoadTB;
        private Label lblLoad;
        public TextBox TempLinearTB;
        private Label lblTempLinear;
        public TextBox TempDifferenceTB;
        private Label lblTempDifference;
        private Label lblGammaG;
        public TextBox GammaGTB;
        private Label lblGammaQ;
        public TextBox GammaQTB;

        public TextBox AnchorSpacingVerticalTB;
        private Label lblVertical;

        public TextBox AnchorSpacingHorizontalTB;

        public TextBox FieldsHorizontalTB;

        public TextBox FieldsVerticalTB;
        private Label lblHorizontal;

        public ComboBox DistributionTypeCBX;

        private Label lblBottomEdge;
        private Label lblTopEdge;
        private Label lblLeftEdge;
        private Label lblRightEdge;
        /// <summary>
        /// Drawn as a toggle button. The designer code names it "lblMinimumSpacing" and reads its
        /// resources under that key.
        /// </summary>
        public CheckBox MinSpacingsManuallyCHK;
        public TextBox BottomEdgeMinHorizontalTB;
        public TextBox TopEdgeMinHorizontalTB;
        public TextBox LeftEdgeMinHorizontalTB;
        public TextBox RightEdgeMinHorizontalTB;
        public TextBox BottomEdgeMinDiagonalTB;
        public TextBox TopEdgeMinDiagonalTB;
        public TextBox LeftEdgeMinDiagonalTB;
        public TextBox RightEdgeMinDiagonalTB;
        public TextBox AxialDiagonalMinTB;
        private Label lblHorizontalAnker;
        private Label lblDiagonalAnker;
        public TextBox AxialHorizontalMinTB;
        private Label lblAxial;
        private Label lblBondingLength;
        private Label lblUnitCoverLayerBondingLength;
        private Label lblInsulation;
        private Label lblNotPredrilled;
        public ComboBox NotPredrilledCBX;
        private Label lblPrintout;
        public ComboBox PrintoutCBX;
        /// <summary>
        /// Disabled, so the user cannot type a path into it directly.
        /// </summary>
        public TextBox SelectedFolderForPrintoutTB;
        private Button buttSelectFolderForPrintout;
        /// <summary>
        /// Both bonding boxes start disabled; the anchor-type handler enables them only for index
        /// 0.
        /// </summary>
        public TextBox CoverLayerBondingTB;
        public TextBox StrucLayerBondingTB;
        private Label lblStructuralLayer;
        private Label lblCoverLayer;
        private Label lblUnitStructuralLayerBondingLength;
        private PictureBox pictureBox1;

        private Label lblGroundPressure;
        private Label lblFreshConcretePressure;
        private Label lblUnitWindSuction;
        private Label lblUnitWindPressure;
        private Label lblWind;
        private Label lblUnitFacadeCladding;
        private Label lblUnitDeadLoad;
        public TextBox FacadeCladdingTB;
        private Label lblFacadeCladding;
        public TextBox DeadLoadTB;
        private Label lblDeadLoad;
        private Label lblWeight;
        private Label lblUnitLoad;
        private Label lblUnitTempLinear;
        private Label lblUnitTempDifference;
        private Label lblTemperature;
        private Label lblUnitGroundPressure;
        private Label lblUnitFreshConcretePressure;
        private Label lblUnitGammaG;
        private Label lblUnitGammaQ;
        public TextBox GroundPressureTB;
        public TextBox FreshConcretePressureTB;

        private Label lblDistribution;
        private Label lblAnchorSpacing;
        private Label lblUnitLeftEdgeHorizontal;
        private Label lblUnitAxialHorizontal;
        private Label lblUnitBottomEdgeHorizontal;
        private Label lblUnitTopEdgeHorizontal;
        private Label lblUnitRightEdgeHorizontal;
        private Label lblUnitLeftEdgeDiagonal;
        private Label lblUnitAxialDiagonal;
        private Label lblUnitBottomEdgeDiagonal;
        private Label lblUnitTopEdgeDiagonal;
        private Label lblUnitRightEdgeDiagonal;
        private Label lblUnitSpacingVertical;
        private Label lblUnitSpacingHorizontal;
        private Label lblUnitFieldsVertical;
        private Label lblUnitFieldsHorizontal;
        private Label lblFieldsNumber;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;

        private FlowLayoutPanel buttPanel;
        private Button buttOk;
        private Button buttCancel;
        public ComboBox AnchorTypeCBX;
        private Label lblAnchorType;
        private Label lblPartialSafetyFactors;
        public ComboBox OverhangCBX;
        private Label lblOverhang;
        /// <summary>
        /// Shows file names without extension. The full paths live in the ParamsFileList setting at
        /// the same indices, and the handlers rely on that.
        /// </summary>
        private ComboBox paramsFilePathCBX;
        private Button buttSaveParams;
        private Button buttLoadParams;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when set; base.Dispose then disposes the form and its
            // child controls.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Load += OnLoadIxlavioDialog;
            FormClosing += OnClosingIxlavioDialog;
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(IxlavioDialog));
            tableLayoutPanel = new TableLayoutPanel();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            AnchorTypeCBX = new ComboBox();
            lblAnchorType = new Label();
            lblUnitStructuralLayerBondingLength = new Label();
            pictureBox1 = new PictureBox();
            lblBondingLength = new Label();
            lblInsulation = new Label();
            lblNotPredrilled = new Label();
            NotPredrilledCBX = new ComboBox();
            lblPrintout = new Label();
            PrintoutCBX = new ComboBox();
            buttSelectFolderForPrintout = new Button();
            SelectedFolderForPrintoutTB = new TextBox();
            lblUnitCoverLayerBondingLength = new Label();
            RegulationTypeCBX = new ComboBox();
            SuppressWarningsCBX = new ComboBox();
            StrucLayerBondingTB = new TextBox();
            lblRegulation = new Label();
            lblSuppressWarnings = new Label();
            lblStructuralLayer = new Label();
            CoverLayerBondingTB = new TextBox();
            SupportTypeCBX = new ComboBox();
            lblSupportType = new Label();
            lblCoverLayer = new Label();
            tabPage2 = new TabPage();
            pictureBox4 = new PictureBox();
            lblUnitLoad = new Label();
            lblUnitTempLinear = new Label();
            lblUnitTempDifference = new Label();
            LoadTB = new TextBox();
            lblTemperature = new Label();
            lblLoad = new Label();
            lblOverhang = new Label();
            lblUnitGroundPressure = new Label();
            lblUnitFreshConcretePressure = new Label();
            TempLinearTB = new TextBox();
            lblPartialSafetyFactors = new Label();
            GammaGTB = new TextBox();
            GammaQTB = new TextBox();
            lblGammaG = new Label();
            lblGammaQ = new Label();
            OverhangCBX = new ComboBox();
            lblGroundPressure = new Label();
            lblFreshConcretePressure = new Label();
            lblUnitWindSuction = new Label();
            lblTempLinear = new Label();
            lblUnitWindPressure = new Label();
            TempDifferenceTB = new TextBox();
            lblWind = new Label();
            GroundPressureTB = new TextBox();
            FreshConcretePressureTB = new TextBox();
            lblTempDifference = new Label();
            WindSuctionTB = new TextBox();
            lblUnitFacadeCladding = new Label();
            lblUnitGammaG = new Label();
            lblUnitGammaQ = new Label();
            lblUnitDeadLoad = new Label();
            lblWindSuction = new Label();
            FacadeCladdingTB = new TextBox();
            WindPressureTB = new TextBox();
            lblFacadeCladding = new Label();
            lblWindPressure = new Label();
            DeadLoadTB = new TextBox();
            lblDeadLoad = new Label();
            lblWeight = new Label();
            tabPage3 = new TabPage();
            pictureBox2 = new PictureBox();
            lblFieldsNumber = new Label();
            lblUnitFieldsVertical = new Label();
            lblUnitFieldsHorizontal = new Label();
            lblUnitLeftEdgeHorizontal = new Label();
            lblUnitAxialHorizontal = new Label();
            lblUnitBottomEdgeHorizontal = new Label();
            lblUnitTopEdgeHorizontal = new Label();
            lblUnitRightEdgeHorizontal = new Label();
            lblUnitLeftEdgeDiagonal = new Label();
            lblUnitAxialDiagonal = new Label();
            lblUnitBottomEdgeDiagonal = new Label();
            lblUnitTopEdgeDiagonal = new Label();
            lblUnitRightEdgeDiagonal = new Label();
            lblUnitSpacingVertical = new Label();
            lblUnitSpacingHorizontal = new Label();
            AxialDiagonalMinTB = new TextBox();
            lblDistribution = new Label();
            lblAnchorSpacing = new Label();
            lblDiagonalAnker = new Label();
            lblHorizontalAnker = new Label();
            AxialHorizontalMinTB = new TextBox();
            AnchorSpacingVerticalTB = new TextBox();
            lblAxial = new Label();
            lblVertical = new Label();
            lblHorizontal = new Label();
            AnchorSpacingHorizontalTB = new TextBox();
            FieldsHorizontalTB = new TextBox();
            FieldsVerticalTB = new TextBox();
            DistributionTypeCBX = new ComboBox();
            MinSpacingsManuallyCHK = new CheckBox();
            BottomEdgeMinDiagonalTB = new TextBox();
            TopEdgeMinDiagonalTB = new TextBox();
            RightEdgeMinDiagonalTB = new TextBox();
            LeftEdgeMinDiagonalTB = new TextBox();
            BottomEdgeMinHorizontalTB = new TextBox();
            TopEdgeMinHorizontalTB = new TextBox();
            RightEdgeMinHorizontalTB = new TextBox();
            LeftEdgeMinHorizontalTB = new TextBox();
            lblBottomEdge = new Label();
            lblRightEdge = new Label();
            lblTopEdge = new Label();
            lblLeftEdge = new Label();
            buttPanel = new FlowLayoutPanel();
            paramsFilePathCBX = new ComboBox();
            buttLoadParams = new Button();
            buttCancel = new Button();
            buttOk = new Button();
            buttSaveParams = new Button();
            AcceptButton = buttOk;
            CancelButton = buttCancel;
            tableLayoutPanel.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            tabPage3.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            buttPanel.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(tabControl1, 0, 1);
            tableLayoutPanel.Controls.Add(buttPanel, 0, 2);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel.AutoSize = false;
            tableLayoutPanel.Location = new Point(0, 0);
            tableLayoutPanel.Size = new Size(widthTableLayoutPanel, heightTableLayoutPanel);
            tableLayoutPanel.TabStop = false;
            tableLayoutPanel.ColumnCount = 1;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel.RowCount = 3;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            // 
            // tabControl1
            // 
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.AutoSize = true;
            tabControl1.Margin = new Padding(3, 2, 3, 2);
            tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.Control;
            tabPage1.Controls.Add(SupportTypeCBX);
            tabPage1.Controls.Add(AnchorTypeCBX);
            tabPage1.Controls.Add(CoverLayerBondingTB);
            tabPage1.Controls.Add(StrucLayerBondingTB);
            tabPage1.Controls.Add(RegulationTypeCBX);
            tabPage1.Controls.Add(SuppressWarningsCBX);
            tabPage1.Controls.Add(lblSupportType);
            tabPage1.Controls.Add(lblBondingLength);
            tabPage1.Controls.Add(lblAnchorType);
            tabPage1.Controls.Add(lblCoverLayer);
            tabPage1.Controls.Add(lblStructuralLayer);
            tabPage1.Controls.Add(lblRegulation);
            tabPage1.Controls.Add(lblSuppressWarnings);
            tabPage1.Controls.Add(lblInsulation);
            tabPage1.Controls.Add(lblNotPredrilled);
            tabPage1.Controls.Add(NotPredrilledCBX);
            tabPage1.Controls.Add(lblPrintout);
            tabPage1.Controls.Add(PrintoutCBX);
            tabPage1.Controls.Add(buttSelectFolderForPrintout);
            tabPage1.Controls.Add(SelectedFolderForPrintoutTB);
            tabPage1.Controls.Add(lblUnitCoverLayerBondingLength);
            tabPage1.Controls.Add(lblUnitStructuralLayerBondingLength);
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox1.Location = new Point(540, 8);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(118, 31);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.Image = Forms.Properties.Resources.Ixlavio_Isolink_PANTONE;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            pictureBox1.Visible = true;
            pictureBox1.BackColor = Color.Blue;
            tabPage1.Controls.Add(pictureBox1);
            // 
            // SupportTypeCBX
            // 
            SupportTypeCBX.DropDownStyle = ComboBoxStyle.DropDownList;
            SupportTypeCBX.FormattingEnabled = true;
            SupportTypeCBX.Items.AddRange(new object[]
            {
                resources.GetString("SupportTypeCBX.Items"),
                resources.GetString("SupportTypeCBX.Items1")
            });
            resources.ApplyResources(SupportTypeCBX, "SupportTypeCBX");
            SupportTypeCBX.Name = "SupportTypeCBX";
            SupportTypeCBX.Location = new Point(xCoorSecondColumn, rowHeight); // xCoor, yCoor
            SupportTypeCBX.Margin = new Padding(3, 2, 3, 2);
            SupportTypeCBX.Size = new Size(tbWidth + unitLblWidth, controlHeight);
            SupportTypeCBX.DropDownWidth = 300;
            SupportTypeCBX.Enabled = false;
            SupportTypeCBX.TabStop = false;
            // 
            // AnchorTypeCBX
            // 
            AnchorTypeCBX.DropDownStyle = ComboBoxStyle.DropDownList;
            AnchorTypeCBX.FormattingEnabled = true;
            AnchorTypeCBX.Items.AddRange(new object[]
            {
                resources.GetString("AnchorTypeCBX.Items"),
                resources.GetString("AnchorTypeCBX.Items1"),
                resources.GetString("AnchorTypeCBX.Items2")
            });
            resources.ApplyResources(AnchorTypeCBX, "AnchorTypeCBX");
            AnchorTypeCBX.Name = "AnchorTypeCBX";
            AnchorTypeCBX.Location = new Point(xCoorSecondColumn, rowHeight * 3); // xCoor, yCoor
            AnchorTypeCBX.Margin = new Padding(3, 2, 3, 2);
            AnchorTypeCBX.Size = new Size(tbWidth + unitLblWidth, controlHeight);
            AnchorTypeCBX.DropDownWidth = 300;
            AnchorTypeCBX.TabIndex = 1;
            AnchorTypeCBX.SelectedIndexChanged += AnchorTypeCBX_SelectedIndexChanged;
            // 
            // CoverLayerBondingTB
            // 
            resources.ApplyResources(CoverLayerBondingTB, "CoverLayerBondingTB");
            CoverLayerBondingTB.Name = "CoverLayerBondingTB";
            CoverLayerBondingTB.Location = new Point(xCoorSecondColumn, rowHeight * 4); // xCoor, yCoor
            CoverLayerBondingTB.Margin = new Padding(3, 2, 3, 2);
            CoverLayerBondingTB.Size = new Size(tbWidth, controlHeight);
            CoverLayerBondingTB.TabIndex = 2;
            CoverLayerBondingTB.Enabled = false;
            CoverLayerBondingTB.BackColor = SystemColors.Control;
            CoverLayerBondingTB.Leave += BondingLengthTB_Leave;
            // 
            // StrucLayerBondingTB
            // 
            resources.ApplyResources(StrucLayerBondingTB, "StrucLayerBondingTB");
            StrucLayerBondingTB.Name = "StrucLayerBondingTB";
            StrucLayerBondingTB.Location = new Point(xCoorSecondColumn, rowHeight * 5); // xCoor, yCoor
            StrucLayerBondingTB.Margin = new Padding(3, 2, 3, 2);
            StrucLayerBondingTB.Size = new Size(tbWidth, controlHeight);
            StrucLayerBondingTB.TabIndex = 3;
            StrucLayerBondingTB.Enabled = false;
            StrucLayerBondingTB.BackColor = SystemColors.Control;
            StrucLayerBondingTB.Leave += BondingLengthTB_Leave;
            // 
            // RegulationTypeCBX
            // 
            RegulationTypeCBX.DropDownStyle = ComboBoxStyle.DropDownList;
            RegulationTypeCBX.FormattingEnabled = true;
            RegulationTypeCBX.Items.AddRange(new object[]
            {
                resources.GetString("RegulationTypeCBX.Items2"),
                resources.GetString("RegulationTypeCBX.Items1")
            });
            resources.ApplyResources(RegulationTypeCBX, "RegulationTypeCBX");
            RegulationTypeCBX.Name = "RegulationTypeCBX";
            RegulationTypeCBX.Location = new Point(xCoorSecondColumn, rowHeight * 6); // xCoor, yCoor
            RegulationTypeCBX.Margin = new Padding(3, 2, 3, 2);
            RegulationTypeCBX.Size = new Size(tbWidth + unitLblWidth * 4, controlHeight);
            RegulationTypeCBX.DropDownWidth = 300;
            RegulationTypeCBX.TabIndex = 4;
            RegulationTypeCBX.SelectedIndexChanged += RegulationTypeCBX_SelectedIndexChanged;
            // 
            // SuppressWarningsCBX
            // 
            SuppressWarningsCBX.DropDownStyle = ComboBoxStyle.DropDownList;
            SuppressWarningsCBX.FormattingEnabled = true;
            SuppressWarningsCBX.Items.AddRange(new object[]
            {
                resources.GetString("SuppressWarningsCBX.Items"),
                resources.GetString("SuppressWarningsCBX.Items1")
            });
            resources.ApplyResources(SuppressWarningsCBX, "SuppressWarningsCBX");
            SuppressWarningsCBX.Name = "SuppressWarningsCBX";
            SuppressWarningsCBX.Location = new Point(xCoorSecondColumn, rowHeight * 7); // xCoor, yCoor
            SuppressWarningsCBX.Margin = new Padding(3, 2, 3, 2);
            SuppressWarningsCBX.Size = new Size(tbWidth + unitLblWidth, controlHeight);
            SuppressWarningsCBX.DropDownWidth = 300;
            SuppressWarningsCBX.TabIndex = 5;
            // 
            // lblSupportType
            // 
            resources.ApplyResources(lblSupportType, "lblSupportType");
            lblSupportType.Name = "lblSupportType";
            lblSupportType.AutoSize = true;
            lblSupportType.Location = new Point(xCoorFirstColumn, rowHeight); // xCoor, yCoor
            lblSupportType.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblSupportType.TabStop = false;
            // 
            // lblBondingLength
            // 
            resources.ApplyResources(lblBondingLength, "lblBondingLength");
            lblBondingLength.Name = "lblBondingLength";
            lblBondingLength.AutoSize = true;
            lblBondingLength.Location = new Point(xCoorFirstColumn, rowHeight * 2); // xCoor, yCoor
            lblBondingLength.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblBondingLength.TabStop = false;
            // 
            // lblAnchorType
            // 
            resources.ApplyResources(lblAnchorType, "lblAnchorType");
            lblAnchorType.Name = "lblAnchorType";
            lblAnchorType.AutoSize = true;
            lblAnchorType.Location = new Point(xCoorFirstColumn, rowHeight * 3); // xCoor, yCoor
            lblAnchorType.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblAnchorType.TabStop = false;
            // 
            // lblCoverLayer
            // 
            resources.ApplyResources(lblCoverLayer, "lblCoverLayer");
            lblCoverLayer.Name = "lblCoverLayer";
            lblCoverLayer.AutoSize = true;
            lblCoverLayer.Location = new Point(xCoorFirstColumn, rowHeight * 4); // xCoor, yCoor
            lblCoverLayer.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblCoverLayer.TabStop = false;
            // 
            // lblStructuralLayer
            // 
            resources.ApplyResources(lblStructuralLayer, "lblStructuralLayer");
            lblStructuralLayer.Name = "lblStructuralLayer";
            lblStructuralLayer.AutoSize = true;
            lblStructuralLayer.Location = new Point(xCoorFirstColumn, rowHeight * 5); // xCoor, yCoor
            lblStructuralLayer.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblStructuralLayer.TabStop = false;
            // 
            // lblRegulation
            // 
            resources.ApplyResources(lblRegulation, "lblRegulation");
            lblRegulation.Name = "lblRegulation";
            lblRegulation.AutoSize = true;
            lblRegulation.Location = new Point(xCoorFirstColumn, rowHeight * 6); // xCoor, yCoor
            lblRegulation.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblRegulation.TabStop = false;
            // 
            // lblSuppressWarnings
            // 
            resources.ApplyResources(lblSuppressWarnings, "lblSuppressWarnings");
            lblSuppressWarnings.Name = "lblSuppressWarnings";
            lblSuppressWarnings.AutoSize = true;
            lblSuppressWarnings.Location = new Point(xCoorFirstColumn, rowHeight * 7); // xCoor, yCoor
            lblSuppressWarnings.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblSuppressWarnings.TabStop = false;
            // 
            // lblUnitCoverLayerBondingLength
            // 
            resources.ApplyResources(lblUnitCoverLayerBondingLength, "lblUnitCoverLayerBondingLength");
            lblUnitCoverLayerBondingLength.BorderStyle = BorderStyle.FixedSingle;
            lblUnitCoverLayerBondingLength.Name = "lblUnitCoverLayerBondingLength";
            lblUnitCoverLayerBondingLength.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitCoverLayerBondingLength.Location = new Point(CoverLayerBondingTB.Location.X + tbWidth, CoverLayerBondingTB.Location.Y); // xCoor, yCoor
            lblUnitCoverLayerBondingLength.Size = new System.Drawing.Size(unitLblWidth, CoverLayerBondingTB.Size.Height);
            lblUnitCoverLayerBondingLength.Margin = new Padding(10, 0, 10, 0);
            lblUnitCoverLayerBondingLength.Padding = new Padding(20, 0, 20, 0);
            lblUnitCoverLayerBondingLength.TabStop = false;
            lblUnitCoverLayerBondingLength.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitCoverLayerBondingLength.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitStructuralLayerBondingLength
            // 
            resources.ApplyResources(lblUnitStructuralLayerBondingLength, "lblUnitStructuralLayerBondingLength");
            lblUnitStructuralLayerBondingLength.BorderStyle = BorderStyle.FixedSingle;
            lblUnitStructuralLayerBondingLength.Name = "lblUnitStructuralLayerBondingLength";
            lblUnitStructuralLayerBondingLength.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitStructuralLayerBondingLength.Location = new Point(StrucLayerBondingTB.Location.X + tbWidth, StrucLayerBondingTB.Location.Y); // xCoor, yCoor
            lblUnitStructuralLayerBondingLength.Size = new System.Drawing.Size(unitLblWidth, StrucLayerBondingTB.Size.Height);
            lblUnitStructuralLayerBondingLength.Margin = new Padding(10, 0, 10, 0);
            lblUnitStructuralLayerBondingLength.Padding = new Padding(20, 0, 20, 0);
            lblUnitStructuralLayerBondingLength.TabStop = false;
            lblUnitStructuralLayerBondingLength.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitStructuralLayerBondingLength.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInsulation
            // 
            resources.ApplyResources(lblInsulation, "lblInsulation");
            lblInsulation.Name = "lblInsulation";
            lblInsulation.AutoSize = true;
            lblInsulation.Location = new Point(xCoorFirstColumn, rowHeight * 8); // xCoor, yCoor
            lblInsulation.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblInsulation.TabStop = false;
            // 
            // lblNotPredrilled
            // 
            resources.ApplyResources(lblNotPredrilled, "lblNotPredrilled");
            lblNotPredrilled.Name = "lblNotPredrilled";
            lblNotPredrilled.AutoSize = true;
            lblNotPredrilled.Location = new Point(xCoorFirstColumn, rowHeight * 9); // xCoor, yCoor
            lblNotPredrilled.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblNotPredrilled.TabStop = false;
            // 
            // NotPredrilledCBX
            // 
            NotPredrilledCBX.Name = "NotPredrilledCBX";
            NotPredrilledCBX.DropDownStyle = ComboBoxStyle.DropDownList;
            NotPredrilledCBX.FormattingEnabled = true;
            NotPredrilledCBX.Items.AddRange(new object[]
            {
                resources.GetString("NotPredrilledCBX.Items"),
                resources.GetString("NotPredrilledCBX.Items1")
            });

            resources.ApplyResources(NotPredrilledCBX, "NotPredrilledCBX");
            NotPredrilledCBX.Size = new Size(tbWidth + unitLblWidth * 2, controlHeight);
            NotPredrilledCBX.DropDownWidth = 300;
            NotPredrilledCBX.Location = new Point(xCoorSecondColumn, rowHeight * 9); // xCoor, yCoor
            NotPredrilledCBX.Margin = new Padding(3, 2, 3, 2);
            NotPredrilledCBX.TabIndex = 6;
            // 
            // lblPrintout
            // 
            resources.ApplyResources(lblPrintout, "lblPrintout");
            lblPrintout.Name = "lblPrintout";
            lblPrintout.AutoSize = true;
            lblPrintout.Location = new Point(xCoorFirstColumn, rowHeight * 10); // xCoor, yCoor
            lblPrintout.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblPrintout.TabStop = false;
            // 
            // PrintoutCBX
            // 
            PrintoutCBX.Name = "PrintoutCBX";
            PrintoutCBX.DropDownStyle = ComboBoxStyle.DropDownList;
            PrintoutCBX.FormattingEnabled = true;
            PrintoutCBX.Items.AddRange(new object[]
            {
                resources.GetString("PrintoutCBX.Items"),
                resources.GetString("PrintoutCBX.Items1")
            });

            resources.ApplyResources(PrintoutCBX, "PrintoutCBX");
            PrintoutCBX.Size = new Size(unitLblWidth, controlHeight);
            PrintoutCBX.DropDownWidth = 300;
            PrintoutCBX.Location = new Point(xCoorSecondColumn + tbWidth, rowHeight * 10); // xCoor, yCoor
            PrintoutCBX.Margin = new Padding(3, 2, 3, 2);
            PrintoutCBX.TabIndex = 7;
            // 
            // buttSelectFolderForPrintout
            // 
            resources.ApplyResources(buttSelectFolderForPrintout, "buttSelectFolderForPrintout");
            buttSelectFolderForPrintout.Name = "buttSelectFolderForPrintout";
            buttSelectFolderForPrintout.Location = new Point(xCoorFirstColumn, rowHeight * 11); // xCoor, yCoor
            buttSelectFolderForPrintout.Size = new Size(tbWidth + unitLblWidth, controlHeight + 4);
            buttSelectFolderForPrintout.Margin = new Padding(0, 2, 3, 2);
            buttSelectFolderForPrintout.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            buttSelectFolderForPrintout.TabIndex = 8;
            buttSelectFolderForPrintout.Click += buttSelectFolderForPrintout_Click;
            // 
            // SelectedFolderForPrintoutTB
            // 
            resources.ApplyResources(SelectedFolderForPrintoutTB, "SelectedFolderForPrintoutTB");
            SelectedFolderForPrintoutTB.Name = "SelectedFolderForPrintoutTB";
            SelectedFolderForPrintoutTB.Location = new Point(xCoorSecondColumn + tbWidth, rowHeight * 11); // xCoor, yCoor
            SelectedFolderForPrintoutTB.Margin = new Padding(3, 2, 3, 2);
            SelectedFolderForPrintoutTB.Size = new Size(tbWidth + unitLblWidth * 2, controlHeight);
            SelectedFolderForPrintoutTB.TabStop = false;
            SelectedFolderForPrintoutTB.Enabled = false;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = SystemColors.Control;
            tabPage2.Controls.Add(pictureBox4);
            tabPage2.Controls.Add(DeadLoadTB);
            tabPage2.Controls.Add(FacadeCladdingTB);
            tabPage2.Controls.Add(WindPressureTB);
            tabPage2.Controls.Add(WindSuctionTB);
            tabPage2.Controls.Add(GroundPressureTB);
            tabPage2.Controls.Add(FreshConcretePressureTB);
            tabPage2.Controls.Add(TempDifferenceTB);
            tabPage2.Controls.Add(TempLinearTB);
            tabPage2.Controls.Add(LoadTB);
            tabPage2.Controls.Add(GammaGTB);
            tabPage2.Controls.Add(GammaQTB);
            tabPage2.Controls.Add(OverhangCBX);
            tabPage2.Controls.Add(lblWeight);
            tabPage2.Controls.Add(lblDeadLoad);
            tabPage2.Controls.Add(lblFacadeCladding);
            tabPage2.Controls.Add(lblWind);
            tabPage2.Controls.Add(lblWindPressure);
            tabPage2.Controls.Add(lblWindSuction);
            tabPage2.Controls.Add(lblGroundPressure);
            tabPage2.Controls.Add(lblFreshConcretePressure);
            tabPage2.Controls.Add(lblTemperature);
            tabPage2.Controls.Add(lblTempDifference);
            tabPage2.Controls.Add(lblTempLinear);
            tabPage2.Controls.Add(lblLoad);
            tabPage2.Controls.Add(lblPartialSafetyFactors);
            tabPage2.Controls.Add(lblGammaG);
            tabPage2.Controls.Add(lblGammaQ);
            tabPage2.Controls.Add(lblOverhang);
            tabPage2.Controls.Add(lblUnitDeadLoad);
            tabPage2.Controls.Add(lblUnitFacadeCladding);
            tabPage2.Controls.Add(lblUnitWindPressure);
            tabPage2.Controls.Add(lblUnitWindSuction);
            tabPage2.Controls.Add(lblUnitGroundPressure);
            tabPage2.Controls.Add(lblUnitFreshConcretePressure);
            tabPage2.Controls.Add(lblUnitTempDifference);
            tabPage2.Controls.Add(lblUnitTempLinear);
            tabPage2.Controls.Add(lblUnitLoad);
            tabPage2.Controls.Add(lblUnitGammaG);
            tabPage2.Controls.Add(lblUnitGammaQ);
            resources.ApplyResources(tabPage2, "tabPage2");
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.TabIndex = 1;
            // 
            // pictureBox4
            // 
            resources.ApplyResources(pictureBox4, "pictureBox4");
            pictureBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox4.Location = new Point(widthTableLayoutPanel - 240, 8);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(118, 31);
            pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox4.Image = Forms.Properties.Resources.Ixlavio_Isolink_PANTONE;
            pictureBox4.Name = "pictureBox4";
            pictureBox4.TabStop = false;
            // 
            // lblWeight
            // 
            resources.ApplyResources(lblWeight, "lblWeight");
            lblWeight.Name = "lblWeight";
            lblWeight.Location = new Point(xCoorFirstColumn, rowHeight);
            lblWeight.TabStop = false;
            lblWeight.AutoSize = true;
            lblWeight.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            // 
            // DeadLoadTB
            // 
            resources.ApplyResources(DeadLoadTB, "DeadLoadTB");
            DeadLoadTB.Name = "DeadLoadTB";
            DeadLoadTB.Enabled = false;
            DeadLoadTB.Location = new Point(xCoorSecondColumn, rowHeight * 2); // xCoor, yCoor
            DeadLoadTB.Margin = new Padding(3, 2, 3, 2);
            DeadLoadTB.Size = new Size(tbWidth, controlHeight);
            DeadLoadTB.BackColor = SystemColors.Control;
            DeadLoadTB.TabIndex = 1;
            // 
            // FacadeCladdingTB
            // 
            resources.ApplyResources(FacadeCladdingTB, "FacadeCladdingTB");
            FacadeCladdingTB.Name = "FacadeCladdingTB";
            FacadeCladdingTB.Enabled = false;
            FacadeCladdingTB.Location = new Point(xCoorSecondColumn, rowHeight * 3); // xCoor, yCoor
            FacadeCladdingTB.Margin = new Padding(3, 2, 3, 2);
            FacadeCladdingTB.Size = new Size(tbWidth, controlHeight);
            FacadeCladdingTB.BackColor = SystemColors.Control;
            FacadeCladdingTB.TabIndex = 2;
            // 
            // lblWind
            // 
            resources.ApplyResources(lblWind, "lblWind");
            lblWind.Name = "lblWind";
            lblWind.Location = new Point(xCoorFirstColumn, rowHeight * 4);
            lblWind.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblWind.TabStop = false;
            lblWind.AutoSize = true;
            // 
            // WindPressureTB
            // 
            resources.ApplyResources(WindPressureTB, "WindPressureTB");
            WindPressureTB.Name = "WindPressureTB";
            WindPressureTB.Location = new Point(xCoorSecondColumn, rowHeight * 5); // xCoor, yCoor
            WindPressureTB.Margin = new Padding(3, 2, 3, 2);
            WindPressureTB.Size = new Size(tbWidth, controlHeight);
            WindPressureTB.BackColor = SystemColors.Control;
            WindPressureTB.TabIndex = 3;
            // 
            // WindSuctionTB
            // 
            resources.ApplyResources(WindSuctionTB, "WindSuctionTB");
            WindSuctionTB.Name = "WindSuctionTB";
            WindSuctionTB.Location = new Point(xCoorSecondColumn, rowHeight * 6); // xCoor, yCoor
            WindSuctionTB.Margin = new Padding(3, 2, 3, 2);
            WindSuctionTB.Size = new Size(tbWidth, controlHeight);
            WindSuctionTB.BackColor = SystemColors.Control;
            WindSuctionTB.TabIndex = 4;
            // 
            // GroundPressureTB
            // 
            resources.ApplyResources(GroundPressureTB, "GroundPressureTB");
            GroundPressureTB.Name = "GroundPressureTB";
            GroundPressureTB.Location = new Point(xCoorSecondColumn, rowHeight * 7); // xCoor, yCoor
            GroundPressureTB.Margin = new Padding(3, 2, 3, 2);
            GroundPressureTB.Size = new Size(tbWidth, controlHeight);
            GroundPressureTB.BackColor = SystemColors.Control;
            GroundPressureTB.TabIndex = 5;
            // 
            // FreshConcretePressureTB
            // 
            resources.ApplyResources(FreshConcretePressureTB, "FreshConcretePressureTB");
            FreshConcretePressureTB.Name = "FreshConcretePressureTB";
            FreshConcretePressureTB.Location = new Point(xCoorSecondColumn, rowHeight * 8); // xCoor, yCoor
            FreshConcretePressureTB.Margin = new Padding(3, 2, 3, 2);
            FreshConcretePressureTB.Size = new Size(tbWidth, controlHeight);
            FreshConcretePressureTB.BackColor = SystemColors.Control;
            FreshConcretePressureTB.TabIndex = 6;
            // 
            // lblTemperature
            // 
            resources.ApplyResources(lblTemperature, "lblTemperature");
            lblTemperature.Name = "lblTemperature";
            lblTemperature.Location = new Point(xCoorFirstColumn, rowHeight * 9);
            lblTemperature.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblTemperature.TabStop = false;
            lblTemperature.AutoSize = true;
            // 
            // TempDifferenceTB
            // 
            resources.ApplyResources(TempDifferenceTB, "TempDifferenceTB");
            TempDifferenceTB.Name = "TempDifferenceTB";
            TempDifferenceTB.Location = new Point(xCoorSecondColumn, rowHeight * 10); // xCoor, yCoor
            TempDifferenceTB.Margin = new Padding(3, 2, 3, 2);
            TempDifferenceTB.Size = new Size(tbWidth, controlHeight);
            TempDifferenceTB.BackColor = SystemColors.Control;
            TempDifferenceTB.TabIndex = 7;
            // 
            // TempLinearTB
            // 
            resources.ApplyResources(TempLinearTB, "TempLinearTB");
            TempLinearTB.Name = "TempLinearTB";
            TempLinearTB.Location = new Point(xCoorSecondColumn, rowHeight * 11); // xCoor, yCoor
            TempLinearTB.Margin = new Padding(3, 2, 3, 2);
            TempLinearTB.Size = new Size(tbWidth, controlHeight);
            TempLinearTB.BackColor = SystemColors.Control;
            TempLinearTB.TabIndex = 8;
            // 
            // LoadTB
            // 
            resources.ApplyResources(LoadTB, "LoadTB");
            LoadTB.Name = "LoadTB";
            LoadTB.Location = new Point(xCoorSecondColumn, rowHeight * 12); // xCoor, yCoor
            LoadTB.Margin = new Padding(3, 2, 3, 2);
            LoadTB.Size = new Size(tbWidth, controlHeight);
            LoadTB.BackColor = SystemColors.Control;
            LoadTB.TabIndex = 9;
            // 
            // lblPartialSafetyFactors
            // 
            resources.ApplyResources(lblPartialSafetyFactors, "lblPartialSafetyFactors");
            lblPartialSafetyFactors.Name = "lblPartialSafetyFactors";
            lblPartialSafetyFactors.Location = new Point(xCoorFirstColumn, rowHeight * 13);
            lblPartialSafetyFactors.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblPartialSafetyFactors.TabStop = false;
            lblPartialSafetyFactors.AutoSize = true;
            // 
            // GammaGTB
            // 
            resources.ApplyResources(GammaGTB, "GammaGTB");
            GammaGTB.Name = "GammaGTB";
            GammaGTB.Location = new Point(xCoorSecondColumn, rowHeight * 14); // xCoor, yCoor
            GammaGTB.Margin = new Padding(3, 2, 3, 2);
            GammaGTB.Size = new Size(tbWidth, controlHeight);
            GammaGTB.BackColor = SystemColors.Control;
            GammaGTB.TabIndex = 9;
            // 
            // GammaQTB
            // 
            resources.ApplyResources(GammaQTB, "GammaQTB");
            GammaQTB.Name = "GammaQTB";
            GammaQTB.Location = new Point(xCoorSecondColumn, rowHeight * 15); // xCoor, yCoor
            GammaQTB.Margin = new Padding(3, 2, 3, 2);
            GammaQTB.Size = new Size(tbWidth, controlHeight);
            GammaQTB.BackColor = SystemColors.Control;
            GammaQTB.TabIndex = 9;
            // 
            // OverhangCBX
            // 
            OverhangCBX.Name = "OverhangCBX";
            OverhangCBX.DropDownStyle = ComboBoxStyle.DropDownList;
            OverhangCBX.FormattingEnabled = true;
            OverhangCBX.Items.AddRange(new object[]
            {
                resources.GetString("OverhangCBX.Items"),
                resources.GetString("OverhangCBX.Items1")
            });

            resources.ApplyResources(OverhangCBX, "OverhangCBX");
            OverhangCBX.Size = new Size(tbWidth + unitLblWidth * 2, controlHeight);
            OverhangCBX.DropDownWidth = 300;
            OverhangCBX.Location = new Point(xCoorSecondColumn, rowHeight * 16); // xCoor, yCoor
            OverhangCBX.Margin = new Padding(3, 2, 3, 2);
            OverhangCBX.TabIndex = 10;
            // 
            // lblDeadLoad
            // 
            resources.ApplyResources(lblDeadLoad, "lblDeadLoad");
            lblDeadLoad.Name = "lblDeadLoad";
            lblDeadLoad.Location = new Point(xCoorFirstColumn, rowHeight * 2);
            lblDeadLoad.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblDeadLoad.TabStop = false;
            lblDeadLoad.AutoSize = true;

            // 
            // lblFacadeCladding
            // 
            resources.ApplyResources(lblFacadeCladding, "lblFacadeCladding");
            lblFacadeCladding.Name = "lblFacadeCladding";
            lblFacadeCladding.Location = new Point(xCoorFirstColumn, rowHeight * 3);
            lblFacadeCladding.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblFacadeCladding.TabStop = false;
            lblFacadeCladding.AutoSize = true;
            // 
            // lblWindPressure
            // 
            resources.ApplyResources(lblWindPressure, "lblWindPressure");
            lblWindPressure.Name = "lblWindPressure";
            lblWindPressure.Location = new Point(xCoorFirstColumn, rowHeight * 5);
            lblWindPressure.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblWindPressure.TabStop = false;
            lblWindPressure.AutoSize = true;
            // 
            // lblWindSuction
            // 
            resources.ApplyResources(lblWindSuction, "lblWindSuction");
            lblWindSuction.Name = "lblWindSuction";
            lblWindSuction.Location = new Point(xCoorFirstColumn, rowHeight * 6);
            lblWindSuction.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblWindSuction.TabStop = false;
            lblWindSuction.AutoSize = true;
            // 
            // lblGroundPressure
            // 
            resources.ApplyResources(lblGroundPressure, "lblGroundPressure");
            lblGroundPressure.Name = "lblGroundPressure";
            lblGroundPressure.Location = new Point(xCoorFirstColumn, rowHeight * 7);
            lblGroundPressure.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblGroundPressure.TabStop = false;
            lblGroundPressure.AutoSize = true;
            // 
            // lblFreshConcretePressure
            // 
            resources.ApplyResources(lblFreshConcretePressure, "lblFreshConcretePressure");
            lblFreshConcretePressure.Name = "lblFreshConcretePressure";
            lblFreshConcretePressure.Location = new Point(xCoorFirstColumn, rowHeight * 8);
            lblFreshConcretePressure.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblFreshConcretePressure.TabStop = false;
            lblFreshConcretePressure.AutoSize = true;
            // 
            // lblTempDifference
            // 
            resources.ApplyResources(lblTempDifference, "lblTempDifference");
            lblTempDifference.Name = "lblTempDifference";
            lblTempDifference.Location = new Point(xCoorFirstColumn, rowHeight * 10);
            lblTempDifference.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblTempDifference.TabStop = false;
            lblTempDifference.AutoSize = true;
            // 
            // lblTempLinear
            // 
            resources.ApplyResources(lblTempLinear, "lblTempLinear");
            lblTempLinear.Name = "lblTempLinear";
            lblTempLinear.Location = new Point(xCoorFirstColumn, rowHeight * 11);
            lblTempLinear.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblTempLinear.TabStop = false;
            lblTempLinear.AutoSize = true;
            // 
            // lblLoad
            // 
            resources.ApplyResources(lblLoad, "lblLoad");
            lblLoad.Name = "lblLoad";
            lblLoad.Location = new Point(xCoorFirstColumn, rowHeight * 12);
            lblLoad.TabStop = false;
            lblLoad.AutoSize = true;
            lblLoad.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            // 
            // lblGammaG
            // 
            resources.ApplyResources(lblGammaG, "lblGammaG");
            lblGammaG.Name = "lblGammaG";
            lblGammaG.Location = new Point(xCoorFirstColumn, rowHeight * 14);
            lblGammaG.TabStop = false;
            lblGammaG.AutoSize = true;
            lblGammaG.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            // 
            // lblGammaQ
            // 
            resources.ApplyResources(lblGammaQ, "lblGammaQ");
            lblGammaQ.Name = "lblGammaQ";
            lblGammaQ.Location = new Point(xCoorFirstColumn, rowHeight * 15);
            lblGammaQ.TabStop = false;
            lblGammaQ.AutoSize = true;
            lblGammaQ.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            // 
            // lblOverhang
            // 
            resources.ApplyResources(lblOverhang, "lblOverhang");
            lblOverhang.Name = "lblOverhang";
            lblOverhang.Location = new Point(xCoorFirstColumn, rowHeight * 16);
            lblOverhang.TabStop = false;
            lblOverhang.AutoSize = true;
            lblOverhang.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            // 
            // lblUnitDeadLoad
            // 
            resources.ApplyResources(lblUnitDeadLoad, "lblUnitDeadLoad");
            lblUnitDeadLoad.BorderStyle = BorderStyle.FixedSingle;
            lblUnitDeadLoad.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitDeadLoad.Location = new Point(DeadLoadTB.Location.X + tbWidth, DeadLoadTB.Location.Y); // xCoor, yCoor
            lblUnitDeadLoad.Size = new System.Drawing.Size(unitLblWidth, DeadLoadTB.Size.Height);
            lblUnitDeadLoad.Margin = new Padding(10, 0, 10, 0);
            lblUnitDeadLoad.Name = "lblUnitDeadLoad";
            lblUnitDeadLoad.Padding = new Padding(20, 0, 20, 0);
            lblUnitDeadLoad.TabStop = false;
            lblUnitDeadLoad.Text = @"kN/m³";
            lblUnitDeadLoad.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitFacadeCladding
            // 
            resources.ApplyResources(lblUnitFacadeCladding, "lblUnitFacadeCladding");
            lblUnitFacadeCladding.BorderStyle = BorderStyle.FixedSingle;
            lblUnitFacadeCladding.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitFacadeCladding.Location = new Point(FacadeCladdingTB.Location.X + tbWidth, FacadeCladdingTB.Location.Y); // xCoor, yCoor
            lblUnitFacadeCladding.Size = new System.Drawing.Size(unitLblWidth, FacadeCladdingTB.Size.Height);
            lblUnitFacadeCladding.Margin = new Padding(10, 0, 10, 0);
            lblUnitFacadeCladding.Name = "lblUnitFacadeCladding";
            lblUnitFacadeCladding.Padding = new Padding(20, 0, 20, 0);
            lblUnitFacadeCladding.TabStop = false;
            lblUnitFacadeCladding.Text = @"kN/m²";
            lblUnitFacadeCladding.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitWindPressure
            // 
            resources.ApplyResources(lblUnitWindPressure, "lblUnitWindPressure");
            lblUnitWindPressure.BorderStyle = BorderStyle.FixedSingle;
            lblUnitWindPressure.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitWindPressure.Location = new Point(WindPressureTB.Location.X + tbWidth, WindPressureTB.Location.Y); // xCoor, yCoor
            lblUnitWindPressure.Size = new System.Drawing.Size(unitLblWidth, WindPressureTB.Size.Height);
            lblUnitWindPressure.Margin = new Padding(10, 0, 10, 0);
            lblUnitWindPressure.Name = "lblUnitWindPressure";
            lblUnitWindPressure.Padding = new Padding(20, 0, 20, 0);
            lblUnitWindPressure.TabStop = false;
            lblUnitWindPressure.Text = @"kN/m²";
            lblUnitWindPressure.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitWindSuction
            // 
            resources.ApplyResources(lblUnitWindSuction, "lblUnitWindSuction");
            lblUnitWindSuction.BorderStyle = BorderStyle.FixedSingle;
            lblUnitWindSuction.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitWindSuction.Location = new Point(WindSuctionTB.Location.X + tbWidth, WindSuctionTB.Location.Y); // xCoor, yCoor
            lblUnitWindSuction.Size = new System.Drawing.Size(unitLblWidth, WindSuctionTB.Size.Height);
            lblUnitWindSuction.Margin = new Padding(10, 0, 10, 0);
            lblUnitWindSuction.Name = "lblUnitWindSuction";
            lblUnitWindSuction.Padding = new Padding(20, 0, 20, 0);
            lblUnitWindSuction.TabStop = false;
            lblUnitWindSuction.Text = @"kN/m²";
            lblUnitWindSuction.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitGroundPressure
            // 
            resources.ApplyResources(lblUnitGroundPressure, "lblUnitGroundPressure");
            lblUnitGroundPressure.BorderStyle = BorderStyle.FixedSingle;
            lblUnitGroundPressure.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitGroundPressure.Location = new Point(GroundPressureTB.Location.X + tbWidth, GroundPressureTB.Location.Y); // xCoor, yCoor
            lblUnitGroundPressure.Size = new System.Drawing.Size(unitLblWidth, GroundPressureTB.Size.Height);
            lblUnitGroundPressure.Margin = new Padding(10, 0, 10, 0);
            lblUnitGroundPressure.Name = "lblUnitGroundPressure";
            lblUnitGroundPressure.Padding = new Padding(20, 0, 20, 0);
            lblUnitGroundPressure.TabStop = false;
            lblUnitGroundPressure.Text = @"kN/m²";
            lblUnitGroundPressure.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitFreshConcretePressure
            // 
            lblUnitFreshConcretePressure.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblUnitFreshConcretePressure, "lblUnitFreshConcretePressure");
            lblUnitFreshConcretePressure.Name = "lblUnitFreshConcretePressure";
            lblUnitFreshConcretePressure.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitFreshConcretePressure.Location = new Point(FreshConcretePressureTB.Location.X + tbWidth, FreshConcretePressureTB.Location.Y); // xCoor, yCoor
            lblUnitFreshConcretePressure.Size = new System.Drawing.Size(unitLblWidth, FreshConcretePressureTB.Size.Height);
            lblUnitFreshConcretePressure.Margin = new Padding(10, 0, 10, 0);
            lblUnitFreshConcretePressure.Name = "lblUnitFreshConcretePressure";
            lblUnitFreshConcretePressure.Padding = new Padding(20, 0, 20, 0);
            lblUnitFreshConcretePressure.TabStop = false;
            lblUnitFreshConcretePressure.Text = @"kN/m²";
            lblUnitFreshConcretePressure.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitTempDifference
            // 
            resources.ApplyResources(lblUnitTempDifference, "lblUnitTempDifference");
            lblUnitTempDifference.BorderStyle = BorderStyle.FixedSingle;
            lblUnitTempDifference.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitTempDifference.Location = new Point(TempDifferenceTB.Location.X + tbWidth, TempDifferenceTB.Location.Y); // xCoor, yCoor
            lblUnitTempDifference.Size = new System.Drawing.Size(unitLblWidth, TempDifferenceTB.Size.Height);
            lblUnitTempDifference.Margin = new Padding(10, 0, 10, 0);
            lblUnitTempDifference.Name = "lblUnitTempDifference";
            lblUnitTempDifference.Padding = new Padding(30, 0, 30, 0);
            lblUnitTempDifference.TabStop = false;
            lblUnitTempDifference.Text = @"K";
            lblUnitTempDifference.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitTempLinear
            // 
            resources.ApplyResources(lblUnitTempLinear, "lblUnitTempLinear");
            lblUnitTempLinear.BorderStyle = BorderStyle.FixedSingle;
            lblUnitTempLinear.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitTempLinear.Location = new Point(TempLinearTB.Location.X + tbWidth, TempLinearTB.Location.Y); // xCoor, yCoor
            lblUnitTempLinear.Size = new System.Drawing.Size(unitLblWidth, TempLinearTB.Size.Height);
            lblUnitTempLinear.Margin = new Padding(10, 0, 10, 0);
            lblUnitTempLinear.Name = "lblUnitTempLinear";
            lblUnitTempLinear.Padding = new Padding(30, 0, 30, 0);
            lblUnitTempLinear.TabStop = false;
            lblUnitTempLinear.Text = @"K";
            lblUnitTempLinear.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitLoad
            // 
            resources.ApplyResources(lblUnitLoad, "lblUnitLoad");
            lblUnitLoad.BorderStyle = BorderStyle.FixedSingle;
            lblUnitLoad.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitLoad.Location = new Point(LoadTB.Location.X + tbWidth, LoadTB.Location.Y); // xCoor, yCoor
            lblUnitLoad.Size = new System.Drawing.Size(unitLblWidth, LoadTB.Size.Height);
            lblUnitLoad.Margin = new Padding(10, 0, 10, 0);
            lblUnitLoad.Name = "lblUnitLoad";
            lblUnitLoad.Padding = new Padding(20, 0, 20, 0);
            lblUnitLoad.TabStop = false;
            lblUnitLoad.Text = @"kN/m "; // this space prevents the text to fill entire box if increase width
            lblUnitLoad.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitGammaG
            // 
            resources.ApplyResources(lblUnitGammaG, "lblUnitGammaG");
            lblUnitGammaG.BorderStyle = BorderStyle.FixedSingle;
            lblUnitGammaG.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitGammaG.Location = new Point(GammaGTB.Location.X + tbWidth, GammaGTB.Location.Y); // xCoor, yCoor
            lblUnitGammaG.Size = new System.Drawing.Size(unitLblWidth, GammaGTB.Size.Height);
            lblUnitGammaG.Margin = new Padding(10, 0, 10, 0);
            lblUnitGammaG.Name = "lblUnitGammaG";
            lblUnitGammaG.Padding = new Padding(20, 0, 20, 0);
            lblUnitGammaG.TabStop = false;
            lblUnitGammaG.Text = @"- "; // this space prevents the text to fill entire box if increase width
            lblUnitGammaG.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitGammaQ
            // 
            resources.ApplyResources(lblUnitGammaQ, "lblUnitGammaQ");
            lblUnitGammaQ.BorderStyle = BorderStyle.FixedSingle;
            lblUnitGammaQ.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitGammaQ.Location = new Point(GammaQTB.Location.X + tbWidth, GammaQTB.Location.Y); // xCoor, yCoor
            lblUnitGammaQ.Size = new System.Drawing.Size(unitLblWidth, GammaQTB.Size.Height);
            lblUnitGammaQ.Margin = new Padding(10, 0, 10, 0);
            lblUnitGammaQ.Name = "lblUnitGammaQ";
            lblUnitGammaQ.Padding = new Padding(20, 0, 20, 0);
            lblUnitGammaQ.TabStop = false;
            lblUnitGammaQ.Text = @"- "; // this space prevents the text to fill entire box if increase width
            lblUnitGammaQ.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = SystemColors.Control;
            tabPage3.Controls.Add(pictureBox2);
            tabPage3.Controls.Add(DistributionTypeCBX);
            tabPage3.Controls.Add(AnchorSpacingHorizontalTB);
            tabPage3.Controls.Add(AnchorSpacingVerticalTB);
            tabPage3.Controls.Add(FieldsHorizontalTB);
            tabPage3.Controls.Add(FieldsVerticalTB);
            tabPage3.Controls.Add(MinSpacingsManuallyCHK);
            tabPage3.Controls.Add(RightEdgeMinHorizontalTB);
            tabPage3.Controls.Add(LeftEdgeMinHorizontalTB);
            tabPage3.Controls.Add(TopEdgeMinHorizontalTB);
            tabPage3.Controls.Add(BottomEdgeMinHorizontalTB);
            tabPage3.Controls.Add(RightEdgeMinDiagonalTB);
            tabPage3.Controls.Add(LeftEdgeMinDiagonalTB);
            tabPage3.Controls.Add(TopEdgeMinDiagonalTB);
            tabPage3.Controls.Add(BottomEdgeMinDiagonalTB);
            tabPage3.Controls.Add(AxialHorizontalMinTB);
            tabPage3.Controls.Add(AxialDiagonalMinTB);
            tabPage3.Controls.Add(lblDistribution);
            tabPage3.Controls.Add(lblAnchorSpacing);
            tabPage3.Controls.Add(lblFieldsNumber);
            tabPage3.Controls.Add(lblHorizontal);
            tabPage3.Controls.Add(lblVertical);
            tabPage3.Controls.Add(lblRightEdge);
            tabPage3.Controls.Add(lblLeftEdge);
            tabPage3.Controls.Add(lblTopEdge);
            tabPage3.Controls.Add(lblBottomEdge);
            tabPage3.Controls.Add(lblAxial);
            tabPage3.Controls.Add(lblDiagonalAnker);
            tabPage3.Controls.Add(lblHorizontalAnker);
            tabPage3.Controls.Add(lblUnitSpacingHorizontal);
            tabPage3.Controls.Add(lblUnitSpacingVertical);
            tabPage3.Controls.Add(lblUnitFieldsHorizontal);
            tabPage3.Controls.Add(lblUnitFieldsVertical);
            tabPage3.Controls.Add(lblUnitRightEdgeDiagonal);
            tabPage3.Controls.Add(lblUnitLeftEdgeDiagonal);
            tabPage3.Controls.Add(lblUnitTopEdgeDiagonal);
            tabPage3.Controls.Add(lblUnitBottomEdgeDiagonal);
            tabPage3.Controls.Add(lblUnitAxialDiagonal);
            tabPage3.Controls.Add(lblUnitRightEdgeHorizontal);
            tabPage3.Controls.Add(lblUnitLeftEdgeHorizontal);
            tabPage3.Controls.Add(lblUnitTopEdgeHorizontal);
            tabPage3.Controls.Add(lblUnitBottomEdgeHorizontal);
            tabPage3.Controls.Add(lblUnitAxialHorizontal);
            resources.ApplyResources(tabPage3, "tabPage3");
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.TabIndex = 2;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(pictureBox2, "pictureBox2");
            pictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox2.Location = new Point(widthTableLayoutPanel - 240, 8);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(118, 31);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.Image = Forms.Properties.Resources.Ixlavio_Isolink_PANTONE;
            pictureBox2.Name = "pictureBox2";
            pictureBox2.TabStop = false;
            // 
            // DistributionTypeCBX
            // 
            DistributionTypeCBX.DropDownStyle = ComboBoxStyle.DropDownList;
            DistributionTypeCBX.FormattingEnabled = true;
            DistributionTypeCBX.Items.AddRange(new object[]
            {
                resources.GetString("DistributionTypeCBX.Items"),
                resources.GetString("DistributionTypeCBX.Items1"),
                resources.GetString("DistributionTypeCBX.Items2"),
                resources.GetString("DistributionTypeCBX.Items3")
            });
            resources.ApplyResources(DistributionTypeCBX, "DistributionTypeCBX");
            DistributionTypeCBX.Name = "DistributionTypeCBX";
            DistributionTypeCBX.SelectedIndexChanged += DistributionTypeCBX_SelectedIndexChanged;
            DistributionTypeCBX.Location = new Point(xCoorSecondColumn, rowHeight); // xCoor, yCoor
            DistributionTypeCBX.Margin = new Padding(3, 2, 3, 2);
            DistributionTypeCBX.Size = new Size(tbWidth + unitLblWidth * 3, controlHeight);
            DistributionTypeCBX.DropDownWidth = 300;
            DistributionTypeCBX.TabIndex = 1;
            // 
            // AnchorSpacingHorizontalTB
            // 
            resources.ApplyResources(AnchorSpacingHorizontalTB, "AnchorSpacingHorizontalTB");
            AnchorSpacingHorizontalTB.Name = "AnchorSpacingHorizontalTB";
            AnchorSpacingHorizontalTB.Location = new Point(xCoorSecondColumn, rowHeight * 3); // xCoor, yCoor
            AnchorSpacingHorizontalTB.Margin = new Padding(3, 2, 3, 2);
            AnchorSpacingHorizontalTB.Size = new Size(tbWidth, controlHeight);
            AnchorSpacingHorizontalTB.BackColor = SystemColors.Control;
            AnchorSpacingHorizontalTB.TabIndex = 2;
            // 
            // AnchorSpacingVerticalTB
            // 
            resources.ApplyResources(AnchorSpacingVerticalTB, "AnchorSpacingVerticalTB");
            AnchorSpacingVerticalTB.Name = "AnchorSpacingVerticalTB";
            AnchorSpacingVerticalTB.Location = new Point(xCoorSecondColumn, rowHeight * 4); // xCoor, yCoor
            AnchorSpacingVerticalTB.Margin = new Padding(3, 2, 3, 2);
            AnchorSpacingVerticalTB.Size = new Size(tbWidth, controlHeight);
            AnchorSpacingVerticalTB.BackColor = SystemColors.Control;
            AnchorSpacingVerticalTB.TabIndex = 3;
            // 
            // FieldsHorizontalTB
            // 
            resources.ApplyResources(FieldsHorizontalTB, "FieldsHorizontalTB");
            FieldsHorizontalTB.Name = "FieldsHorizontalTB";
            FieldsHorizontalTB.Location = new Point(xCoorSecondColumn, rowHeight * 3); // xCoor, yCoor
            FieldsHorizontalTB.Margin = new Padding(3, 2, 3, 2);
            FieldsHorizontalTB.Size = new Size(tbWidth, controlHeight);
            FieldsHorizontalTB.BackColor = SystemColors.Control;
            FieldsHorizontalTB.TabIndex = 4;
            // 
            // FieldsVerticalTB
            // 
            resources.ApplyResources(FieldsVerticalTB, "FieldsVerticalTB");
            FieldsVerticalTB.Name = "FieldsVerticalTB";
            FieldsVerticalTB.Location = new Point(xCoorSecondColumn, rowHeight * 4); // xCoor, yCoor
            FieldsVerticalTB.Margin = new Padding(3, 2, 3, 2);
            FieldsVerticalTB.Size = new Size(tbWidth, controlHeight);
            FieldsVerticalTB.BackColor = SystemColors.Control;
            FieldsVerticalTB.TabIndex = 5;
            // 
            // MinSpacingsManuallyCHK
            // 
            resources.ApplyResources(MinSpacingsManuallyCHK, "lblMinimumSpacing");
            MinSpacingsManuallyCHK.Name = "lblMinimumSpacing";
            MinSpacingsManuallyCHK.ThreeState = true;
            MinSpacingsManuallyCHK.AutoCheck = false;
            MinSpacingsManuallyCHK.Click += MinSpacingsManuallyCHK_Click;
            MinSpacingsManuallyCHK.Location = new Point(xCoorFirstColumn, rowHeight * 5); // xCoor, yCoor
            MinSpacingsManuallyCHK.Margin = new Padding(3, 2, 3, 2);
            MinSpacingsManuallyCHK.Size = new Size(xCoorSecondColumn - 20, (int)(controlHeight * 2.1)); // button height
            MinSpacingsManuallyCHK.Appearance = Appearance.Button;
            MinSpacingsManuallyCHK.TabIndex = 6;
            // 
            // RightEdgeMinHorizontalTB
            // 
            resources.ApplyResources(RightEdgeMinHorizontalTB, "RightEdgeMinHorizontalTB");
            RightEdgeMinHorizontalTB.Name = "RightEdgeMinHorizontalTB";
            RightEdgeMinHorizontalTB.Leave += EdgeMinTB_Leave;
            RightEdgeMinHorizontalTB.Location = new Point(xCoorSecondColumn, rowHeight * 7); // xCoor, yCoor
            RightEdgeMinHorizontalTB.Margin = new Padding(3, 2, 3, 2);
            RightEdgeMinHorizontalTB.Size = new Size(tbWidth, controlHeight);
            RightEdgeMinHorizontalTB.BackColor = SystemColors.Control;
            RightEdgeMinHorizontalTB.TabIndex = 7;
            // 
            // LeftEdgeMinHorizontalTB
            // 
            resources.ApplyResources(LeftEdgeMinHorizontalTB, "LeftEdgeMinHorizontalTB");
            LeftEdgeMinHorizontalTB.Name = "LeftEdgeMinHorizontalTB";
            LeftEdgeMinHorizontalTB.Leave += EdgeMinTB_Leave;
            LeftEdgeMinHorizontalTB.Location = new Point(xCoorSecondColumn, rowHeight * 8); // xCoor, yCoor
            LeftEdgeMinHorizontalTB.Margin = new Padding(3, 2, 3, 2);
            LeftEdgeMinHorizontalTB.Size = new Size(tbWidth, controlHeight);
            LeftEdgeMinHorizontalTB.BackColor = SystemColors.Control;
            LeftEdgeMinHorizontalTB.TabIndex = 8;
            // 
            // TopEdgeMinHorizontalTB
            // 
            resources.ApplyResources(TopEdgeMinHorizontalTB, "TopEdgeMinHorizontalTB");
            TopEdgeMinHorizontalTB.Name = "TopEdgeMinHorizontalTB";
            TopEdgeMinHorizontalTB.Leave += EdgeMinTB_Leave;
            TopEdgeMinHorizontalTB.Location = new Point(xCoorSecondColumn, rowHeight * 9); // xCoor, yCoor
            TopEdgeMinHorizontalTB.Margin = new Padding(3, 2, 3, 2);
            TopEdgeMinHorizontalTB.Size = new Size(tbWidth, controlHeight);
            TopEdgeMinHorizontalTB.BackColor = SystemColors.Control;
            TopEdgeMinHorizontalTB.TabIndex = 9;
            // 
            // BottomEdgeMinHorizontalTB
            // 
            resources.ApplyResources(BottomEdgeMinHorizontalTB, "BottomEdgeMinHorizontalTB");
            BottomEdgeMinHorizontalTB.Name = "BottomEdgeMinHorizontalTB";
            BottomEdgeMinHorizontalTB.Leave += EdgeMinTB_Leave;
            BottomEdgeMinHorizontalTB.Location = new Point(xCoorSecondColumn, rowHeight * 10); // xCoor, yCoor
            BottomEdgeMinHorizontalTB.Margin = new Padding(3, 2, 3, 2);
            BottomEdgeMinHorizontalTB.Size = new Size(tbWidth, controlHeight);
            BottomEdgeMinHorizontalTB.BackColor = SystemColors.Control;
            BottomEdgeMinHorizontalTB.TabIndex = 10;
            // 
            // AxialHorizontalMinTB
            // 
            resources.ApplyResources(AxialHorizontalMinTB, "AxialHorizontalMinTB");
            AxialHorizontalMinTB.Name = "AxialHorizontalMinTB";
            AxialHorizontalMinTB.Leave += AxialMinTB_Leave;
            AxialHorizontalMinTB.Location = new Point(xCoorSecondColumn, rowHeight * 11); // xCoor, yCoor
            AxialHorizontalMinTB.Margin = new Padding(3, 2, 3, 2);
            AxialHorizontalMinTB.Size = new Size(tbWidth, controlHeight);
            AxialHorizontalMinTB.BackColor = SystemColors.Control;
            AxialHorizontalMinTB.TabIndex = 11;
            // 
            // RightEdgeMinDiagonalTB
            // 
            resources.ApplyResources(RightEdgeMinDiagonalTB, "RightEdgeMinDiagonalTB");
            RightEdgeMinDiagonalTB.Name = "RightEdgeMinDiagonalTB";
            RightEdgeMinDiagonalTB.Leave += EdgeMinTB_Leave;
            RightEdgeMinDiagonalTB.Location = new Point(xCoorThirdColumn, rowHeight * 7); // xCoor, yCoor
            RightEdgeMinDiagonalTB.Margin = new Padding(3, 2, 3, 2);
            RightEdgeMinDiagonalTB.Size = new Size(tbWidth, controlHeight);
            RightEdgeMinDiagonalTB.BackColor = SystemColors.Control;
            RightEdgeMinDiagonalTB.TabIndex = 12;
            // 
            // LeftEdgeMinDiagonalTB
            // 
            resources.ApplyResources(LeftEdgeMinDiagonalTB, "LeftEdgeMinDiagonalTB");
            LeftEdgeMinDiagonalTB.Name = "LeftEdgeMinDiagonalTB";
            LeftEdgeMinDiagonalTB.Leave += EdgeMinTB_Leave;
            LeftEdgeMinDiagonalTB.Location = new Point(xCoorThirdColumn, rowHeight * 8); // xCoor, yCoor
            LeftEdgeMinDiagonalTB.Margin = new Padding(3, 2, 3, 2);
            LeftEdgeMinDiagonalTB.Size = new Size(tbWidth, controlHeight);
            LeftEdgeMinDiagonalTB.BackColor = SystemColors.Control;
            LeftEdgeMinDiagonalTB.TabIndex = 13;
            // 
            // TopEdgeMinDiagonalTB
            // 
            resources.ApplyResources(TopEdgeMinDiagonalTB, "TopEdgeMinDiagonalTB");
            TopEdgeMinDiagonalTB.Name = "TopEdgeMinDiagonalTB";
            TopEdgeMinDiagonalTB.Leave += EdgeMinTB_Leave;
            TopEdgeMinDiagonalTB.Location = new Point(xCoorThirdColumn, rowHeight * 9); // xCoor, yCoor
            TopEdgeMinDiagonalTB.Margin = new Padding(3, 2, 3, 2);
            TopEdgeMinDiagonalTB.Size = new Size(tbWidth, controlHeight);
            TopEdgeMinDiagonalTB.BackColor = SystemColors.Control;
            TopEdgeMinDiagonalTB.TabIndex = 14;
            // 
            // BottomEdgeMinDiagonalTB
            // 
            resources.ApplyResources(BottomEdgeMinDiagonalTB, "BottomEdgeMinDiagonalTB");
            BottomEdgeMinDiagonalTB.Name = "BottomEdgeMinDiagonalTB";
            BottomEdgeMinDiagonalTB.Leave += EdgeMinTB_Leave;
            BottomEdgeMinDiagonalTB.Location = new Point(xCoorThirdColumn, rowHeight * 10); // xCoor, yCoor
            BottomEdgeMinDiagonalTB.Margin = new Padding(3, 2, 3, 2);
            BottomEdgeMinDiagonalTB.Size = new Size(tbWidth, controlHeight);
            BottomEdgeMinDiagonalTB.BackColor = SystemColors.Control;
            BottomEdgeMinDiagonalTB.TabIndex = 15;
            // 
            // AxialDiagonalMinTB
            // 
            resources.ApplyResources(AxialDiagonalMinTB, "AxialDiagonalMinTB");
            AxialDiagonalMinTB.Name = "AxialDiagonalMinTB";
            AxialDiagonalMinTB.Leave += AxialMinTB_Leave;
            AxialDiagonalMinTB.Location = new Point(xCoorThirdColumn, rowHeight * 11); // xCoor, yCoor
            AxialDiagonalMinTB.Margin = new Padding(3, 2, 3, 2);
            AxialDiagonalMinTB.Size = new Size(tbWidth, controlHeight);
            AxialDiagonalMinTB.BackColor = SystemColors.Control;
            AxialDiagonalMinTB.TabIndex = 16;
            // 
            // lblDistribution
            // 
            resources.ApplyResources(lblDistribution, "lblDistribution");
            lblDistribution.Name = "lblDistribution";
            lblDistribution.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblDistribution.Location = new Point(xCoorFirstColumn, rowHeight);
            lblDistribution.TabStop = false;
            lblDistribution.AutoSize = true;
            // 
            // lblAnchorSpacing
            // 
            resources.ApplyResources(lblAnchorSpacing, "lblAnchorSpacing");
            lblAnchorSpacing.Name = "lblAnchorSpacing";
            lblAnchorSpacing.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblAnchorSpacing.Location = new Point(xCoorFirstColumn, rowHeight * 2);
            lblAnchorSpacing.TabStop = false;
            lblAnchorSpacing.AutoSize = true;
            // 
            // lblFieldsNumber
            // 
            resources.ApplyResources(lblFieldsNumber, "lblFieldsNumber");
            lblFieldsNumber.Name = "lblFieldsNumber";
            lblFieldsNumber.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            lblFieldsNumber.Location = new Point(xCoorFirstColumn, rowHeight * 2);
            lblFieldsNumber.TabStop = false;
            lblFieldsNumber.AutoSize = true;
            // 
            // lblHorizontal
            // 
            resources.ApplyResources(lblHorizontal, "lblHorizontal");
            lblHorizontal.Name = "lblHorizontal";
            lblHorizontal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblHorizontal.Location = new Point(xCoorFirstColumn, rowHeight * 3);
            lblHorizontal.TabStop = false;
            lblHorizontal.AutoSize = true;
            // 
            // lblVertical
            // 
            resources.ApplyResources(lblVertical, "lblVertical");
            lblVertical.Name = "lblVertical";
            lblVertical.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblVertical.Location = new Point(xCoorFirstColumn, rowHeight * 4);
            lblVertical.TabStop = false;
            lblVertical.AutoSize = true;
            // 
            // lblHorizontalAnker
            // 
            resources.ApplyResources(lblHorizontalAnker, "lblHorizontalAnker");
            lblHorizontalAnker.Name = "lblHorizontalAnker";
            lblHorizontalAnker.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblHorizontalAnker.Location = new Point(xCoorSecondColumn, rowHeight * 6);
            lblHorizontalAnker.TabStop = false;
            lblHorizontalAnker.AutoSize = true;
            // 
            // lblDiagonalAnker
            // 
            resources.ApplyResources(lblDiagonalAnker, "lblDiagonalAnker");
            lblDiagonalAnker.Name = "lblDiagonalAnker";
            lblDiagonalAnker.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblDiagonalAnker.Location = new Point(xCoorThirdColumn, rowHeight * 6);
            lblDiagonalAnker.TabStop = false;
            lblDiagonalAnker.AutoSize = true;
            // 
            // lblRightEdge
            // 
            resources.ApplyResources(lblRightEdge, "lblRightEdge");
            lblRightEdge.Name = "lblRightEdge";
            lblRightEdge.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblRightEdge.Location = new Point(xCoorFirstColumn, rowHeight * 7);
            lblRightEdge.TabStop = false;
            lblRightEdge.AutoSize = true;
            // 
            // lblLeftEdge
            // 
            resources.ApplyResources(lblLeftEdge, "lblLeftEdge");
            lblLeftEdge.Name = "lblLeftEdge";
            lblLeftEdge.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblLeftEdge.Location = new Point(xCoorFirstColumn, rowHeight * 8);
            lblLeftEdge.TabStop = false;
            lblLeftEdge.AutoSize = true;
            // 
            // lblTopEdge
            // 
            resources.ApplyResources(lblTopEdge, "lblTopEdge");
            lblTopEdge.Name = "lblTopEdge";
            lblTopEdge.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblTopEdge.Location = new Point(xCoorFirstColumn, rowHeight * 9);
            lblTopEdge.TabStop = false;
            lblTopEdge.AutoSize = true;
            // 
            // lblBottomEdge
            // 
            resources.ApplyResources(lblBottomEdge, "lblBottomEdge");
            lblBottomEdge.Name = "lblBottomEdge";
            lblBottomEdge.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblBottomEdge.Location = new Point(xCoorFirstColumn, rowHeight * 10);
            lblBottomEdge.TabStop = false;
            lblBottomEdge.AutoSize = true;
            // 
            // lblAxial
            // 
            resources.ApplyResources(lblAxial, "lblAxial");
            lblAxial.Name = "lblAxial";
            lblAxial.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblAxial.Location = new Point(xCoorFirstColumn, rowHeight * 11);
            lblAxial.TabStop = false;
            lblAxial.AutoSize = true;

            // 
            // lblUnitSpacingHorizontal
            // 
            lblUnitSpacingHorizontal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitSpacingHorizontal.Name = "lblUnitSpacingHorizontal";
            lblUnitSpacingHorizontal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitSpacingHorizontal.Location = new Point(AnchorSpacingHorizontalTB.Location.X + tbWidth, AnchorSpacingHorizontalTB.Location.Y); // xCoor, yCoor
            lblUnitSpacingHorizontal.Size = new System.Drawing.Size(unitLblWidth, AnchorSpacingHorizontalTB.Size.Height);
            lblUnitSpacingHorizontal.Margin = new Padding(10, 0, 10, 0);
            lblUnitSpacingHorizontal.Padding = new Padding(20, 0, 20, 0);
            lblUnitSpacingHorizontal.TabStop = false;
            lblUnitSpacingHorizontal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitSpacingHorizontal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitSpacingVertical
            // 
            resources.ApplyResources(lblUnitSpacingHorizontal, "lblUnitSpacingHorizontal");
            lblUnitSpacingVertical.BorderStyle = BorderStyle.FixedSingle;
            lblUnitSpacingVertical.Name = "lblUnitSpacingVertical";
            lblUnitSpacingVertical.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitSpacingVertical.Location = new Point(AnchorSpacingVerticalTB.Location.X + tbWidth, AnchorSpacingVerticalTB.Location.Y); // xCoor, yCoor
            lblUnitSpacingVertical.Size = new System.Drawing.Size(unitLblWidth, AnchorSpacingVerticalTB.Size.Height);
            lblUnitSpacingVertical.Margin = new Padding(10, 0, 10, 0);
            lblUnitSpacingVertical.Padding = new Padding(20, 0, 20, 0);
            lblUnitSpacingVertical.TabStop = false;
            lblUnitSpacingVertical.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitSpacingVertical.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitFieldsHorizontal
            // 
            resources.ApplyResources(lblUnitSpacingVertical, "lblUnitSpacingVertical");
            lblUnitFieldsHorizontal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitFieldsHorizontal.Name = "lblUnitFieldsHorizontal";
            lblUnitFieldsHorizontal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitFieldsHorizontal.Location = new Point(FieldsHorizontalTB.Location.X + tbWidth, FieldsHorizontalTB.Location.Y); // xCoor, yCoor
            lblUnitFieldsHorizontal.Size = new System.Drawing.Size(unitLblWidth, FieldsHorizontalTB.Size.Height);
            lblUnitFieldsHorizontal.Margin = new Padding(10, 0, 10, 0);
            lblUnitFieldsHorizontal.Padding = new Padding(20, 0, 20, 0);
            lblUnitFieldsHorizontal.TabStop = false;
            lblUnitFieldsHorizontal.Text = @"albl_Pieces "; // this space prevents the text to fill entire box if increase width
            lblUnitFieldsHorizontal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitFieldsVertical
            // 
            resources.ApplyResources(lblUnitFieldsHorizontal, "lblUnitFieldsHorizontal");
            lblUnitFieldsVertical.BorderStyle = BorderStyle.FixedSingle;
            lblUnitFieldsVertical.Name = "lblUnitFieldsVertical";
            lblUnitFieldsVertical.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitFieldsVertical.Location = new Point(FieldsVerticalTB.Location.X + tbWidth, FieldsVerticalTB.Location.Y); // xCoor, yCoor
            lblUnitFieldsVertical.Size = new System.Drawing.Size(unitLblWidth, FieldsVerticalTB.Size.Height);
            lblUnitFieldsVertical.Margin = new Padding(10, 0, 10, 0);
            lblUnitFieldsVertical.Padding = new Padding(20, 0, 20, 0);
            lblUnitFieldsVertical.TabStop = false;
            lblUnitFieldsVertical.Text = @"albl_Pieces "; // this space prevents the text to fill entire box if increase width
            lblUnitFieldsVertical.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitRightEdgeHorizontal
            // 
            resources.ApplyResources(lblUnitFieldsVertical, "lblUnitFieldsVertical");
            lblUnitRightEdgeHorizontal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitRightEdgeHorizontal.Name = "lblUnitRightEdgeHorizontal";
            lblUnitRightEdgeHorizontal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitRightEdgeHorizontal.Location = new Point(RightEdgeMinHorizontalTB.Location.X + tbWidth, RightEdgeMinHorizontalTB.Location.Y); // xCoor, yCoor
            lblUnitRightEdgeHorizontal.Size = new System.Drawing.Size(unitLblWidth, RightEdgeMinHorizontalTB.Size.Height);
            lblUnitRightEdgeHorizontal.Margin = new Padding(10, 0, 10, 0);
            lblUnitRightEdgeHorizontal.Padding = new Padding(20, 0, 20, 0);
            lblUnitRightEdgeHorizontal.TabStop = false;
            lblUnitRightEdgeHorizontal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitRightEdgeHorizontal.TextAlign = ContentAlignment.MiddleCenter;
            
            // 
            // lblUnitLeftEdgeHorizontal
            // 
            resources.ApplyResources(lblUnitRightEdgeHorizontal, "lblUnitRightEdgeHorizontal");
            lblUnitLeftEdgeHorizontal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitLeftEdgeHorizontal.Name = "lblUnitLeftEdgeHorizontal";
            lblUnitLeftEdgeHorizontal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitLeftEdgeHorizontal.Location = new Point(LeftEdgeMinHorizontalTB.Location.X + tbWidth, LeftEdgeMinHorizontalTB.Location.Y); // xCoor, yCoor
            lblUnitLeftEdgeHorizontal.Size = new System.Drawing.Size(unitLblWidth, LeftEdgeMinHorizontalTB.Size.Height);
            lblUnitLeftEdgeHorizontal.Margin = new Padding(10, 0, 10, 0);
            lblUnitLeftEdgeHorizontal.Padding = new Padding(20, 0, 20, 0);
            lblUnitLeftEdgeHorizontal.TabStop = false;
            lblUnitLeftEdgeHorizontal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitLeftEdgeHorizontal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitTopEdgeHorizontal
            // 
            resources.ApplyResources(lblUnitLeftEdgeHorizontal, "lblUnitLeftEdgeHorizontal");
            lblUnitTopEdgeHorizontal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitTopEdgeHorizontal.Name = "lblUnitTopEdgeHorizontal";
            lblUnitTopEdgeHorizontal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitTopEdgeHorizontal.Location = new Point(TopEdgeMinHorizontalTB.Location.X + tbWidth, TopEdgeMinHorizontalTB.Location.Y); // xCoor, yCoor
            lblUnitTopEdgeHorizontal.Size = new System.Drawing.Size(unitLblWidth, TopEdgeMinHorizontalTB.Size.Height);
            lblUnitTopEdgeHorizontal.Margin = new Padding(10, 0, 10, 0);
            lblUnitTopEdgeHorizontal.Padding = new Padding(20, 0, 20, 0);
            lblUnitTopEdgeHorizontal.TabStop = false;
            lblUnitTopEdgeHorizontal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitTopEdgeHorizontal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitBottomEdgeHorizontal
            // 
            resources.ApplyResources(lblUnitTopEdgeHorizontal, "lblUnitTopEdgeHorizontal");
            lblUnitBottomEdgeHorizontal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitBottomEdgeHorizontal.Name = "lblUnitBottomEdgeHorizontal";
            lblUnitBottomEdgeHorizontal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitBottomEdgeHorizontal.Location = new Point(BottomEdgeMinHorizontalTB.Location.X + tbWidth, BottomEdgeMinHorizontalTB.Location.Y); // xCoor, yCoor
            lblUnitBottomEdgeHorizontal.Size = new System.Drawing.Size(unitLblWidth, BottomEdgeMinHorizontalTB.Size.Height);
            lblUnitBottomEdgeHorizontal.Margin = new Padding(10, 0, 10, 0);
            lblUnitBottomEdgeHorizontal.Padding = new Padding(20, 0, 20, 0);
            lblUnitBottomEdgeHorizontal.TabStop = false;
            lblUnitBottomEdgeHorizontal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitBottomEdgeHorizontal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitAxialHorizontal
            // 
            resources.ApplyResources(lblUnitBottomEdgeHorizontal, "lblUnitBottomEdgeHorizontal");
            lblUnitAxialHorizontal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitAxialHorizontal.Name = "lblUnitAxialHorizontal";
            lblUnitAxialHorizontal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitAxialHorizontal.Location = new Point(AxialHorizontalMinTB.Location.X + tbWidth, AxialHorizontalMinTB.Location.Y); // xCoor, yCoor
            lblUnitAxialHorizontal.Size = new System.Drawing.Size(unitLblWidth, AxialHorizontalMinTB.Size.Height);
            lblUnitAxialHorizontal.Margin = new Padding(10, 0, 10, 0);
            lblUnitAxialHorizontal.Padding = new Padding(20, 0, 20, 0);
            lblUnitAxialHorizontal.TabStop = false;
            lblUnitAxialHorizontal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitAxialHorizontal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitRightEdgeDiagonal
            // 
            resources.ApplyResources(lblUnitAxialHorizontal, "lblUnitAxialHorizontal");
            lblUnitRightEdgeDiagonal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitRightEdgeDiagonal.Name = "lblUnitRightEdgeDiagonal";
            lblUnitRightEdgeDiagonal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitRightEdgeDiagonal.Location = new Point(RightEdgeMinDiagonalTB.Location.X + tbWidth, RightEdgeMinDiagonalTB.Location.Y); // xCoor, yCoor
            lblUnitRightEdgeDiagonal.Size = new System.Drawing.Size(unitLblWidth, RightEdgeMinDiagonalTB.Size.Height);
            lblUnitRightEdgeDiagonal.Margin = new Padding(10, 0, 10, 0);
            lblUnitRightEdgeDiagonal.Padding = new Padding(20, 0, 20, 0);
            lblUnitRightEdgeDiagonal.TabStop = false;
            lblUnitRightEdgeDiagonal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitRightEdgeDiagonal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitLeftEdgeDiagonal
            // 
            resources.ApplyResources(lblUnitRightEdgeDiagonal, "lblUnitRightEdgeDiagonal");
            lblUnitLeftEdgeDiagonal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitLeftEdgeDiagonal.Name = "lblUnitLeftEdgeDiagonal";
            lblUnitLeftEdgeDiagonal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitLeftEdgeDiagonal.Location = new Point(LeftEdgeMinDiagonalTB.Location.X + tbWidth, LeftEdgeMinDiagonalTB.Location.Y); // xCoor, yCoor
            lblUnitLeftEdgeDiagonal.Size = new System.Drawing.Size(unitLblWidth, LeftEdgeMinDiagonalTB.Size.Height);
            lblUnitLeftEdgeDiagonal.Margin = new Padding(10, 0, 10, 0);
            lblUnitLeftEdgeDiagonal.Padding = new Padding(20, 0, 20, 0);
            lblUnitLeftEdgeDiagonal.TabStop = false;
            lblUnitLeftEdgeDiagonal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitLeftEdgeDiagonal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitTopEdgeDiagonal
            // 
            resources.ApplyResources(lblUnitLeftEdgeDiagonal, "lblUnitLeftEdgeDiagonal");
            lblUnitTopEdgeDiagonal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitTopEdgeDiagonal.Name = "lblUnitTopEdgeDiagonal";
            lblUnitTopEdgeDiagonal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitTopEdgeDiagonal.Location = new Point(TopEdgeMinDiagonalTB.Location.X + tbWidth, TopEdgeMinDiagonalTB.Location.Y); // xCoor, yCoor
            lblUnitTopEdgeDiagonal.Size = new System.Drawing.Size(unitLblWidth, TopEdgeMinDiagonalTB.Size.Height);
            lblUnitTopEdgeDiagonal.Margin = new Padding(10, 0, 10, 0);
            lblUnitTopEdgeDiagonal.Padding = new Padding(20, 0, 20, 0);
            lblUnitTopEdgeDiagonal.TabStop = false;
            lblUnitTopEdgeDiagonal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitTopEdgeDiagonal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitBottomEdgeDiagonal
            // 
            resources.ApplyResources(lblUnitTopEdgeDiagonal, "lblUnitTopEdgeDiagonal");
            lblUnitBottomEdgeDiagonal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitBottomEdgeDiagonal.Name = "lblUnitBottomEdgeDiagonal";
            lblUnitBottomEdgeDiagonal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitBottomEdgeDiagonal.Location = new Point(BottomEdgeMinDiagonalTB.Location.X + tbWidth, BottomEdgeMinDiagonalTB.Location.Y); // xCoor, yCoor
            lblUnitBottomEdgeDiagonal.Size = new System.Drawing.Size(unitLblWidth, BottomEdgeMinDiagonalTB.Size.Height);
            lblUnitBottomEdgeDiagonal.Margin = new Padding(10, 0, 10, 0);
            lblUnitBottomEdgeDiagonal.Padding = new Padding(20, 0, 20, 0);
            lblUnitBottomEdgeDiagonal.TabStop = false;
            lblUnitBottomEdgeDiagonal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitBottomEdgeDiagonal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnitAxialDiagonal
            // 
            resources.ApplyResources(lblUnitBottomEdgeDiagonal, "lblUnitBottomEdgeDiagonal");
            lblUnitAxialDiagonal.BorderStyle = BorderStyle.FixedSingle;
            lblUnitAxialDiagonal.Name = "lblUnitAxialDiagonal";
            lblUnitAxialDiagonal.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUnitAxialDiagonal.Location = new Point(AxialDiagonalMinTB.Location.X + tbWidth, AxialDiagonalMinTB.Location.Y); // xCoor, yCoor
            lblUnitAxialDiagonal.Size = new System.Drawing.Size(unitLblWidth, AxialDiagonalMinTB.Size.Height);
            lblUnitAxialDiagonal.Margin = new Padding(10, 0, 10, 0);
            lblUnitAxialDiagonal.Padding = new Padding(20, 0, 20, 0);
            lblUnitAxialDiagonal.TabStop = false;
            lblUnitAxialDiagonal.Text = @"mm "; // this space prevents the text to fill entire box if increase width
            lblUnitAxialDiagonal.TextAlign = ContentAlignment.MiddleCenter;
            resources.ApplyResources(lblUnitAxialDiagonal, "lblUnitAxialDiagonal");
            // 
            // buttPanel
            // 
            resources.ApplyResources(buttPanel, "buttPanel");
            buttPanel.FlowDirection = FlowDirection.RightToLeft;
            buttPanel.Name = "buttPanel";
            buttPanel.Controls.Add(buttCancel);
            buttPanel.Controls.Add(buttOk);
            buttPanel.Controls.Add(paramsFilePathCBX);
            buttPanel.Controls.Add(buttLoadParams);
            buttPanel.Controls.Add(buttSaveParams);
            buttPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttPanel.TabStop = false;
            buttPanel.Margin = new Padding(3, 2, 0, 2);
            buttPanel.AutoSize = false;
            buttPanel.Size = new Size(tableLayoutPanel.Width, controlHeight + 4);
            // 
            // buttLoadParams
            // 
            resources.ApplyResources(buttLoadParams, "buttLoadParams");
            buttLoadParams.Name = "buttLoadParams";
            buttLoadParams.Anchor = AnchorStyles.Right;
            buttLoadParams.AutoSize = false;
            buttLoadParams.Size = new Size(unitLblWidth, controlHeight);
            buttLoadParams.Margin = new Padding(0, 2, 3, 2);
            buttLoadParams.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            buttLoadParams.TabStop = false;
            buttLoadParams.Click += ButtLoadParams_Click;
            // 
            // buttCancel
            // 
            resources.ApplyResources(buttCancel, "buttCancel");
            buttCancel.DialogResult = DialogResult.Cancel;
            buttCancel.Name = "buttCancel";
            buttCancel.Anchor = AnchorStyles.Right;
            buttCancel.AutoSize = false;
            buttCancel.Size = new Size(unitLblWidth, controlHeight);
            buttCancel.Margin = new Padding(3, 2, 3, 2);
            buttCancel.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            buttCancel.TabStop = false;
            buttCancel.Click += ButtCancel_Click;
            // 
            // buttOk
            // 
            resources.ApplyResources(buttOk, "buttOk");
            buttOk.DialogResult = DialogResult.OK;
            buttOk.Name = "buttOk";
            buttOk.Anchor = AnchorStyles.Right;
            buttOk.AutoSize = false;
            buttOk.Size = new Size(unitLblWidth, controlHeight);
            buttOk.Margin = new Padding(3, 2, 3, 2);
            buttOk.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            buttOk.TabStop = false;
            buttOk.Click += ButtOk_Click;
            // 
            // buttSaveParams
            // 
            resources.ApplyResources(buttSaveParams, "buttSaveParams");
            buttSaveParams.Name = "buttSaveParams";
            buttSaveParams.Anchor = AnchorStyles.Right;
            buttSaveParams.AutoSize = false;
            buttSaveParams.Size = new Size(unitLblWidth, controlHeight);
            buttSaveParams.Margin = new Padding(3, 2, 3, 2);
            buttSaveParams.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            buttSaveParams.TabStop = false;
            buttSaveParams.Click += ButtSaveParams_Click;
            // 
            // paramsFilePathCBX
            // 
            paramsFilePathCBX.Name = "paramsFilePathCBX";
            paramsFilePathCBX.DropDownStyle = ComboBoxStyle.DropDownList;
            paramsFilePathCBX.FormattingEnabled = true;
            paramsFilePathCBX.Anchor = AnchorStyles.Right;
            paramsFilePathCBX.AutoSize = false;
            paramsFilePathCBX.Margin = new Padding(3, 2, 3, 2);
            paramsFilePathCBX.SelectedIndex = -1;
            paramsFilePathCBX.SelectedIndexChanged += ParamsFilePathCBX_SelectedIndexChanged;
            paramsFilePathCBX.Size = new Size(buttPanel.Width - buttOk.Width - buttCancel.Width - buttSaveParams.Width - buttLoadParams.Width - paramsFilePathCBX.Margin.Horizontal - buttOk.Margin.Horizontal - buttCancel.Margin.Horizontal - buttSaveParams.Margin.Horizontal - buttLoadParams.Margin.Horizontal - 40,
                controlHeight);

            paramsFilePathCBX.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            paramsFilePathCBX.TabStop = false;
            // 
            // IxlavioDialog
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "IxlavioDialog";
            ClientSize = new Size(tableLayoutPanel.Width + 10, tableLayoutPanel.Height + 10);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Calibri", 8.25F);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            tableLayoutPanel.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((ISupportInitialize)pictureBox4).EndInit();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((ISupportInitialize)pictureBox2).EndInit();
            buttPanel.ResumeLayout(false);
            buttPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
