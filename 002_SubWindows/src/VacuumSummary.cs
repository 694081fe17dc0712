/*
 * Builds the rows of the unsupported-length table by walking the model's solid children in
 * collection order. Each cylinder and each transition adds one row through Add, and each
 * stiffening-ring set adds one row per ring. Other child types are skipped. Rows are added
 * unsorted, and each carries a Z value for ordering them later.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Rows of the report's unsupported-length table (external pressure): each shell course and
    /// cone with the longer of its two design lengths (CalVacuumLength) and the end where it is
    /// measured, and each stiffening ring with its elevation and the length Ls it supports.
    /// </summary>
    public class VacuumSummary
    {
        public List<VacuumSummaryData> listVacuumSummaryData = new List<VacuumSummaryData>();

        public VacuumSummary(UserControl1 uc)
        {
            foreach (Visual3D item in uc.SolidModels.Children)
            {
                if (item is ASMECylinder)
                {
                    ASMECylinder c = (ASMECylinder)item;
                    Add(c.frmCylinder.txtIdentifier.Text, c.leBottom, c.leTop, c.Z1, c.Z2);
                }
                else if (item is TransitionASME)
                {
                    TransitionASME t = (TransitionASME)item;
                    double z1 = t.existingTransitionElevation;
                    double z2 = z1 + Convert.ToDouble(t.frmTransitionDimWin.txtOverallLength_L.Text);
                    Add(t.frmTransitionWin.txtIdentifier.Text, t.leBottom, t.leTop, z1, z2);
                }
                else if (item is VacuumRingASME)
                {
                    VacuumRingASME ring = (VacuumRingASME)item;
                    for (int i = 0; i < ring.RingNumber && i < ring.vRingsLe.Count; i++)
                    {
                        // Rings are evenly spaced from the first: DistanceToDatum 1000 and
                        // RingSpacing 600 put ring #3 (i = 2) at 2200.
                        double z = ring.DistanceToDatum + i * ring.RingSpacing;
                        listVacuumSummaryData.Add(new VacuumSummaryData
                        {
                            Component = ring.frmStiffenerRingWin.txtIdentifier.Text + " (ring #" + (i + 1) + ")",
                            LineOfSupport = uc.isChineseReport ? "加强圈" : "Stiffening ring",
                            ElevationAboveDatum = z,
                            Length = ring.vRingsLe[i],
                            Z = z
                        });
                    }
                }
            }
        }

        private void Add(string component, double leBottom, double leTop, double z1, double z2)
        {
            // Ties go to Bottom. With leBottom 3000 and leTop 3500 the row reads Top, at elevation
            // z2, with Length 3500; Z stays z1 for either end.
            bool top = leTop > leBottom;
            listVacuumSummaryData.Add(new VacuumSummaryData
            {
                Component = component,
                LineOfSupport = top ? "Top" : "Bottom",
                ElevationAboveDatum = top ? z2 : z1,
                Length = Math.Max(leBottom, leTop),
                Z = z1
            });
        }
    }
}
