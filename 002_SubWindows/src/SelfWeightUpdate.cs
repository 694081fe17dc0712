using System;
using SubWindows;
using Common;

namespace SubWindows
{
    public class SelfWeightUpdate
    {
        /// <summary>
        /// The constructor does all the work: it adds this cylinder's new and corroded weights to
        /// every running total on uc2 and stores them on item.
        /// </summary>
        public SelfWeightUpdate(ASMECylinder item, UserControl1 uc2)
        {
            double dia = item.Diameter;
            double InnerDia = item.InnerDiameter;
            double Length = item.Z2 - item.Z1;
            double InnerCorr = Convert.ToDouble(item.frmCylinder.txtInnerCor_L.Text);
            double OuterCorr = Convert.ToDouble(item.frmCylinder.txtOuterCor_L.Text);
            // Hollow-cylinder volume: diameter 10, inner 8, length 2 gives π/4·36·2 = 18π.
            double volumeNew = Math.PI / 4 * (dia * dia - InnerDia * InnerDia) * Length;
            // Corrosion thins the wall from both sides. With 0.25 per side, 10/8 becomes 9.5/8.5,
            // so the same length gives 9π.
            dia = dia - (2 * OuterCorr);
            InnerDia = InnerDia + (2 * InnerCorr);
            double volumeCor = Math.PI / 4 * (dia * dia - InnerDia * InnerDia) * Length;
            // Density comes from the internal temperature text and the selected material's Value.
            MaterialProperties properties = new MaterialProperties(item.frmCylinder.txtInternal_T.Text, (int)((ComboboxItem)item.frmCylinder.cmbMaterial.SelectedItem).Value, uc2.materialTable, uc2);
            double weightNew = volumeNew * properties.materialDensity;
            double weightCor = volumeCor * properties.materialDensity;
            // The totals are only ever added to, so running this twice for one cylinder counts it
            // twice.
            uc2.oprWeightNewTop += weightNew;
            uc2.oprWeightCorTop += weightCor;
            uc2.emptyWeightNewTop += weightNew;
            uc2.emptyWeightCorTop += weightCor;
            uc2.testWeightNewTop += weightNew;
            uc2.testWeightCorTop += weightCor;
            uc2.oprWeightNewBase += weightNew;
            uc2.oprWeightCorBase += weightCor;
            uc2.emptyWeightNewBase += weightNew;
            uc2.emptyWeightCorBase += weightCor;
            uc2.testWeightNewBase += weightNew;
            uc2.testWeightCorBase += weightCor;
            item.cylinderWeightNew = weightNew;
            item.cylinderWeightCor = weightCor;
        }
    }
}
