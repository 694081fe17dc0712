/*
 * Rebuilds each saved dished-cover assembly by creating three forms per stored item without
 * showing them: a dished head window, an Appendix 2 flange window and a dished cover window. Each
 * form's combo boxes are filled before any saved selection index is applied, and then the saved
 * values are copied in. The forms are linked so the cover reaches the flange window and the flange
 * window reaches the head window. The cover drawing is laid out and rendered off screen, the
 * finish handler is invoked directly, and all three forms are disposed before the next item.
 */
using Common;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    internal class ImportDishedCover
    {
        public ImportDishedCover(UserControl1 uc)
        {
            foreach (DishedCoverASMEData objectItem in uc.ud.dishedCoverASMEDataList)
            {
                uc.j += 1;
                uc.ProgressBar(uc.j);

                DishedHeadWin frmDishedHeadWin = new DishedHeadWin();
                frmDishedHeadWin.uc1 = uc;
                frmDishedHeadWin.currentCode = uc.ud.currentCode;
                // The combo lists are filled before the saved properties and the flange material
                // index are applied, because a WinForms ComboBox throws when SelectedIndex is set
                // at or past its item count.
                new LoadMaterialsToCombox(frmDishedHeadWin.cmbHeadMaterial, uc.cmbPadMaterial);
                new LoadFlangeMaterialsToCombox(frmDishedHeadWin.cmbFlangeMaterial, uc.flangeMaterials);
                new LoadLongSeamRTList(frmDishedHeadWin.cmbLongRT);
                PVPUtility.ObjectToFormProperties(objectItem.frmDishedHeadWinData, frmDishedHeadWin);
                // The flange material index is set explicitly after the general property copy, so
                // the stored index is the one in place when the finish handler runs.
                frmDishedHeadWin.cmbFlangeMaterial.SelectedIndex = objectItem.frmDishedHeadWinData.cmbFlangeMaterial;

                Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin = new Appendix2FlangeTypeWin();
                frmAppendix2FlangeTypeWin.ColumnNo = objectItem.frmAppendix2FlangeTypeWinData.ColumnNo;
                frmAppendix2FlangeTypeWin.uc2 = uc;
                frmAppendix2FlangeTypeWin.currentCode = uc.ud.currentCode;
                frmAppendix2FlangeTypeWin.boltAllowableStress = objectItem.frmAppendix2FlangeTypeWinData.boltAllowableStress;
                frmAppendix2FlangeTypeWin.boltAllowableStressAmbt = objectItem.frmAppendix2FlangeTypeWinData.boltAllowableStressAmbt;
                frmAppendix2FlangeTypeWin.nozzleAllowableStress = objectItem.frmAppendix2FlangeTypeWinData.nozzleAllowableStress;
                frmAppendix2FlangeTypeWin.nozzleAllowableStressAmbt = objectItem.frmAppendix2FlangeTypeWinData.nozzleAllowableStressAmbt;

                frmAppendix2FlangeTypeWin.cmbAttachedTo.Items.AddRange(
                    PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c => c).ToArray());
                frmAppendix2FlangeTypeWin.cmbBoltMaterial.Items.AddRange(
                    uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
                // The first bolt material is selected by default; if the source bolt list is
                // empty, this assignment throws.
                frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedIndex = 0;
                frmAppendix2FlangeTypeWin.data = uc.ds.Tables["Gaskets"];
                frmAppendix2FlangeTypeWin.cmbGasketDescription.Items.AddRange(
                    uc.cmbGasketMaterial.Items.Cast<string>().ToArray());
                // A stored index below zero is not applied; the combo keeps whatever selection it has
                // after loading.
                if (objectItem.frmAppendix2FlangeTypeWinData.cmbAttachedTo >= 0)
                {
                    frmAppendix2FlangeTypeWin.cmbAttachedTo.SelectedIndex = objectItem.frmAppendix2FlangeTypeWinData.cmbAttachedTo;
                }
                // Unlike the attached-to index, the gasket index is applied unconditionally: -1
                // clears the selection, and a value at or past the item count throws.
                frmAppendix2FlangeTypeWin.cmbGasketDescription.SelectedIndex = objectItem.frmAppendix2FlangeTypeWinData.cmbGasketDescription;
                PVPUtility.ObjectToFormProperties(objectItem.frmAppendix2FlangeTypeWinData, frmAppendix2FlangeTypeWin);

                DishedCover2Win frmDishedCover2Win = new DishedCover2Win();
                frmDishedCover2Win.uc3 = uc;
                frmDishedCover2Win.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                // The head window is attached to the flange window through the cover, which gives
                // the chain cover, then flange, then head.
                frmDishedCover2Win.RefToAppendix2FlangeTypeWin.RefToDishedHeadWin = frmDishedHeadWin;
                frmDishedCover2Win.Ab = objectItem.frmDishedCover2WinData.Ab;
                frmDishedCover2Win.Ab_each = objectItem.frmDishedCover2WinData.Ab_each;
                frmDishedCover2Win.boltTypeSelected = objectItem.frmDishedCover2WinData.boltTypeSelected;
                frmDishedCover2Win.btnDishedCoverBoltLookUp_L.Text = objectItem.frmDishedCover2WinData.btnDishedCoverBoltLookUp;
                PVPUtility.ObjectToFormProperties(objectItem.frmDishedCover2WinData, frmDishedCover2Win);

                // Ensure the control is fully initialized before rendering
                frmDishedCover2Win.userControl2D1.Measure(new System.Windows.Size(330, 300));
                // Layout is forced by hand at 330 by 300 units, the same size as the bitmap below,
                // because the form is not shown here and no window would lay the control out.
                frmDishedCover2Win.userControl2D1.Arrange(new System.Windows.Rect(0, 0, 330, 300));
                frmDishedCover2Win.userControl2D1.UpdateLayout();

                // Now redraw and render the bitmap
                frmDishedCover2Win.ClearAndRedrawing();

                System.Windows.Media.Imaging.RenderTargetBitmap bmp = null;
                // At 96 DPI one device-independent unit maps to one pixel, so the 330 by 300 pixel
                // bitmap covers exactly the arranged area.
                bmp = new System.Windows.Media.Imaging.RenderTargetBitmap(330, 300, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bmp.Render(frmDishedCover2Win.userControl2D1);

                // The finish handler is called with a null sender and null event arguments, so it
                // must not rely on either of them.
                frmDishedCover2Win.btnFinish_Click(null, null);
                frmAppendix2FlangeTypeWin.Dispose();
                frmDishedCover2Win.Dispose();
                frmDishedHeadWin.Dispose();
            }
        }
    }
}
