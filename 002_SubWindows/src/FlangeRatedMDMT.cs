using System;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Rated MDMT of an ASME B16.5 / B16.47 flange. UCS-66(c): ferritic standard flanges are
    /// exempt down to -20°F; an impact tested flange takes its test temperature. Either is lowered
    /// by the Fig. UCS-66.1 reduction for the ratio of the vessel MAWP to the flange rating,
    /// floored at -55°F (-155°F impact tested), and a ratio of 0.35 or less gives -155°F
    /// (UCS-66(b)(3)). High alloy and nonferrous flanges take their own MDMT (HighAlloyMDMT, with
    /// the flange thickness tC).
    /// </summary>
    public class FlangeRatedMDMT
    {
        public double flgRatedMDMT;
        public bool isAluminumAlloy;
        public bool isHighAlloy;
        public double reduction;

        public FlangeRatedMDMT(double pressureRatio, bool isImpactTested, double Timpact, string alloyDesig, string alloyType, double tC, UserControl1 uc)
        {
            bool si = uc.ud.units == "SI";
            if (!string.IsNullOrEmpty(alloyDesig) && alloyDesig.Length >= 2)
            {
                HighAlloyMDMT ha = new HighAlloyMDMT(alloyDesig, alloyType ?? "", si ? UnitsConverter.mmToInch(tC) : tC);
                if (ha.isAluminumAlloy || ha.isHighAlloy)
                {
                    isAluminumAlloy = ha.isAluminumAlloy;
                    isHighAlloy = ha.isHighAlloy;
                    flgRatedMDMT = si ? UnitsConverter.FToC(ha.MDMT) : ha.MDMT;
                    return;
                }
            }
            RatedMDMT r = new RatedMDMT();
            reduction = si ? r.MDMTCreditsC(pressureRatio) : r.MDMTCredits(pressureRatio);
            double start = isImpactTested ? Timpact : (si ? UnitsConverter.FToC(-20.0) : -20.0);
            double floor = isImpactTested ? -155.0 : -55.0;
            flgRatedMDMT = Math.Max(start - reduction, si ? UnitsConverter.FToC(floor) : floor);
            if (pressureRatio <= 0.35)
            {
                flgRatedMDMT = si ? UnitsConverter.FToC(-155.0) : -155.0;
            }
        }
    }
}
