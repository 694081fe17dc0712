using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Ratings of the vessel as a whole: MAWP and MAP are the lowest of the pressure parts
    /// (shell courses, cones, formed heads and Appendix 2 flanges), MAEP the lowest of the parts
    /// rated for external pressure, and MDMT the warmest MDMT of the parts, nozzles included.
    /// MAWPlimitedPart and MAPlimitedPart name the parts that set MAWP and MAP. Nozzles are
    /// rated against these chamber values, so their own ratings are not taken in.
    /// </summary>
    public class GetMAWP_MAP_MAEP
    {
        public double MAWP = double.MaxValue;
        public double MAP = double.MaxValue;
        public double MAEP = double.MaxValue;
        public double MDMT = double.MinValue;
        public string MAWPlimitedPart = "";
        public string MAPlimitedPart = "";

        public GetMAWP_MAP_MAEP(UserControl1 uc)
        {
            foreach (Visual3D item in uc.SolidModels.Children)
            {
                if (item is ASMECylinder)
                {
                    ASMECylinder c = (ASMECylinder)item;
                    Take(c.frmCylinder.txtIdentifier.Text, c.frmCylinderDimensions.chamberMAWP, c.frmCylinderDimensions.chamberMAP, c.frmCylinderDimensions.chamberMAEP, c.chamberMDMT);
                }
                else if (item is TransitionASME)
                {
                    TransitionASME t = (TransitionASME)item;
                    Take(t.frmTransitionWin.txtIdentifier.Text, t.MAWP, t.MAP, t.MAEP, t.MDMT);
                }
                else if (item is Ellipsoid)
                {
                    Ellipsoid e = (Ellipsoid)item;
                    Take(e.frmEllipsoidal.txtIdentifier.Text, e.chamberMAWP, e.chamberMAP, e.chamberMAEP, Math.Max(e.MDMT, e.MDMTsf));
                }
                else if (item is Appendix2FlangeASME)
                {
                    Appendix2FlangeASME f = (Appendix2FlangeASME)item;
                    if (f.frmAppendix2FlangeWin != null)
                        Take(f.frmAppendix2FlangeWin.txtIdentifier.Text, f.MAWP_flg, f.MAP_flg, f.MAEP_flg, f.MDMT_flg);
                }
                else if (item is NozzleASME)
                {
                    MDMT = Math.Max(MDMT, ((NozzleASME)item).MDMT);
                }
            }
            if (MAWP == double.MaxValue) MAWP = 0;
            if (MAP == double.MaxValue) MAP = 0;
            if (MAEP == double.MaxValue) MAEP = 0;
            if (MDMT == double.MinValue) MDMT = 0;
        }

        private void Take(string part, double mawp, double map, double maep, double mdmt)
        {
            if (mawp > 0 && mawp < MAWP)
            {
                MAWP = mawp;
                MAWPlimitedPart = part;
            }
            if (map > 0 && map < MAP)
            {
                MAP = map;
                MAPlimitedPart = part;
            }
            if (maep > 0 && maep < MAEP)
                MAEP = maep;
            MDMT = Math.Max(MDMT, mdmt);
        }
    }
}
