/*
 * Tests a Windows Forms parameter dialog by opening real instances and driving them in the same
 * process. Protected event raisers such as OnLeave, OnClick and OnKeyPress are called through
 * reflection, and private fields and methods are reached the same way. Each test opens its own
 * dialog and disposes it, so values typed in one test do not reach the next. The last test also
 * writes a parameter file and adds it to the application settings before a second dialog opens, so
 * the order of those steps matters.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ixlavio.Isolink.Forms;
using Xunit;

namespace Tests.Forms
{
  /// <summary>
  /// xUnit runs the test classes of one collection one after another, so these dialogs never share
  /// the UI thread with windows from other tests in the collection.
  /// </summary>
  [Collection("Fenster")]
  public class DialogTests
  {
    private static IxlavioDialog Oeffne()
    {
      // LoadDefault is set in the initializer, before Show raises the form's Load, so the load
      // code already sees it.
      var dialog = new IxlavioDialog { LoadDefault = true };
      dialog.Show();
      // Pending window messages are processed here, so handlers queued while the dialog is shown
      // run before any assertion.
      Application.DoEvents();
      return dialog;
    }

    private static T Feld<T>(IxlavioDialog dialog, string name)
    {
      // The cast throws if the private field holds another type.
      return (T)typeof(IxlavioDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
    }

    private static void Verlasse(Control c)
    {
      // The Leave handlers run without moving focus.
      typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
    }

    private static void Klicke(Control c)
    {
      // Invoking the Control method still dispatches to overrides, so a CheckBox toggles its own
      // state as a real click would.
      typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void DialogOeffnetMitBeidenVersionenUndAllenTexten()
    {
      using (var dialog = Oeffne())
      {
        // The title must end with both versions in parentheses.
        Assert.Matches(@"\(v1\.0\.0\.0 \+ v2\.0\.0\.0\)$", dialog.Text);
        Assert.Equal(0, dialog.RegulationTypeCBX.SelectedIndex);
        Assert.Equal(2, dialog.AnchorTypeCBX.Items.Count);
        Assert.Equal(4, dialog.DistributionTypeCBX.Items.Count);
        Assert.Equal("Freihängend", dialog.SupportTypeCBX.Text);
        // The unit label keeps its trailing space.
        Assert.Equal("Stk. ", Feld<Label>(dialog, "lblUnitFieldsHorizontal").Text);
      }
    }

    [Fact]
    public void NormSchaltetDenDrittenAnkertypUndDieEinbindetiefen()
    {
      using (var dialog = Oeffne())
      {
        dialog.RegulationTypeCBX.SelectedIndex = 1;
        // Regulation index 1 adds a third anchor type.
        Assert.Equal(3, dialog.AnchorTypeCBX.Items.Count);
        dialog.AnchorTypeCBX.SelectedIndex = 2;
        // The third anchor type fixes the cover bonding at 40 and locks the field.
        Assert.Equal("40", dialog.CoverLayerBondingTB.Text);
        Assert.False(dialog.CoverLayerBondingTB.Enabled);
        dialog.RegulationTypeCBX.SelectedIndex = 0;
        // Switching the regulation back resets the anchor choice to the first entry and unlocks
        // the field.
        Assert.Equal(0, dialog.AnchorTypeCBX.SelectedIndex);
        Assert.Equal(2, dialog.AnchorTypeCBX.Items.Count);
        Assert.True(dialog.CoverLayerBondingTB.Enabled);
        dialog.AnchorTypeCBX.SelectedIndex = 1;
        Assert.Equal("", dialog.StrucLayerBondingTB.Text);
      }
    }

    [Fact]
    public void VerteilungsartSchaltetAbstandOderFelder()
    {
      using (var dialog = Oeffne())
      {
        // Visible reads false for controls on a tab page that is not shown.
        Feld<TabControl>(dialog, "tabControl1").SelectedIndex = 2;
        // Index 2 uses a spacing, and index 3 uses a count of fields.
        dialog.DistributionTypeCBX.SelectedIndex = 2;
        Assert.True(dialog.AnchorSpacingHorizontalTB.Enabled && dialog.AnchorSpacingHorizontalTB.Visible);
        Assert.False(dialog.FieldsHorizontalTB.Visible);
        dialog.DistributionTypeCBX.SelectedIndex = 3;
        Assert.True(dialog.FieldsHorizontalTB.Visible && dialog.FieldsHorizontalTB.Enabled);
        Assert.False(dialog.AnchorSpacingHorizontalTB.Visible);
      }
    }

    [Fact]
    public void MindestwerteGeltenBeimVerlassenUndNurZahlenWerdenGetippt()
    {
      using (var dialog = Oeffne())
      {
        // Diagonal anchors are needed (self-supporting, truss regulation): 60 mm bonding, 90 mm edge, 180 mm axis.
        dialog.LeftEdgeMinHorizontalTB.Text = "50";
        Verlasse(dialog.LeftEdgeMinHorizontalTB);
        // 50 is below the 90 edge minimum, so leaving the box raises it.
        Assert.Equal("90", dialog.LeftEdgeMinHorizontalTB.Text);
        dialog.AxialHorizontalMinTB.Text = "500";
        Verlasse(dialog.AxialHorizontalMinTB);
        // 500 is above the 180 minimum, so it stays.
        Assert.Equal("500", dialog.AxialHorizontalMinTB.Text);
        dialog.CoverLayerBondingTB.Text = "10";
        Verlasse(dialog.CoverLayerBondingTB);
        Assert.Equal("60", dialog.CoverLayerBondingTB.Text);

        var taste = new KeyPressEventArgs('a');
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog.WindPressureTB, new object[] { taste });
        // A letter is rejected because the handler marks the key as handled.
        Assert.True(taste.Handled);
      }
    }

    [Fact]
    public void MindestabstaendeManuellGibtDieFelderFrei()
    {
      using (var dialog = Oeffne())
      {
        // The prior state is read first, so the test holds whichever default the dialog starts
        // with.
        var vorher = dialog.MinSpacingsManuallyCHK.Checked;
        Klicke(dialog.MinSpacingsManuallyCHK);
        Assert.NotEqual(vorher, dialog.MinSpacingsManuallyCHK.Checked);
        Assert.Equal(dialog.MinSpacingsManuallyCHK.Checked, dialog.LeftEdgeMinHorizontalTB.Enabled);
      }
    }

    [Fact]
    public void ZuletztBenutzteParameterdateiWirdGeladen()
    {
      // A GUID name keeps runs from clashing in the temp folder.
      var pfad = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sxislnem");
      using (var dialog = Oeffne())
      {
        dialog.WindPressureTB.Text = "1.25";
        dialog.DistributionTypeCBX.SelectedIndex = 3;
        dialog.FieldsHorizontalTB.Text = "7";
        dialog.MinSpacingsManuallyCHK.CheckState = CheckState.Checked;
        // The first dialog's state is saved to JSON before it is disposed.
        File.WriteAllText(pfad, DtoGui.SerializeAsJson(new DtoGui(dialog)));
      }
      // The second dialog finds the file through this settings list.
      Ixlavio.Isolink.Forms.Properties.Settings.Default.ParamsFileList.Add(pfad);
      using (var zweiter = Oeffne())
      {
        // A click from Checked leaves the box unchecked and the edge fields disabled.
        zweiter.MinSpacingsManuallyCHK.CheckState = CheckState.Checked;
        Klicke(zweiter.MinSpacingsManuallyCHK);
        var combo = Feld<ComboBox>(zweiter, "paramsFilePathCBX");
        // The combo lists names without the extension, and selecting one loads that file.
        combo.SelectedIndex = combo.Items.IndexOf(Path.GetFileNameWithoutExtension(pfad));
        Assert.Equal("1.25", zweiter.WindPressureTB.Text);
        Assert.Equal(3, zweiter.DistributionTypeCBX.SelectedIndex);
        Assert.Equal("7", zweiter.FieldsHorizontalTB.Text);
        // The load restores the checked state and re-enables the edge fields after the click had
        // cleared them.
        Assert.True(zweiter.MinSpacingsManuallyCHK.Checked && zweiter.LeftEdgeMinHorizontalTB.Enabled);

        // Loading a new file after the remembered one was deleted: the steps of the load button
        // after its file dialog. The combo shows the new file, not the deleted one.
        var neu = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sxislnem");
        File.Copy(pfad, neu);
        File.Delete(pfad);
        typeof(IxlavioDialog).GetMethod("SafelyAddToParamsFiles", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(zweiter, new object[] { neu });
        typeof(IxlavioDialog).GetMethod("TidyUpParamsFiles", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(zweiter, null);
        // After tidying, the settings list and the combo share indexes.
        combo.SelectedIndex = Ixlavio.Isolink.Forms.Properties.Settings.Default.ParamsFileList.IndexOf(neu);
        Assert.Equal(Path.GetFileNameWithoutExtension(neu), combo.Text);
        File.Delete(neu);
      }
      // File.Delete does not throw when the file is already gone.
      File.Delete(pfad);
    }
  }
}
