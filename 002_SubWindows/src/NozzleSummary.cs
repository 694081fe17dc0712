using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Rows of the report's nozzle summary, one per nozzle: neck size and thickness against the
    /// UG-45 required thickness, the shell's nominal and required thickness, the pad, the
    /// corrosion allowance, and the UG-37 area required (A1) and available (A2) with their ratio,
    /// from the nozzle's reinforcement calculation at the vessel design pressure.
    /// </summary>
    public class NozzleSummary
    {
        public List<NozzleSummaryData> lstNozzleSummaryData = new List<NozzleSummaryData>();

        public NozzleSummary(UserControl1 uc)
        {
            string fmt = uc.ud.units == "SI" ? "F1" : "F4";
            string areaFmt = uc.ud.units == "SI" ? "F0" : "F4";
            foreach (Visual3D item in uc.SolidModels.Children)
            {
                if (!(item is NozzleASME))
                {
                    continue;
                }
                NozzleASME nozzle = (NozzleASME)item;
                NozzleReinforcement r = new NozzleReinforcement();
                r.P = uc.ud.designPressure;
                r.Reinforcement(nozzle, uc, false);
                double ratio = r.Ar > 0 ? r.Aa / r.Ar : 0.0;
                lstNozzleSummaryData.Add(new NozzleSummaryData
                {
                    Mark = nozzle.frmNozzleTypesWin.txtNozzleMark.Text,
                    OD = r.dno.ToString(fmt),
                    tn_len = r.tn.ToString(fmt),
                    Reqtn = r.tUG45.ToString(fmt),
                    A1 = r.Ar.ToString(areaFmt),
                    A2 = r.Aa.ToString(areaFmt),
                    ShellNormT = r.ts.ToString(fmt),
                    ShellDesignT = r.tds.ToString(fmt),
                    PadWidth = r.HasRepad || r.te > 0 ? ((r.Dp - r.dno) / 2.0).ToString(fmt) : "--",
                    tpad = r.te > 0 ? r.te.ToString(fmt) : "--",
                    Corr = r.Cn.ToString(fmt),
                    AaAr = r.Ar > 0 ? ratio.ToString("F3") : "--"
                });
            }
        }
    }
}
