/*
 * Finds, for heads under external pressure, both the minimum thickness that carries a given
 * pressure and the MAEP rating of the thickness as built. Each rating method reads sizes and
 * corrosion allowances, either from dimension windows or from plain numbers, and repeatedly
 * constructs VacuumBHeadCalculation, whose B, Ro, k and A results feed the formulas here. A damped
 * loop adjusts a trial thickness until it equals Pe·Ro/B. A separate calculation at the corroded
 * as-built size then gives the MAEP. Results are written to the passed Ellipsoid item or to this
 * object's public fields.
 */
using System;
using System.Data;
using System.Windows;

namespace SubWindows
{
    /// <summary>
    /// The rated head maep.
    /// </summary>
    public class RatedHeadMAEP
    {
        /// <summary>
        /// The ratedMAEP.
        /// </summary>
        public double tmin, Amaep, Bmaep, Komaep, A, B, Ko;
        /// <summary>
        /// Chart text copied from the converged calculation by the window-based ratedMAEP overload;
        /// the Ellipsoid overload writes its chart to the item instead.
        /// </summary>
        public string vChart;
        /// <summary>
        /// Domin and Ro are set by ratedHeadMAEP. Pa is set by ratedHeadMAEP and ratedFDHeadMAEP
        /// and is the pressure the converged thickness carries, which matches Pe to within the loop
        /// tolerance.
        /// </summary>
        public double Domin, Pa, Ro;
        /// <summary>
        /// Working values for MAEPOnly, set from the ellipsoidal or hemi-head dimensions window; a
        /// pipe cap has neither and returns its own window's rating instead.
        /// </summary>
        private double Do, t, ID;
        /// <summary>
        /// The ratedMAEP.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="uc">The uc.</param>
        public void ratedMAEP(Ellipsoid item, UserControl1 uc)
        {
            // These locals, including vChart, Do and t, hide the same-named fields, so this
            // overload leaves the object's own state untouched and reports only through item.
            double Pe, tHead, tCor, tre, Do, t, tdelen, Lc, H;
            VacuumBHeadCalculation vChart;


            Pe = System.Convert.ToDouble(item.frmEllipsoidal.txtExternal_P.Text);

            tHead = System.Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtHeadThk_L.Text);
            tCor = System.Convert.ToDouble(item.frmEllipsoidal.txtInnerCor_L.Text);
            tre = System.Convert.ToDouble(item.frmEllipsoidal.txtOuterCor_L.Text);

            // t is the total corrosion allowance. Removing it from the nominal thickness gives
            // tdelen, the corroded thickness that the MAEP is rated on.
            t = tCor + tre;

            tdelen = tHead - t;

            Lc = System.Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtHeadDia_L.Text);

            // An outside diameter loses two wall thicknesses, so Lc is always an inside diameter;
            // e.g. 1000 outside with 10 thick gives Lc 980.
            if (item.frmEllipsoidalHeadDimensions.rdOuterDiameter.Checked) Lc -= 2 * tHead;

            // Inside diameter plus two nominal walls, less two outer allowances; e.g. 980 + 20 - 2
            // = 998 with tre 1.
            Do = Lc + 2 * tHead - 2 * tre;

            vChart = new VacuumBHeadCalculation(Do, tdelen, item, uc);
            double t2 = tdelen;
            // dl is the gap between the trial thickness and Pe·Ro/B, the thickness the chart
            // factors demand at this pressure.
            double dl = Pe * vChart.Ro / vChart.B - tdelen;
            double err = .0001;
            while (Math.Abs(dl) > err)
            {
                // Each pass moves halfway toward the demanded thickness and rebuilds the chart at
                // the matching diameter; e.g. t2 0.25 with demand 0.30 gives dl 0.05 and a next t2
                // of 0.275. The loop stops once the gap is within 0.0001.
                t2 += dl / 2;
                vChart = new VacuumBHeadCalculation(Lc + 2 * t2, t2, item, uc);
                dl = Pe * vChart.Ro / vChart.B - t2;
            }

            item.Ko = vChart.k;
            item.vChart = vChart.vChart;
            item.B = vChart.B;
            item.Domin = Lc + 2 * t2;
            item.tmin = t2;
            // The item's tre is overwritten with the converged minimum thickness, and tde_len
            // becomes that thickness plus both corrosion allowances.
            item.tre = t2;
            H = t2 + t;
            item.tde_len = H;
            // Because the loop ended with t2 within 0.0001 of Pe·Ro/B, Pa equals Pe to within that
            // tolerance times B/Ro.
            item.Pa = t2 * vChart.B / vChart.Ro;


            // A fresh chart at the as-built corroded size supplies the factors for MAEP =
            // B·tdelen/(Ko·Do). The result is stored on the item, not returned.
            vChart = new VacuumBHeadCalculation(Do, tdelen, item, uc);
            item.Bmaep = vChart.B;
            item.Komaep = vChart.k;
            item.chamberMAEP = (item.Bmaep * tdelen) / (item.Komaep * Do);
        }
        /// <summary>
        /// The ratedMAEP.
        /// </summary>
        /// <param name="frmEllipsoidalHeadWin">The frmEllipsoidalHeadWin.</param>
        /// <param name="frmEllipsoidalHeadDimensions">The frmEllipsoidalHeadDimensions.</param>
        /// <param name="uc">The uc.</param>
        /// <returns>The double.</returns>
        public double ratedMAEP(EllipsoidalHeadWin frmEllipsoidalHeadWin, EllipsoidalHeadDimensionsWin frmEllipsoidalHeadDimensions, UserControl1 uc)
        {
            double Pe, tHead, tCor, tre, Do, t, tdelen, Lc, MAEP;
            VacuumBHeadCalculation vChart;

            Pe = System.Convert.ToDouble(frmEllipsoidalHeadWin.txtExternal_P.Text);

            tHead = System.Convert.ToDouble(frmEllipsoidalHeadDimensions.txtHeadThk_L.Text);
            tCor = System.Convert.ToDouble(frmEllipsoidalHeadWin.txtInnerCor_L.Text);
            tre = System.Convert.ToDouble(frmEllipsoidalHeadWin.txtOuterCor_L.Text);

            t = tCor + tre;

            tdelen = tHead - t;

            Lc = System.Convert.ToDouble(frmEllipsoidalHeadDimensions.txtHeadDia_L.Text);

            // The entered diameter is always treated as inside, with no outside-diameter check,
            // and no outer allowance is removed, so Do is the full nominal outside diameter.
            Do = Lc + 2 * tHead;
            vChart = new VacuumBHeadCalculation(Do, tdelen, frmEllipsoidalHeadWin, frmEllipsoidalHeadDimensions, null, null, null, uc);

            // The loop iterates on the tmin field itself, leaving it at the converged minimum
            // thickness.
            tmin = tdelen;
            double dl = Pe * vChart.Ro / vChart.B - tdelen;
            double err = .0001;
            while (Math.Abs(dl) > err)
            {
                tmin += dl / 2;
                vChart = new VacuumBHeadCalculation(Lc + 2 * tmin, tmin, frmEllipsoidalHeadWin, frmEllipsoidalHeadDimensions, null, null, null, uc);
                dl = Pe * vChart.Ro / vChart.B - tmin;
            }

            // Only the chart text, tmin and A are kept on this object, with A taken from the
            // as-built chart below. The MAEP itself is returned.
            this.vChart = vChart.vChart;
            vChart = new VacuumBHeadCalculation(Do, tdelen, frmEllipsoidalHeadWin, frmEllipsoidalHeadDimensions, null, null, null, uc);
            double ko = vChart.k;
            double Bmaep = vChart.B;
            MAEP = (Bmaep * tdelen) / (ko * Do);
            A = vChart.A;
            return MAEP;
        }
        /// <summary>
        /// The ratedHeadMAEP.
        /// </summary>
        /// <param name="Pe">The Pe.</param>
        /// <param name="tc_len">The tc_len.</param>
        /// <param name="Do">The Do.</param>
        /// <param name="ID">The ID.</param>
        /// <param name="headRatio">The headRatio.</param>
        /// <param name="exDesignTemp">The exDesignTemp.</param>
        /// <param name="bDt">The bDt.</param>
        /// <param name="E">The E.</param>
        /// <param name="uc">The uc.</param>
        /// <returns>The double.</returns>
        public double ratedHeadMAEP(double Pe, double tc_len, double Do, double ID, double headRatio, double exDesignTemp, DataTable bDt, double E, UserControl1 uc)
        {
            double MAEP;
            VacuumBHeadCalculation vChart;
            // This is the same halving search driven by plain numbers. ID sizes each trial, while
            // Do and tc_len describe the as-built head.
            vChart = new VacuumBHeadCalculation(Do, tc_len, headRatio, exDesignTemp, bDt, E, uc);
            tmin = tc_len;
            double dl = Pe * vChart.Ro / vChart.B - tc_len;
            double err = .0001;
            while (Math.Abs(dl) > err)
            {
                tmin += dl / 2;
                vChart = new VacuumBHeadCalculation(ID + 2 * tmin, tmin, headRatio, exDesignTemp, bDt, E, uc);
                dl = Pe * vChart.Ro / vChart.B - tmin;
            }

            // Pa, Ko, A, B, Domin and Ro describe the converged minimum-thickness head. The
            // Komaep, Amaep and Bmaep fields set below describe the as-built head behind the
            // returned MAEP.
            Pa = tmin * vChart.B / vChart.Ro;

            Ko = vChart.k;
            A = vChart.A;
            B = vChart.B;
            Domin = ID + 2 * tmin;

            Ro = vChart.Ro;

            vChart = new VacuumBHeadCalculation(Do, tc_len, headRatio, exDesignTemp, bDt, E, uc);
            Komaep = vChart.k;
            Amaep = vChart.A;
            Bmaep = vChart.B;
            MAEP = (Bmaep * tc_len) / (Komaep * Do);
            return MAEP;
        }
        /// <summary>
        /// The rated Flat Door head MAEP.
        /// </summary>
        /// <param name="Pe">The Pe.</param>
        /// <param name="tc_len">The tc_len.</param>
        /// <param name="Ro">The Ro.</param>
        /// <param name="exDesignTemp">The exDesignTemp.</param>
        /// <param name="bDt">The bDt.</param>
        /// <param name="EM">The EM.</param>
        /// <param name="uc">The uc.</param>
        /// <returns>The double.</returns>
        public double ratedFDHeadMAEP(double Pe, double tc_len, double Ro, double exDesignTemp, DataTable bDt, double EM, UserControl1 uc)
        {
            VacuumBHeadCalculation vChart;
            // Ro is a fixed input rather than a chart result, and the trial size never changes, so
            // only B varies with the trial thickness.
            vChart = new VacuumBHeadCalculation(Ro, tc_len, exDesignTemp, bDt, EM, uc);
            tmin = tc_len;
            double dl = Pe * Ro / vChart.B - tc_len;
            double err = .0001;
            while (Math.Abs(dl) > err)
            {
                tmin += dl / 2;
                vChart = new VacuumBHeadCalculation(Ro, tmin, exDesignTemp, bDt, EM, uc);
                dl = Pe * Ro / vChart.B - tmin;
            }

            Pa = tmin * vChart.B / Ro;

            A = vChart.A;
            B = vChart.B;
            vChart = new VacuumBHeadCalculation(Ro, tc_len, exDesignTemp, bDt, EM, uc);
            Amaep = vChart.A;
            Bmaep = vChart.B;
            // No K factor enters here. The Ro field is not written, because the parameter of the
            // same name hides it.
            double MAEP = (Bmaep * tc_len) / Ro;
            return MAEP;
        }
        /// <summary>
        /// The MAEPOnly.
        /// </summary>
        /// <param name="itemHead">The itemHead.</param>
        /// <param name="uc">The uc.</param>
        /// <returns>The double.</returns>
        public double MAEPOnly(Ellipsoid itemHead, UserControl1 uc)
        {
            // The ellipsoidal window is checked first, so it wins if a hemi window is also set.
            // Either branch fills the t, ID and Do fields, which keep those values after the call.
            if (itemHead.frmEllipsoidalHeadDimensions != null)
            {
                // Both corrosion allowances are always read from the ellipsoidal window, in the
                // hemi branch as well.
                t = System.Convert.ToDouble(itemHead.frmEllipsoidalHeadDimensions.txtHeadThk_L.Text) - System.Convert.ToDouble(itemHead.frmEllipsoidal.txtInnerCor_L.Text) - System.Convert.ToDouble(itemHead.frmEllipsoidal.txtOuterCor_L.Text); ;
                ID = System.Convert.ToDouble(itemHead.frmEllipsoidalHeadDimensions.txtHeadDia_L.Text);
                if (itemHead.frmEllipsoidalHeadDimensions.rdOuterDiameter.Checked) ID -= 2 * System.Convert.ToDouble(itemHead.frmEllipsoidalHeadDimensions.txtHeadThk_L.Text);
                // No outer allowance is removed from Do here, matching the window-based ratedMAEP
                // overload rather than the Ellipsoid one.
                Do = ID + 2 * System.Convert.ToDouble(itemHead.frmEllipsoidalHeadDimensions.txtHeadThk_L.Text);
            }
            else if (itemHead.frmHemiHeadDimWin != null)
            {
                t =System.Convert.ToDouble(itemHead.frmHemiHeadDimWin.txtHeadThk_L.Text) - System.Convert.ToDouble(itemHead.frmEllipsoidal.txtInnerCor_L.Text) - System.Convert.ToDouble(itemHead.frmEllipsoidal.txtOuterCor_L.Text); ;
                ID = System.Convert.ToDouble(itemHead.frmHemiHeadDimWin.txtHeadDia_L.Text);
                if (itemHead.frmHemiHeadDimWin.rdOuterDiameter.Checked) ID -= 2 * System.Convert.ToDouble(itemHead.frmHemiHeadDimWin.txtHeadThk_L.Text);
                Do = ID + 2 * System.Convert.ToDouble(itemHead.frmHemiHeadDimWin.txtHeadThk_L.Text);
            }
            else
                return itemHead.frmPipeCapDimWin.chamberMAEP;
            // Only one chart is built, at the as-built corroded size; no minimum-thickness search
            // is run.
            var vChart = new VacuumBHeadCalculation(Do, t, itemHead, uc);
            double Ko = vChart.k;
            double MAEP = (vChart.B * t) / (Ko * Do);
            return MAEP;
        }
    }
}
