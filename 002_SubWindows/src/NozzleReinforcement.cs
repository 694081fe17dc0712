/*
 * Checks a nozzle opening against area replacement, neck minimum thickness, weld size and weld
 * strength. Its inputs are read straight from the nozzle form controls and from the vessel
 * component the nozzle is attached to. Every input and result lives in public properties,
 * including English or Chinese verdict text paired with "color:black" or "color:red" strings for
 * display. The two Reinforcement overloads are the entry points. The first overload does all of
 * the work inline. The second hands attachment geometry to CylinderConicalTransition or HeadCalc,
 * then runs Appendix1_7, UG45 and RatedMAWPMAPToReinforcement in that order. Both overloads add
 * hydrostatic head Ps to the P already held by the instance, so the caller sets P before each
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// One instance holds every input, intermediate and result of a nozzle check as mutable state.
    /// Each path overwrites only the members it touches. Members a path does not assign keep
    /// whatever value an earlier call left, or the default of zero, false or null. That includes
    /// flags such as FullPenetration and isPadSplit, and texts such as Leg43Status.
    /// </summary>
    public class NozzleReinforcement
    {
        /// <summary>
        /// Weight per unit volume in lbf/in³. It is converted to N/mm³ when units are SI, then
        /// multiplied by liquid height and sg to give the static pressure Ps.
        /// </summary>
        double wtDensity2P;
        /// <summary>
        /// Specific gravity read from the liquid-level form data. It scales Ps linearly, so 0 gives
        /// no head and 1.2 gives 20 percent more than 1.
        /// </summary>
        double sg;
        /// <summary>
        /// Liquid surface height. On horizontal vessels each path adds Rsic (or the local radius)
        /// so that it shares a datum with nozzleVertPosition, which is measured from the bottom of
        /// the shell.
        /// </summary>
        double liquidLevel;
        /// <summary>
        /// Height of the nozzle compared with liquidLevel. When it is above the liquid Ps is 0.
        /// Otherwise Ps grows with the depth below the surface.
        /// </summary>
        double nozzleVertPosition;
        /// <summary>
        /// Extra hub area for nozzle type 6. It is computed only in the first overload's type 6
        /// branch and then added to Aa and to each of Area1 to Area4. The second overload uses a
        /// local variable instead.
        /// </summary>
        double hubArea;
        /// <summary>
        /// Attachment lookup built from the nozzle's axial offset. It supplies allowable stresses,
        /// shell thickness, corrosion allowances and temperatures to the first overload.
        /// </summary>
        InfoAttachedTo objInfoAttachedTo;
        /// <summary>
        /// Thickness back-calculated from the available area in RatedMAWPMAPToReinforcement and fed
        /// into the MAWP and MAP formulas of the attached component.
        /// </summary>
        double trm;

        /// <summary>
        /// Leaves every member at its default. All values come from a Reinforcement call and the
        /// helpers it invokes.
        /// </summary>
        public NozzleReinforcement()
        {

        }

        /// <summary>
        /// Required thickness of the attached shell or head, used through tds in Ar and A1. For
        /// internal pressure it equals trs_1. For external pressure it takes the component form's
        /// tre or a VacuumThkCalcs result. On ellipsoidal heads near the crown it takes trs_k1.
        /// </summary>
        public double trs { get; set; }
        /// <summary>
        /// trs_1 multiplied by the K1 value that EllipsoidalHeadASME exposes after
        /// MinimumDesignThickness runs.
        /// </summary>
        public double trs_k1 { get; set; }
        /// <summary>
        /// Internal-pressure required thickness of the attached component. UG45 adds totalCor to it
        /// to form tb1. HeadCalc overwrites it with trs, so on heads it also carries K1 or
        /// external-pressure values.
        /// </summary>
        public double trs_1 { get; set; }
        /// <summary>
        /// trs plus the total corrosion allowance Cinner + Couter. Both Ar and the A1 candidates
        /// measure shell excess against this value instead of against trs alone.
        /// </summary>
        public double tds { get; set; }
        /// <summary>
        /// Strength-reduction ratios, each at most 1. fr1 and fr2 are nozzle over vessel stress,
        /// fr4 is pad over vessel stress, and fr3 is the smaller of fr2 and the uncapped pad ratio.
        /// Example: Sn 17100, Sv 20000 and Sp 20000 give fr1 = fr2 = 0.855, fr4 = 1 and fr3 =
        /// 0.855.
        /// </summary>
        public double fr1 { get; set; }
        public double fr2 { get; set; }
        public double fr3 { get; set; }
        public double fr4 { get; set; }
        /// <summary>
        /// A11 and A12 are the two candidates for A1, and the larger wins. A21 and A22 feed A2, and
        /// the smaller wins. A31 to A33 feed A3, and the smallest wins. A41 to A43 are weld-leg
        /// areas: leg squared times a strength ratio.
        /// </summary>
        public double A11 { get; set; }
        public double A12 { get; set; }
        public double A21 { get; set; }
        public double A22 { get; set; }
        public double A31 { get; set; }
        public double A32 { get; set; }
        public double A33 { get; set; }
        public double A41 { get; set; }
        public double A42 { get; set; }
        public double A43 { get; set; }
        /// <summary>
        /// A1 to A5 hold the chosen contributions after the user's exclusion checkboxes, which can
        /// force any of A1, A2, A3, A41, A42 or A43 to zero.
        /// </summary>
        public double A1 { get; set; }
        /// <summary>
        /// Appendix 1-7 variants of A1 and A5. They use the narrower LR_lrg, and a pad width
        /// measured from the opening d plus two neck walls instead of from dno.
        /// </summary>
        public double A1_lrg { get; set; }
        public double A2 { get; set; }
        public double A3 { get; set; }
        public double A5 { get; set; }
        public double A5_lrg { get; set; }
        /// <summary>
        /// Required nozzle neck thickness. It comes from the circumferential-stress formula under
        /// internal pressure, or from VacuumThkCalcs under external pressure. A21 and A22 depend on
        /// tnc - trn, so a trn above tnc makes A2 negative.
        /// </summary>
        public double trn { get; set; }
        /// <summary>
        /// Copy of tUG45 that is compared with tavail to choose NozzleThkCrieteria.
        /// </summary>
        public double tdn { get; set; }
        /// <summary>
        /// A, B, ratioDo2t and ratioL2Do are the last chart results stored by VacuumThkCalcs. The
        /// _n members copy them right after the nozzle run, before a later shell run can overwrite
        /// them.
        /// </summary>
        public double A { get; set; }
        public double B { get; set; }
        public double ratioDo2t { get; set; }
        public double ratioL2Do { get; set; }
        public double An { get; set; }
        public double Bn { get; set; }
        public double ratioDo2t_n { get; set; }
        public double ratioL2Do_n { get; set; }
        /// <summary>
        /// Sum of all seven area terms, plus the hub area for type 6. It does not depend on which
        /// of Area1 to Area4 is picked for Aavail.
        /// </summary>
        public double Aa { get; set; }
        public double Aweld { get; set; }
        /// <summary>
        /// Area the opening must replace: d·tds·F plus a term for a weaker nozzle. It is halved for
        /// external pressure.
        /// </summary>
        public double Ar { get; set; }
        public double Ar_lrg { get; set; }
        /// <summary>
        /// Candidate available areas for the four combinations of repad and lower fillet. Each
        /// drops the terms that cannot exist in its combination; for example Area1 leaves out A3,
        /// A42, A43 and A5.
        /// </summary>
        public double Area1 { get; set; }
        public double Area2 { get; set; }
        public double Area3 { get; set; }
        public double Area4 { get; set; }
        public double Area1_lrg { get; set; }
        public double Area2_lrg { get; set; }
        public double Area3_lrg { get; set; }
        public double Area4_lrg { get; set; }
        /// <summary>
        /// Verdict text and the matching "color:black" or "color:red" strings set by the pass/fail
        /// tests. The language follows the isChineseReport flag (isChineseUI in a few places).
        /// </summary>
        public string AreaCriteria { get; set; }
        public string AreaCriteriaReason { get; set; }
        public string Area1Criteria { get; set; }
        public string Area2Criteria { get; set; }
        public string Area3Criteria { get; set; }
        public string Area4Criteria { get; set; }
        public string AreaCriteriaColor { get; set; }
        public string Area1CriteriaColor { get; set; }
        public string Area2CriteriaColor { get; set; }
        public string Area3CriteriaColor { get; set; }
        public string Area4CriteriaColor { get; set; }
        public string Area1Criteria_lrg { get; set; }
        public string Area2Criteria_lrg { get; set; }
        public string Area3Criteria_lrg { get; set; }
        public string Area4Criteria_lrg { get; set; }
        public string Area1Criteria_lrgColor { get; set; }
        public string Area2Criteria_lrgColor { get; set; }
        public string Area3Criteria_lrgColor { get; set; }
        public string Area4Criteria_lrgColor { get; set; }
        public double trfull { get; set; }
        /// <summary>
        /// tb, ta and the other t-members below are the terms of the minimum neck-thickness chain
        /// that UG45 and the first overload build step by step, ending in tUG45.
        /// </summary>
        public double tb { get; set; }
        public double ta { get; set; }
        public double ta_n { get; set; }
        public double W22 { get; set; }
        public double W33 { get; set; }
        /// <summary>
        /// The one candidate of Area1 to Area4 that matches HasRepad and HasLowerFillet. It is
        /// compared with Ar after both are rounded to three decimals.
        /// </summary>
        public double Aavail { get; set; }
        public double Aavail_lrg { get; set; }
        public double treq { get; set; }
        /// <summary>
        /// Neck thickness available for the UG45 comparison. It is 0.875 times the nominal pipe
        /// thickness for nozzle types other than 9 to 12, and the full nominal thickness for those
        /// four.
        /// </summary>
        public double tavail { get; set; }
        public string NozzleThkCrieteria { get; set; }
        public string NozzleThkCrieteriaColor { get; set; }
        /// <summary>
        /// W, W11, W22 and W33 are load terms, each an area times Sv. Each path strength is
        /// compared with the lesser of its own W term and W.
        /// </summary>
        public double W { get; set; }
        public double W11 { get; set; }
        public double W11WLesser { get; set; }
        public double W22WLesser { get; set; }
        public double W33WLesser { get; set; }
        /// <summary>
        /// Strengths of single weld or neck elements, each 0.5·π·diameter·size·stress. They are
        /// combined per nozzle type into the path sums f11, f22 and f33.
        /// </summary>
        public double f1 { get; set; }
        public double f2 { get; set; }
        public double f3 { get; set; }
        public double f4 { get; set; }
        public double f5 { get; set; }
        public double f6 { get; set; }
        public double f11 { get; set; }
        public double f22 { get; set; }
        public double f33 { get; set; }
        public string f11Criteria { get; set; }
        public string f22Criteria { get; set; }
        public string f33Criteria { get; set; }
        public string f11CriteriaColor { get; set; }
        public string f22CriteriaColor { get; set; }
        public string f33CriteriaColor { get; set; }
        /// <summary>
        /// Minimum governing thicknesses for the weld-size checks: the least of the 0.75-inch limit
        /// v_075 and two of tn, ts and te, depending on which parts the weld joins.
        /// </summary>
        public double tmin1 { get; set; }
        public double tmin2 { get; set; }
        public double tmin3 { get; set; }
        public double tclmin { get; set; }
        public double tmin { get; set; }
        public double tcmin { get; set; }
        public double tcact { get; set; }
        public double tclact { get; set; }
        public double twlmin { get; set; }
        public double twumin { get; set; }
        public double twmin { get; set; }
        public double twact { get; set; }
        /// <summary>
        /// LR is the reinforcement limit along the shell, measured from the nozzle axis. LH is the
        /// limit normal to the shell. WidthLimit and ThkLimit restate them for output, with
        /// WidthLimit taken beyond the nozzle outer radius.
        /// </summary>
        public double LR { get; set; }
        public double LR_lrg { get; set; }
        public double LH { get; set; }
        public double WidthLimit { get; set; }
        public double ThkLimit { get; set; }

        /// <summary>
        /// Allowable stresses for the weld-strength paths: 0.74 times the vessel or pad stress in
        /// tension, 0.7 times the nozzle stress for neck shear, and 0.49 times the nozzle or vessel
        /// stress for fillet shear.
        /// </summary>
        public double Sg_tension { get; set; }
        public double Sg_upper_tension { get; set; }
        public double Sn_shear { get; set; }
        public double Si_shear { get; set; }
        public double So_shear { get; set; }
        public double fi_shear { get; set; }
        public double fo_shear { get; set; }
        public double fn_shear { get; set; }
        public double fg_tension { get; set; }
        public double fg_upper_tension { get; set; }
        /// <summary>
        /// Design temperature copied from the attached component. MAP internal-pressure runs
        /// replace it with 70 °F, or FToC(70) in SI.
        /// </summary>
        public double DesignTemperature { get; set; }
        public double DesignTemperatureEx { get; set; }
        public double TestTemperature { get; set; }
        /// <summary>
        /// Length passed to VacuumThkCalcs for the external-pressure nozzle calculation. Each path
        /// derives it from the nozzle distance minus the shell radius, thickness or head geometry.
        /// </summary>
        public double L { get; set; }
        public double Ld { get; set; }
        /// <summary>
        /// K1 is reset to 1.0 on each run and replaced only on the ellipsoidal and hemispherical
        /// internal-pressure paths of HeadCalc. RatedMAWPMAPToReinforcement divides trm by it.
        /// </summary>
        public double K { get; set; }
        public double K1 { get; set; }
        /// <summary>
        /// Name of the external-pressure chart table that VacuumThkCalcs used last. vChart_s and
        /// vChart_n receive copies at fixed points, so they hold whatever vChart held at that
        /// moment.
        /// </summary>
        public string vChart { get; set; }
        public string vChart_n { get; set; }
        public string vChart_s { get; set; }
        public string Leg41Status { get; set; }
        public string Leg42Status { get; set; }
        public string Leg43Status { get; set; }
        public string Leg41StatusColor { get; set; }
        public string Leg42StatusColor { get; set; }
        public string Leg43StatusColor { get; set; }
        public string twlStatus { get; set; }
        public string twuStatus { get; set; }
        public string twlStatusColor { get; set; }
        public string twuStatusColor { get; set; }
        /// <summary>
        /// Sum of the fillet throat tcact and the groove size twlact, compared with 1.25·tmin1.
        /// t1Plust2_symb holds the HTML entity for ≥ or &lt; to print between them.
        /// </summary>
        public double t1Plust2 { get; set; }
        public double t1t2ComMin { get; set; }
        public string t1Plust2Status { get; set; }
        public string t1Plust2StatusColor { get; set; }
        public string t1Plust2_symb { get; set; }
        /// <summary>
        /// Opening diameter in the corroded state. It starts as dnic. It is replaced by a chord
        /// length for hillside head nozzles or the shell-opening entry for type 11, and divided by
        /// cos(angle) for tilted nozzles.
        /// </summary>
        public double d { get; set; }
        /// <summary>
        /// 3.4·sqrt(Rsic·tsc). In the Appendix 1-7 evaluation, d &gt; da sets da_cr to "True".
        /// </summary>
        public double da { get; set; }
        /// <summary>
        /// tn is the nominal neck thickness. tnc is the corroded value: 0.875·tn - Cn for types 1
        /// to 8, tn - Cn for types 9 to 12. Types 9 to 12 and the type 6 checks replace tn with
        /// their own part thickness.
        /// </summary>
        public double tn { get; set; }
        public double tnc { get; set; }
        public double Rn { get; set; }
        public double Cn { get; set; }
        /// <summary>
        /// Inner and outer corrosion allowances of the attached component. Their sum totalCor is
        /// subtracted from ts to give tsc and added to trs to give tds.
        /// </summary>
        public double Cinner { get; set; }

        public double ts { get; set; }
        public double Ric { get; set; }
        /// <summary>
        /// Nozzle allowable stress at design temperature (Sn) and at ambient (Snambt), read from
        /// the nozzle form. The ambient pair replaces the design pair on MAP runs.
        /// </summary>
        public double Sn { get; set; }
        public double EM { get; set; }
        public double Snambt { get; set; }
        public double Sv { get; set; }
        public double Svambt { get; set; }
        public double E { get; set; }
        ///<summary>
        /// 
        /// Indication if nozzle is repadded (true) or not (false)
        /// 
        ///</summary>
        public bool HasRepad { get; set; }
        /// <summary>
        /// Multiplier in Ar, A1 and the trm formulas. Both overloads set it to 1 on every run.
        /// </summary>
        public double F { get; set; }
        public double E1 { get; set; }
        /// <summary>
        /// Joint efficiency for a split pad, read only when the split checkbox is ticked. A5 is
        /// multiplied by it when isPadSplit is true.
        /// </summary>
        public double Ep { get; set; }
        public bool isPadSplit { get; set; }
        public double Couter { get; set; }
        public double totalCor { get; set; }
        public double Sp { get; set; }
        public double Spambt { get; set; }
        public bool HasLowerFillet { get; set; }
        /// <summary>
        /// Pad outer diameter: 2 × pad width + dno. It is clipped to 2·LR so that no pad area is
        /// counted beyond the reinforcement limit. Types 11 and 12 set it to the flange outer
        /// diameter.
        /// </summary>
        public double Dp { get; set; }
        /// <summary>
        /// Neck thickness used in the A3 candidates. It is always tnc after the type-specific
        /// inputs have been read.
        /// </summary>
        public double tj { get; set; }
        /// <summary>
        /// Inner projection minus Cinner, then limited to 2.5·tsc and 2.5·tj. Types without an
        /// inner projection leave it unassigned in this run, so it keeps its prior value (zero on a
        /// fresh instance), which then sets A33 and A3.
        /// </summary>
        public double h { get; set; }
        public double tb2 { get; set; }
        public double tb3 { get; set; }
        public double ODn { get; set; }
        public double twl { get; set; }
        public double twlact { get; set; }
        public double twuact { get; set; }
        public double twu { get; set; }
        /// <summary>
        /// Set only to true, and only by the first overload, when a type with a full-penetration
        /// checkbox has it ticked.
        /// </summary>
        public bool FullPenetration { get; set; }
        /// <summary>
        /// Static head added to P for internal pressure and subtracted again from
        /// MAWP_Reinforcement.
        /// </summary>
        public double Ps { get; set; }
        public double dno { get; set; }
        public double dnic { get; set; }
        public double RFthk { get; set; }
        public double Rnic { get; set; }
        public double Rni { get; set; }
        public double Rsic { get; set; }
        public double Rsi { get; set; }
        public double Dsic { get; set; }
        public double tsc { get; set; }
        /// <summary>
        /// Working pressure. Each path adds Ps to it except CylinderTransitionCal, which reads it
        /// fresh from the component form.
        /// </summary>
        public double P { get; set; }
        /// <summary>
        /// Fillet leg sizes: leg41 at the nozzle, leg42 at the pad outer edge, leg43 as the lower
        /// or inner fillet. Each enters its area term squared and its weld check as 0.7·leg.
        /// </summary>
        public double leg41 { get; set; }
        public double leg42 { get; set; }
        public double leg43 { get; set; }
        public double te { get; set; }
        public double taUG22 { get; set; }
        public double taUG27 { get; set; }
        public double tb1 { get; set; }
        public double tb1UG16Larger { get; set; }
        public double tbUG16 { get; set; }
        public double tUG45 { get; set; }
        /// <summary>
        /// dno - tn, the neck diameter used in the neck-shear terms fn_shear and f3.
        /// </summary>
        public double Dm { get; set; }
        public double VesselGrooveWeld { get; set; }
        public double PadGrooveWeld { get; set; }
        /// <summary>
        /// Switches the thickness formulas to uncorroded radii with ambient stresses, and the
        /// strength ratios to ambient values. The first overload reads it from the instance; the
        /// second stores its parameter here first.
        /// </summary>
        public bool isMAP { get; set; }

        public double tdne { get; set; }
        public double tdse { get; set; }
        /// <summary>
        /// Table value chosen from the nozzle size, converted to mm for SI, and copied to tb3.
        /// </summary>
        public double PipeLimitMinThk { get; set; }
        /// <summary>
        /// Whether the weld-strength paths are evaluated. It is false for type 7, true for types 2,
        /// 4, 5, 6, 8 and 11, and true for types 1, 3, 9, 10 and 12 only when their
        /// full-penetration box is clear.
        /// </summary>
        public bool isWeldStrenghtCalRequired { get; set; }
        public double MAWP_Reinforcement { get; set; }
        public double MAP_Reinforcement { get; set; }
        /// <summary>
        /// Head ratio of the attached ellipsoidal head, fixed at 1.0 for hemispherical heads. It is
        /// passed to the EllipsoidalHeadASME thickness and MAWP calls.
        /// </summary>
        public double headRatio { get; set; }
        /// <summary>
        /// Whether the attached component is dimensioned by its inner diameter, copied from that
        /// component's form. HeadCalc also passes it to the final nozzle trn call.
        /// </summary>
        public bool isInnerDiameter { get; set; }


        /// <summary>
        /// 
        /// Indication to classify the reinforcement calculations 
        /// for revert to manual imput data to Appendix 1-7 of ASME
        /// VIII Div.1
        /// 
        /// </summary>
        public bool isAppendix1_7 { get; set; }
        /// <summary>
        /// Appendix 1-7 size flags stored as the strings "True" or "False". If any of Di_cr, d_cr
        /// or da_cr is "False", the opening counts as exempt.
        /// </summary>
        public string Di_cr { get; set; }
        public string d_cr { get; set; }
        public string da_cr { get; set; }
        public string R_ratio_cr { get; set; }
        public string dsize_cr { get; set; }
        public string dsize_crColor { get; set; }
        public string d_exempt { get; set; }
        /// <summary>
        /// Rnic / Rsic. It is compared with 0.7 to choose R_ratio_cr and R_ratio_ex.
        /// </summary>
        public double R_ratio { get; set; }
        public string R_ratio_ex { get; set; }
        public string R_ratio_exColor { get; set; }
        /// <summary>
        /// Smallest pad width and pad thickness that would close any area shortfall for pad types
        /// 2, 4 and 8. They are set only by the second overload, and only when a shortfall exists.
        /// </summary>
        public double minPadWidth { get; set; }
        public double minPadThk { get; set; }
        /// <summary>
        /// The 0.75-inch and 0.25-inch weld-size caps, stored in mm for SI so the weld checks
        /// compare like units.
        /// </summary>
        public double v_075 { get; set; }
        public double v_025 { get; set; }

        /// <summary>
        /// Runs the full check for one NozzleASME item in a fixed order. It reads nozzle sizes,
        /// resolves the attached component by cmbDimesionDatum index (0 shell or cone by offset, 1
        /// another nozzle, 2 and 3 the two heads) and computes required thicknesses. It then limits
        /// the reinforcement zone, sums and judges the area terms, and finishes with
        /// neck-thickness, weld-size and weld-strength checks. isMAP must already be set on the
        /// instance. For indexes 0 and 1 a large opening sets isAppendix1_7 and returns early, so
        /// every later result keeps its prior value.
        /// </summary>
        public void Reinforcement(NozzleASME item, UserControl1 uc1, bool isExternalP)
        {
            // Reset on every call so that the SI conversion below is always applied to the
            // inch-pound value, never to an already converted one.
            wtDensity2P = 0.03613;
            if (uc1.ud.units == "SI")
            {
                wtDensity2P = Common.UnitsConverter.lbfin3ToNmm3(wtDensity2P);
            }

            tn = Convert.ToDouble(item.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
            // Joint efficiencies of the nozzle (E) and the shell (E1) are fixed at 1.0 for the
            // thickness and area formulas.
            E = 1.0;
            E1 = 1.0;
            Cn = Convert.ToDouble(item.frmNozzleTypesWin.txtCorrosionAllowance_L.Text);
            // Types 9 to 12 take the full nominal thickness. All other types scale it by 0.875
            // before the corrosion allowance is removed. Example: tn 0.5 and Cn 0.125 give tnc =
            // 0.4375 - 0.125 = 0.3125, or 0.375 for types 9 to 12.
            if (!item.frmNozzleTypesWin.rdBtnNozzleType9.Checked && !item.frmNozzleTypesWin.rdBtnNozzleType10.Checked &&
                !item.frmNozzleTypesWin.rdBtnNozzleType11.Checked && !item.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                tnc = 0.875 * tn - Cn;
            }
            else
            {
                tnc = tn - Cn;
            }
            // Corroded inner radius of the neck: half the outer diameter minus tnc. Example: OD
            // 8.625 and tnc 0.3125 give Rnic = 4.3125 - 0.3125 = 4.0.
            Rnic = Convert.ToDouble(item.frmNozzleTypesWin.txtPipeOD_L.Text) / 2.0 - tnc;
            // Vertical-vessel default. The horizontal branches below replace it with a value
            // shifted by the shell radius.
            liquidLevel = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            sg = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            dno = Convert.ToDouble(item.frmNozzleTypesWin.txtPipeOD_L.Text);
            // Corroded inner diameter, and the default opening d. With the example above, dnic =
            // 8.625 - 0.625 = 8.0.
            dnic = dno - 2.0 * tnc;

            // Uncorroded inner radius, built from the full nominal tn. MAP runs use it. Example:
            // (8.625 - 1.0) / 2 = 3.8125.
            Rni = (dno - 2.0 * tn) / 2.0;
            Dm = dno - tn;
            d = dnic;
            Sn = item.frmNozzleTypesWin.Sn;
            EM = item.frmNozzleTypesWin.EM;
            Snambt = item.frmNozzleTypesWin.Snambt;

            Sp = item.frmNozzleTypesWin.Sp;
            Spambt = item.frmNozzleTypesWin.Spambt;
            // Reset so a K1 left by an earlier head run cannot scale trm on a later shell run.
            K1 = 1.0;
            // Index 0: the nozzle sits on whatever shell course or cone lies at its axial offset.
            if (item.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
            {
                double offset = Convert.ToDouble(item.frmNozzleTypesWin.txtOffsetL_L.Text);
                // InfoAttachedTo finds the component at this offset and exposes its stresses,
                // thickness, corrosion allowances and temperatures. Its cylinderFound and
                // transitionFound members are checked below.
                objInfoAttachedTo = new InfoAttachedTo(offset, uc1);
                Sv = objInfoAttachedTo.allowableStress;
                Svambt = objInfoAttachedTo.allowableStressAmbt;
                Cinner = objInfoAttachedTo.innerCA;
                Couter = objInfoAttachedTo.outerCA;
                totalCor = Cinner + Couter;

                ts = objInfoAttachedTo.shellThk;
                tsc = objInfoAttachedTo.minVesselThk;
                // Rsi comes from the item. Adding Cinner gives the corroded inner radius used for
                // design-pressure formulas. MAP formulas use plain Rsi.
                Rsi = item.Rsi;
                Rsic = Rsi + Cinner;
                if (item.frmNozzleTypesWin.rdNozzleOffset.Checked)
                {
                    double _offset = Convert.ToDouble(item.frmNozzleTypesWin.txtOffset_L.Text);
                    double _midRs = Rsi - .5 * tsc;
                    double _alpha = Math.Asin(_offset / _midRs);
                }
                // On a horizontal vessel the nozzle's height above the shell bottom is Rsic·(1 +
                // cos angle). Example: Rsic 30 and angle 90° give 30, angle 0° gives 60, and angle
                // 180° gives 0.
                if (uc1.ud.isHorVessel)
                {
                    double _nozzleAng = Convert.ToDouble(item.frmNozzleTypesWin.txtAngle.Text);
                    _nozzleAng = Math.PI * _nozzleAng / 180.0;
                    nozzleVertPosition = Rsic * (1.0 + Math.Cos(_nozzleAng));
                    // The liquid-level input is shifted by Rsic so both heights share the bottom
                    // datum. Example: input 10 with Rsic 30 gives 40, which lies 10 above a 90°
                    // nozzle.
                    liquidLevel = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel) + Rsic;
                }
                else
                {
                    nozzleVertPosition = offset;
                }
                // A nozzle at exactly the liquid height falls into the else branch and gets Ps = 0
                // from a zero depth.
                if (nozzleVertPosition > liquidLevel)
                {
                    Ps = 0.0;
                }
                else
                {
                    // Example: wtDensity2P 0.03613, depth 60 and sg 1 give Ps = 2.1678 in pressure
                    // units of the same system.
                    Ps = wtDensity2P * (liquidLevel - nozzleVertPosition) * sg;
                }
                // Only internal pressure carries the liquid head. P is accumulated rather than
                // assigned, so a second call without resetting P adds Ps again.
                if (!isExternalP)
                {
                    P = P + Ps;
                }
                // Neck required thickness from the circumferential-stress formula with the
                // inner-radius option always true. MAP uses the uncorroded Rni and the ambient
                // stress; design uses Rnic and Sn.
                Common.CylinderASME _objCylinderASME = new Common.CylinderASME();

                bool _isInnerDiameter = true;
                if (isMAP)
                {
                    trn = _objCylinderASME.RequiredThicknessToCircStress(P, Rni, Snambt, E, _isInnerDiameter);
                }
                else
                {
                    trn = _objCylinderASME.RequiredThicknessToCircStress(P, Rnic, Sn, E, _isInnerDiameter);
                }

                // The same internal-pressure thickness is computed for the attached shell, using
                // that shell's own inner or outer dimensioning choice. A cylinder uses
                // CylinderASME and a cone uses ConicalShellASME with the item's half-angle.
                if (objInfoAttachedTo.cylinderFound != null)
                {
                    Common.CylinderASME _objCylinderAttachedToNozzle = new Common.CylinderASME();
                    _isInnerDiameter = objInfoAttachedTo.frmCylinderDimensionsWin.rdInnerDiameter.Checked;
                    if (isMAP)
                    {
                        trs_1 = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rsi, Svambt,
                                            E1, _isInnerDiameter);
                    }
                    else
                    {
                        trs_1 = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rsic, Sv,
                                                E1, _isInnerDiameter);
                    }
                    // Under external pressure the attached shell's required thickness is taken
                    // from its own form's tre value, not from trs_1. trs_1 stays the internal
                    // value for UG45.
                    if (isExternalP)
                    {
                        trs = objInfoAttachedTo.cylinderFound.frmCylinderDimensions.tre;
                    }
                    else
                    {
                        trs = trs_1;
                    }
                }
                else if (objInfoAttachedTo.transitionFound != null)
                {
                    Common.ConicalShellASME _objCylinderAttachedToNozzle =
                                                        new Common.ConicalShellASME();
                    _isInnerDiameter = objInfoAttachedTo.frmTransitionDimWin.rdInnerDiameter.Checked;
                    if (isMAP)
                    {
                        trs_1 = _objCylinderAttachedToNozzle.MinimumThickness(P, Rsi, Svambt,
                                                        E1, item.alpha, _isInnerDiameter);
                    }
                    else
                    {
                        trs_1 = _objCylinderAttachedToNozzle.MinimumThickness(P, Rsic, Sv,
                                                        E1, item.alpha, _isInnerDiameter);
                    }
                    if (isExternalP)
                    {
                        trs = objInfoAttachedTo.transitionFound.frmTransitionDimWin.tre;
                    }
                    else
                    {
                        trs = trs_1;
                    }
                }
                DesignTemperature = objInfoAttachedTo.designTemperature;
                DesignTemperatureEx = objInfoAttachedTo.extTemperature;
                // Length for the nozzle's external-pressure calculation: nozzle distance minus the
                // shell inner radius minus the minimum shell thickness.
                L = Convert.ToDouble(item.frmNozzleTypesWin.txtNozzleDistance_L.Text) - Rsi -
                                            objInfoAttachedTo.minVesselThk;
                if (isExternalP)
                {
                    vChart_s = vChart;
                }

                // Large-opening test on the corroded diameters. For a shell under 60 in (converted
                // for SI) the nozzle diameter may not exceed the shell radius or 20 in. Above 60
                // in the limits are two thirds of Rsic or 40 in. Example: Rsic 24 and Rnic 13 give
                // 26 > 24, so Appendix 1-7 applies.
                if (uc1.ud.units == "SI")
                {
                    // A shell diameter of exactly 60 in matches neither strict comparison, so it
                    // reaches the false assignment without a size test.
                    if ((2.0 * Rsic) < Common.UnitsConverter.InchTomm(60.0))
                    {
                        if ((2.0 * Rnic) > (1.0 * Rsic) ||
                            (2.0 * Rnic) > Common.UnitsConverter.InchTomm(20.0))
                        {
                            isAppendix1_7 = true;
                            // Returning here skips every area, neck-thickness and weld calculation
                            // in this call.
                            return;
                        }
                    }
                    if ((2.0 * Rsic) > Common.UnitsConverter.InchTomm(60.0))
                    {
                        if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                            (2.0 * Rnic) > Common.UnitsConverter.InchTomm(40.0))
                        {
                            isAppendix1_7 = true;
                            return;
                        }
                    }
                    isAppendix1_7 = false;
                }
                else
                {
                    if ((2.0 * Rsic) < 60.0)
                    {
                        if ((2.0 * Rnic) > (1.0 * Rsic) ||
                             (2.0 * Rnic) > 20.0)
                        {
                            isAppendix1_7 = true;
                            return;
                        }
                    }
                    if ((2.0 * Rsic) > 60.0)
                    {
                        if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                             (2.0 * Rnic) > 40.0)
                        {
                            isAppendix1_7 = true;
                            return;
                        }
                    }
                    isAppendix1_7 = false;
                }
            }
            else if (item.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 1)
            {
                // Index 1: the nozzle is set on another nozzle, which then plays the shell's part
                // (stress, thickness, corrosion, radius).
                string _selectedComponent = item.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                FindPart2Tag _objFindSelectedTag = new FindPart2Tag(uc1.SolidModels, _selectedComponent);
                // If no matching nozzle is found, every shell member keeps its earlier value and
                // the calculation continues on that state.
                if (_objFindSelectedTag.nozzleFlangeFound != null)
                {
                    SubWindows.NozzleASME _selectedNozzle = _objFindSelectedTag.nozzleFlangeFound;
                    Cinner = Convert.ToDouble(_selectedNozzle.frmNozzleTypesWin.txtCorrosionAllowance_L.Text);
                    // The parent nozzle has no outer corrosion, so totalCor equals its inner
                    // allowance.
                    Couter = 0.0;

                    ts = Convert.ToDouble(_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
                    // The parent's wall follows the same rule as tnc: 0.875 of nominal unless the
                    // parent is type 9 to 12. The first assignment above is replaced in both
                    // branches.
                    if (!_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.rdBtnNozzleType9.Checked &&
                        !_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.rdBtnNozzleType10.Checked &&
                        !_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.rdBtnNozzleType11.Checked &&
                        !_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                    {
                        ts = .875*Convert.ToDouble(_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
                    }
                    else
                    {
                        ts = Convert.ToDouble(_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.txtPipeNominalThk_L.Text); ;
                    }
                    totalCor = Cinner + Couter;
                    tsc = ts - totalCor;
                    Sv = _selectedNozzle.frmNozzleTypesWin.Sn;
                    Svambt = _selectedNozzle.frmNozzleTypesWin.Snambt;
                    // The parent nozzle's bore sets the shell radius. Example: bore 24 gives Rsi
                    // 12, and with Cinner 0.125, Rsic 12.125.
                    Rsi = _selectedNozzle.BoreSize / 2.0;
                    Rsic = Rsi + Cinner;

                    double offset = Convert.ToDouble(_selectedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
                    // The attachment lookup uses the parent's offset, to find the vessel course
                    // for temperatures and, on horizontal vessels, for the height of the liquid
                    // datum.
                    objInfoAttachedTo = new InfoAttachedTo(offset, uc1);
                    if (uc1.ud.isHorVessel)
                    {
                        if (objInfoAttachedTo.cylinderFound != null)
                        {
                            // Datum radius from the course's inner diameter plus its inner
                            // corrosion allowance. The height formula uses it in place of Rsic,
                            // because Rsic here is the parent's bore.
                            double _Ri = objInfoAttachedTo.InnerDiameter / 2.0 + objInfoAttachedTo.innerCA;
                            double _nozzleAng = Convert.ToDouble(_selectedNozzle.frmNozzleTypesWin.txtAngle.Text);
                            _nozzleAng = Math.PI * _nozzleAng / 180.0;
                            nozzleVertPosition = _Ri * (1.0 + Math.Cos(_nozzleAng));
                            liquidLevel = _Ri + Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                        }
                    }
                    else
                    {
                        nozzleVertPosition = offset;
                    }
                    if (nozzleVertPosition > liquidLevel)
                    {
                        Ps = 0.0;
                    }
                    else
                    {
                        Ps = wtDensity2P * (liquidLevel - nozzleVertPosition) * sg;
                    }
                    if (!isExternalP)
                    {
                        P = P + Ps;
                    }
                    // Both thicknesses use the cylinder formula with the inner-radius option
                    // always true, since the parent nozzle is treated as a plain pipe shell.
                    bool _isInnerDiameter = true;
                    Common.CylinderASME _objCylinderASME = new Common.CylinderASME();
                    if (isMAP)
                    {
                        trn = _objCylinderASME.RequiredThicknessToCircStress(P, Rni, Snambt, E,
                                    _isInnerDiameter);
                    }
                    else
                    {
                        trn = _objCylinderASME.RequiredThicknessToCircStress(P, Rnic, Sn, E, _isInnerDiameter);
                    }
                    Common.CylinderASME _objCylinderAttachedToNozzle = new Common.CylinderASME();
                    if (isMAP)
                    {
                        trs_1 = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rsi, Svambt,
                                            E, _isInnerDiameter);
                    }
                    else
                    {
                        trs_1 = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rsic, Sv,
                                           E, _isInnerDiameter);
                    }
                    // Both branches assign trs_1, so external pressure does not change trs on this
                    // path.
                    if (isExternalP)
                    {
                        trs = trs_1;
                    }
                    else
                    {
                        trs = trs_1;
                    }
                    DesignTemperature = objInfoAttachedTo.designTemperature;
                    DesignTemperatureEx = objInfoAttachedTo.extTemperature;
                    // Unlike index 0, the parent nozzle's corroded wall tsc is subtracted here
                    // instead of the vessel's minimum thickness.
                    L = Convert.ToDouble(item.frmNozzleTypesWin.txtNozzleDistance_L.Text) - Rsi - tsc;
                    if (isExternalP)
                    {
                        vChart_s = vChart;
                    }
                    if (uc1.ud.units == "SI")
                    {
                        if ((2.0 * Rsic) < Common.UnitsConverter.InchTomm(60.0))
                        {
                            if ((2.0 * Rnic) > (1.0 * Rsic) ||
                                (2.0 * Rnic) > Common.UnitsConverter.InchTomm(20.0))
                            {
                                isAppendix1_7 = true;
                                return;
                            }
                        }
                        if ((2.0 * Rsic) > Common.UnitsConverter.InchTomm(60.0))
                        {
                            if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                                (2.0 * Rnic) > Common.UnitsConverter.InchTomm(40.0))
                            {
                                isAppendix1_7 = true;
                                return;
                            }
                        }
                        isAppendix1_7 = false;
                    }
                    else
                    {
                        if ((2.0 * Rsic) < 60.0)
                        {
                            if ((2.0 * Rnic) > (1.0 * Rsic) ||
                                 (2.0 * Rnic) > 20.0)
                            {
                                isAppendix1_7 = true;
                                return;
                            }
                        }
                        if ((2.0 * Rsic) > 60.0)
                        {
                            if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                                 (2.0 * Rnic) > 40.0)
                            {
                                isAppendix1_7 = true;
                                return;
                            }
                        }
                        isAppendix1_7 = false;
                    }
                }
            }
            else if (item.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2)
            {
                // Indexes 2 and 3 hand everything to HeadCalc, choosing the first or second head
                // by name. Neither index tests for a large opening.
                HeadCalc("firstSealHead", item.frmNozzleTypesWin, item.frmNozzleDetailsWin, uc1, isExternalP);
                isAppendix1_7 = false;
            }
            else if (item.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
            {
                HeadCalc("secondSealHead", item.frmNozzleTypesWin, item.frmNozzleDetailsWin, uc1, isExternalP);
                isAppendix1_7 = false;
            }
            Dsic = 2.0 * Rsic;
            // For external pressure the neck thickness comes from the iterative chart solution.
            // The chart results are copied into the _n members immediately, before any later
            // VacuumThkCalcs call can overwrite A, B and vChart.
            if (isExternalP)
            {
                // The combobox item's Value is cast to int. VacuumThkCalcs adds 1 to it to find
                // the material row ID.
                int SelectedMaterial = (int)((Common.ComboboxItem)item.frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Value;
                trn = VacuumThkCalcs(SelectedMaterial, L, dno, tnc, uc1);
                Bn = B;
                ta_n = trn + Cn;
                An = A;
                ratioDo2t_n = ratioDo2t;
                ratioL2Do_n = ratioL2Do;
                vChart_n = vChart;
            }
            // Recomputed because each attachment path sets Cinner and Couter differently. tds is
            // the thickness Ar and A1 measure against.
            totalCor = Cinner + Couter;
            tds = trs + totalCor;
            // Only types 1, 2, 3, 4, 9, 10 and 12 have a full-penetration checkbox. Other types
            // leave FullPenetration as it was.
            if (item.frmNozzleTypesWin.rdBtnNozzleType1.Checked && item.frmNozzleDetailsWin.chType1GrvFullPentr.Checked)
            {
                FullPenetration = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType2.Checked && item.frmNozzleDetailsWin.chType2GrvFullPentr.Checked)
            {
                FullPenetration = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType3.Checked && item.frmNozzleDetailsWin.chType3GrvFullPentr.Checked)
            {
                FullPenetration = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType4.Checked && item.frmNozzleDetailsWin.chType4GrvFullPentr.Checked)
            {
                FullPenetration = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType9.Checked && item.frmNozzleDetailsWin.chType9GrvFullPentr.Checked)
            {
                FullPenetration = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType10.Checked && item.frmNozzleDetailsWin.chType10GrvFullPentr.Checked)
            {
                FullPenetration = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType12.Checked && item.frmNozzleDetailsWin.chType12GrvFullPentr.Checked)
            {
                FullPenetration = true;
            }
            // Reads the weld and pad inputs for the checked nozzle type and sets the two flags
            // that later choose among Area1 to Area4. If no type is checked, all of these keep
            // prior values.
            if (item.frmNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType1InnerFillet_L.Text);
                twl = Convert.ToDouble(item.frmNozzleDetailsWin.txtType1LowerGrooveWeld_L.Text);
                HasLowerFillet = false;
                HasRepad = false;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                // Pad diameter from its radial width on each side. Example: width 4 and dno 8.625
                // give Dp = 16.625.
                te = Convert.ToDouble(item.frmNozzleDetailsWin.txtType2PadThk_L.Text);
                Dp = 2.0 * Convert.ToDouble(item.frmNozzleDetailsWin.txtType2PadWidth_L.Text) + dno;
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType2InnerFillet_L.Text);
                leg42 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType2OuterFillet_L.Text);

                // A split pad carries a joint efficiency Ep that later multiplies A5.
                if (item.frmNozzleDetailsWin.chType2PadSplit.Checked)
                {
                    isPadSplit = true;
                    Ep = Convert.ToDouble(item.frmNozzleDetailsWin.txtType2JE.Text);
                }
                else
                {
                    isPadSplit = false;
                }
                twl = Convert.ToDouble(item.frmNozzleDetailsWin.txtType2LowerGrooveWeld_L.Text);
                twu = Convert.ToDouble(item.frmNozzleDetailsWin.txtType2UpperGrooveWeld_L.Text);
                HasLowerFillet = false;
                HasRepad = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType3InnerFillet_L.Text);
                leg43 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType3LowerFillet_L.Text);
                // Inner projection less the inner corrosion allowance. It is clipped to 2.5·tsc
                // and 2.5·tj further down.
                h = Convert.ToDouble(item.frmNozzleDetailsWin.txtType3InnerProjection_L.Text) - Cinner;
                twl = Convert.ToDouble(item.frmNozzleDetailsWin.txtType3LowerGrooveWeld_L.Text);
                HasLowerFillet = true;
                HasRepad = false;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                te = Convert.ToDouble(item.frmNozzleDetailsWin.txtType4PadThk_L.Text);
                Dp = 2.0 * Convert.ToDouble(item.frmNozzleDetailsWin.txtType4PadWidth_L.Text) + dno;
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType4InnerFillet_L.Text);
                leg42 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType4OuterFillet_L.Text);
                leg43 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType4LowerFillet_L.Text);
                h = Convert.ToDouble(item.frmNozzleDetailsWin.txtType4InnerProjection_L.Text) - Cinner;

                if (item.frmNozzleDetailsWin.chType4PadSplit.Checked)
                {
                    isPadSplit = true;
                    Ep = Convert.ToDouble(item.frmNozzleDetailsWin.txtType4JE.Text);
                }
                else
                {
                    isPadSplit = false;
                }
                twl = Convert.ToDouble(item.frmNozzleDetailsWin.txtType4LowerGrooveWeld_L.Text);
                twu = Convert.ToDouble(item.frmNozzleDetailsWin.txtType4UpperGrooveWeld_L.Text);
                HasLowerFillet = true;
                HasRepad = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType5.Checked)
            {
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType5InnerFillet_L.Text);
                HasLowerFillet = false;
                HasRepad = false;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType6.Checked)
            {
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType6InnerFillet_L.Text);
                twl = Convert.ToDouble(item.frmNozzleDetailsWin.txtType6NozzleGrooveWeld_L.Text);
                HasLowerFillet = false;
                HasRepad = false;

                // Hub thicknesses at the large and small ends, corroded. _Dx is the radial hub
                // width beyond the pipe OD. _tx is the height limit, and _Dxshell is the radial
                // reinforcement limit measured from the axis.
                double _trg_1 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType6HubLargerThk_L.Text) - Cn;
                double _trg_2 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType6HubSmallThk_L.Text) - Cn;
                double _Dx = (Convert.ToDouble(item.frmNozzleDetailsWin.txtType6HubDiameter_L.Text) - dno) / 2.0;
                double _tx = Math.Min(2.5 * tsc, 2.5 * tnc);
                double _Dxshell = Math.Max(dnic, dnic / 2.0 + tnc + tsc);

                // Hub width beyond the radial limit is cut off. Example: dno 8 and _Dxshell 6
                // limit _Dx to 2 even if the hub is wider.
                if (_Dxshell < dno / 2.0 + _Dx)
                    _Dx = _Dxshell - dno / 2.0;

                // The hub is treated as a tapered band. If the limit _tx covers the whole taper,
                // the full trapezoid counts. If it falls between the two thicknesses, the tip
                // above _tx is subtracted. If it is below the thin end, a rectangle 2·_tx tall
                // counts. Example: 1.0, 0.5, _Dx 2 and _tx 0.75 give 3.0 - 2·0.0625/0.5 = 2.75.
                if (_tx >= _trg_1)
                    hubArea = (_trg_1 + _trg_2) * _Dx;
                else if (_tx < _trg_1 && _tx > _trg_2)
                {
                    hubArea = (_trg_1 + _trg_2) * _Dx;

                    double _temp = _Dx * Math.Pow(_trg_1 - _tx, 2) / (_trg_1 - _trg_2);
                    hubArea = hubArea - _temp;

                }
                else if (_tx <= _trg_2)
                    hubArea = 2.0 * _tx * _Dx;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType7InnerFillet_L.Text);
                HasLowerFillet = false;
                HasRepad = false;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                te = Convert.ToDouble(item.frmNozzleDetailsWin.txtType8PadThk_L.Text);
                Dp = 2.0 * Convert.ToDouble(item.frmNozzleDetailsWin.txtType8PadWidth_L.Text) + dno;
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType8InnerFillet_L.Text);
                leg42 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType8OuterFillet_L.Text);
                if (item.frmNozzleDetailsWin.chType8PadSplit.Checked)
                {
                    isPadSplit = true;
                    Ep = Convert.ToDouble(item.frmNozzleDetailsWin.txtType8JE.Text);
                }
                else
                {
                    isPadSplit = false;
                }
                HasLowerFillet = false;
                HasRepad = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType9.Checked)
            {
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType9InnerFillet_L.Text);
                twl = Convert.ToDouble(item.frmNozzleDetailsWin.txtType9LowerGrooveWeld_L.Text);
                HasLowerFillet = false;
                HasRepad = false;
                // Type 9 replaces the pipe wall with a barrel thickness, keeping the uncorroded
                // bore Rni. Example: Rni 3.8125 and barrel 1.0 give dno 9.625 and, with Cn 0.125,
                // tnc 0.875 and dnic 7.875. Rnic and d keep their pipe-based values.
                tn = Convert.ToDouble(item.frmNozzleDetailsWin.txtType9BarrThk_L.Text);
                tnc = tn - Cn;
                dno = 2.0 * (Rni + tn);
                dnic = dno - 2.0 * tnc;
                Dm = dno - tn;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType10.Checked)
            {
                leg41 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType10InnerFillet_L.Text);
                leg43 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType10LowerFillet_L.Text);
                h = Convert.ToDouble(item.frmNozzleDetailsWin.txtType10InnerProjection_L.Text) - Cinner;
                twl = Convert.ToDouble(item.frmNozzleDetailsWin.txtType10LowerGrooveWeld_L.Text);
                tn = Convert.ToDouble(item.frmNozzleDetailsWin.txtType10BarrThk_L.Text);
                HasLowerFillet = true;
                HasRepad = false;
                tnc = tn - Cn;
                dno = 2.0 * (Rni + tn);
                dnic = dno - 2.0 * tnc;
                Dm = dno - tn;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
            {
                leg42 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType11InnerFillet_L.Text);
                leg43 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType11LowerFillet_L.Text);
                // Type 11 is a pad flange. Its wall is half the OD-minus-ID difference, the
                // opening d is the separate shell-opening entry, and the reinforcement thickness
                // te is the flange thickness minus the raised-face thickness.
                tn = (Convert.ToDouble(item.frmNozzleDetailsWin.txtType11PadFlgOD_L.Text) -
                                Convert.ToDouble(item.frmNozzleDetailsWin.txtType11PadFlgID_L.Text)) / 2.0;
                HasLowerFillet = true;
                HasRepad = false;
                tnc = tn - Cn;
                dno = Convert.ToDouble(item.frmNozzleDetailsWin.txtType11PadFlgOD_L.Text);
                dnic = Convert.ToDouble(item.frmNozzleDetailsWin.txtType11PadFlgID_L.Text) - 2.0 * Cn;
                d = Convert.ToDouble(item.frmNozzleDetailsWin.txtType11ShellOpening_L.Text);
                RFthk = Convert.ToDouble(item.frmNozzleDetailsWin.txtType11RfThk_L.Text);
                te = Convert.ToDouble(item.frmNozzleDetailsWin.txtType11PadFlgThk_L.Text) - RFthk;
                Dp = dno;
                // Only one fillet is entered for type 11. Copying it to leg41 makes A41 and the f1
                // path use the same leg as A42.
                leg41 = leg42;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                leg42 = Convert.ToDouble(item.frmNozzleDetailsWin.txtType12InnerFillet_L.Text);
                twl = Convert.ToDouble(item.frmNozzleDetailsWin.txtType12LowerGrooveWeld_L.Text);
                tn = (Convert.ToDouble(item.frmNozzleDetailsWin.txtType12PadFlgOD_L.Text) -
                               Convert.ToDouble(item.frmNozzleDetailsWin.txtType12PadFlgID_L.Text)) / 2.0;
                HasLowerFillet = false;
                HasRepad = false;
                tnc = tn - Cn;
                dno = Convert.ToDouble(item.frmNozzleDetailsWin.txtType12PadFlgOD_L.Text);
                dnic = Convert.ToDouble(item.frmNozzleDetailsWin.txtType12PadFlgID_L.Text) - 2.0 * Cn;
                d = dnic;
                RFthk = Convert.ToDouble(item.frmNozzleDetailsWin.txtType12RfThk_L.Text);
                // Type 12 also removes the shell thickness ts from te. d stays at the corroded
                // flange bore.
                te = Convert.ToDouble(item.frmNozzleDetailsWin.txtType12PadFlgThk_L.Text) - RFthk - ts;
                Dp = dno;
                leg41 = leg42;
            }
            tj = tnc;

            F = 1;
            // Example: projection 2.0, tsc 0.5 and tj 0.3125 give h = min(2.0, 1.25, 0.78125) =
            // 0.78125.
            h = Math.Min(Math.Min(h, 2.5 * tsc), 2.5 * tj);
            // Radial limit: the larger of the opening diameter and the corroded inner radius plus
            // both walls. Example: d 8, Rnic 4, tnc 0.3125 and tsc 0.5 give max(8, 4.8125) = 8.
            LR = Math.Max(d, Rnic + tnc + tsc);
            // A user limit applies only when its box is ticked, its text is not empty, and its
            // value is smaller than the computed LR, so it can only narrow the zone.
            if (item.frmNozzleTypesWin.RefToNozzleCalcOptions.chUserLimit.Checked &&
                item.frmNozzleTypesWin.RefToNozzleCalcOptions.txtReinfLimit.Text != "" &&
                Convert.ToDouble(item.frmNozzleTypesWin.RefToNozzleCalcOptions.txtReinfLimit.Text) < LR)
            {
                LR = Convert.ToDouble(item.frmNozzleTypesWin.RefToNozzleCalcOptions.txtReinfLimit.Text);
            }
            // Example: LR 8 allows a pad diameter of at most 16, so a 16.625 pad is counted as 16.
            if (Dp > (2.0 * LR))
            {
                Dp = 2.0 * LR;
            }
            // Height limit: the smaller of 2.5·tsc and 2.5·tnc plus the pad thickness. Example:
            // tsc 0.5, tnc 0.3125 and te 0.375 give min(1.25, 1.15625) = 1.15625.
            LH = Math.Min(2.5 * tsc, 2.5 * tnc + te);
            // A pad thicker than LH is counted only up to LH. For the pad types 2, 4 and 8 the
            // inner fillet area A41 is then dropped by zeroing its leg.
            if (te > LH)
            {
                te = LH;
                if (item.frmNozzleTypesWin.rdBtnNozzleType2.Checked ||
                    item.frmNozzleTypesWin.rdBtnNozzleType4.Checked ||
                    item.frmNozzleTypesWin.rdBtnNozzleType8.Checked)
                {
                    leg41 = 0.0;
                }

            }
            // MAP internal-pressure runs use ambient stresses for the ratios and report the design
            // temperature as 70 °F.
            if (isMAP && !isExternalP)
            {
                if (uc1.ud.units == "SI")
                {
                    DesignTemperature = Common.UnitsConverter.FToC(70.0);
                }
                else
                {
                    DesignTemperature = 70.0;
                }
                fr1 = Math.Min(1.0, Snambt / Svambt);
                fr2 = Math.Min(1.0, Snambt / Svambt);
                fr3 = Math.Min(fr2, Spambt / Svambt);
                fr4 = Math.Min(1.0, Spambt / Svambt);
            }
            else
            {
                fr1 = Math.Min(1.0, Sn / Sv);
                fr2 = Math.Min(1.0, Sn / Sv);
                fr3 = Math.Min(fr2, Sp / Sv);
                fr4 = Math.Min(1.0, Sp / Sv);
            }
            // For a tilted nozzle the angle, in degrees, is read from the offset box, and the
            // opening widens to d / cos. Example: d 8 at 30° gives 8 / 0.866 ≈ 9.24.
            if (item.frmNozzleTypesWin.rdNozzleTilted.Checked)
            {
                double _alpha = Convert.ToDouble(item.frmNozzleTypesWin.txtOffset_L.Text);
                _alpha = _alpha * Math.PI / 180.0;
                d = d / Math.Cos(_alpha);
            }
            // Example: d 8, trs 0.3, totalCor 0.125 and fr1 0.855 give tds 0.425 and Ar = 3.4 +
            // 2·0.3125·0.425·0.145 ≈ 3.4385.
            Ar = d * tds * F + 2.0 * tnc * tds * F * (1.0 - fr1);
            if (isExternalP)
            {
                Ar = 0.5 * Ar;
            }
            // Distance from the nozzle OD to the radial limit, for output. Example: LR 8 and dno
            // 8.625 give 3.6875.
            WidthLimit = LR - dno / 2.0;
            ThkLimit = LH;
            // LR can fall below d only through the user limit, and then the shell excess is
            // counted only over LR. Otherwise both candidates use the excess tsc - tds, reduced
            // over the nozzle wall by (1 - fr1).
            if (LR < d)
            {
                A11 = LR * (E1 * tsc - F * tds) - 2.0 * tnc * (E1 * tsc - F * tds) * (1.0 - fr1);
            }
            else
            {
                A11 = d * (E1 * tsc - F * tds) - 2.0 * tnc * (E1 * tsc - F * tds) * (1.0 - fr1);
            }
            // The second candidate counts the excess over twice the combined walls. Example: tsc
            // 0.5, tnc 0.3125, tds 0.425 and fr1 1 give A12 = 1.625·0.075 = 0.121875, while A11
            // with d 8 is 0.6.
            A12 = 2.0 * (tsc + tnc) * (E1 * tsc - F * tds) - 2.0 * tnc * (E1 * tsc - F * tds) * (1.0 - fr1);
            A1 = Math.Max(A11, A12);
            if (item.frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA1.Checked)
            {
                A1 = 0.0;
            }

            // Neck excess tnc - trn counted over the height limit. A repad raises the neck band to
            // 2.5·tnc + te. Example: tnc 0.3125, trn 0.1, fr2 1 and tsc 0.5 give A21 = 0.53125 and
            // A22 = 0.33203, so A2 = 0.33203.
            A21 = 5.0 * (tnc - trn) * fr2 * tsc;
            if (HasRepad)
            {
                A22 = 2.0 * (tnc - trn) * (2.5 * tnc + te) * fr2;
            }
            else
            {
                A22 = 5.0 * (tnc - trn) * fr2 * tnc;
            }
            A2 = Math.Min(A21, A22);
            if (item.frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA2.Checked)
            {
                A2 = 0.0;
            }

            // With no inner projection h stays 0, so A33 and therefore A3 become 0.
            A31 = 5.0 * tsc * tj * fr2;
            A32 = 5.0 * tj * tj * fr2;
            A33 = 2.0 * h * tj * fr2;
            A3 = Math.Min(Math.Min(A31, A32), A33);
            if (item.frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA3.Checked)
            {
                A3 = 0.0;
            }
            // With a pad the inner fillet joins nozzle to pad, so its ratio is fr3, which also
            // reflects the pad stress. Without a pad it joins nozzle to shell and uses fr2.
            if (HasRepad)
            {
                A41 = Math.Pow(leg41, 2) * fr3;
            }
            else
            {
                A41 = Math.Pow(leg41, 2) * fr2;
            }
            if (item.frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA41.Checked)
            {
                A41 = 0.0;
            }
            A42 = Math.Pow(leg42, 2) * fr4;
            if (item.frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA42.Checked)
            {
                A42 = 0.0;
            }
            A43 = Math.Pow(leg43, 2) * fr2;
            if (item.frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA43.Checked)
            {
                A43 = 0.0;
            }

            // Pad area between the nozzle OD and the clipped pad diameter. Example: Dp 16, dno
            // 8.625, te 0.375 and fr4 1 give 2.765625, scaled by Ep when the pad is split.
            if (isPadSplit)
            {
                A5 = (Dp - dno) * te * fr4 * Ep;
            }
            else
            {
                A5 = (Dp - dno) * te * fr4;
            }
            Aa = A1 + A2 + A3 + A41 + A42 + A43 + A5;
            Aweld = A41 + A42 + A43;
            Area1 = A1 + A2 + A41;
            Area2 = A1 + A2 + A3 + A41 + A43;
            Area3 = A1 + A2 + A41 + A42 + A5;
            Area4 = A1 + A2 + A3 + A41 + A42 + A43 + A5;
            // The hub area joins the total and every candidate, so the type 6 choice of Aavail
            // includes it whichever candidate is taken.
            if (item.frmNozzleTypesWin.rdBtnNozzleType6.Checked)
            {
                Aa = Aa + hubArea;
                Area1 = Area1 + hubArea;
                Area2 = Area2 + hubArea;
                Area3 = Area3 + hubArea;
                Area4 = Area4 + hubArea;
            }

            // Verdict text for the area check, in Chinese when isChineseReport is set and in
            // English otherwise.
            string _YesAreaCriteria_J;
            string _YesAreaCriteriaReason_J;
            string _NopAreaCriteria_J;
            string _NopAreaCriteriaReason_J;
            if (uc1.ud.isChineseReport)
            {
                _YesAreaCriteria_J = "开口补强足够";
                _YesAreaCriteriaReason_J = "由于面积 >= A，补强足够";
                _NopAreaCriteria_J = "开口补强不足";
                _NopAreaCriteriaReason_J = "由于面积 < A，开口补强不足。";

            }
            else
            {
                _YesAreaCriteria_J = "The opening is adequately reinforced.";
                _YesAreaCriteriaReason_J = "As Area >= A, the reinforcement is adequate.";
                _NopAreaCriteria_J = "The opening is not adequately reinforced.";
                _NopAreaCriteriaReason_J = "As Area < A, the reinforcement is NOT adequate!";
            }

            // Picks the candidate whose terms exist for this geometry. With no pad and no lower
            // fillet, A3, A42, A43 and A5 are left out even when they hold values.
            if (!HasRepad && !HasLowerFillet)
            {
                Aavail = Area1;
            }
            else if (!HasRepad && HasLowerFillet)
            {
                Aavail = Area2;
            }
            else if (HasRepad && !HasLowerFillet)
            {
                Aavail = Area3;
            }
            else if (HasRepad && HasLowerFillet)
            {
                Aavail = Area4;
            }
            // Both sides are rounded to three decimals before comparing, so 3.4381 against 3.4384
            // passes as 3.438 ≥ 3.438. Math.Round uses banker's rounding at exact midpoints.
            if (Math.Round(Aavail, 3) >= Math.Round(Ar, 3))
            {
                AreaCriteria = _YesAreaCriteria_J;
                AreaCriteriaReason = _YesAreaCriteriaReason_J;
                AreaCriteriaColor = "color:black";
            }
            else
            {
                AreaCriteria = _NopAreaCriteria_J;
                AreaCriteriaReason = _NopAreaCriteriaReason_J;
                AreaCriteriaColor = "color:red";
            }

            // Large-opening evaluation: two thirds of Ar must be met within the narrower LR_lrg,
            // and the four candidates are judged separately.
            if (isAppendix1_7)
            {
                // LR_lrg is the larger of 0.75·d and the wall band, but never more than LR.
                // Example: d 30 gives 22.5 if LR is at least that.
                Ar_lrg = 2.0 / 3.0 * Ar;
                LR_lrg = Math.Max(0.75 * d, Rnic + tnc + tsc);
                if (LR < LR_lrg)
                    LR_lrg = LR;
                // Shell area across the band on both sides of the opening. Example: LR_lrg 22.5, d
                // 30, excess 0.075 and fr1 1 give 15·0.075 = 1.125.
                A1_lrg = (2.0 * LR_lrg - d) * (E1 * tsc - F * tds) - 2.0 * tnc * (E1 * tsc - F * tds) * (1.0 - fr1);
                // Pad width is measured from the opening plus two neck walls instead of from dno.
                A5_lrg = (Dp - d - 2.0 * tnc) * te * fr4;
                Area1_lrg = A1_lrg + A2 + A41;
                Area2_lrg = A1_lrg + A2 + A3 + A41 + A43;
                Area3_lrg = A1_lrg + A2 + A41 + A42 + A5_lrg;
                Area4_lrg = A1_lrg + A2 + A3 + A41 + A42 + A43 + A5_lrg;

                if (Area1_lrg >= Ar_lrg)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Area1Criteria_lrg = "满足要求。";
                    }
                    else
                    {
                        Area1Criteria_lrg = "are satisfied";
                    }
                    Area1Criteria_lrgColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Area1Criteria_lrg = "不满足要求。";
                    }
                    else
                    {
                        Area1Criteria_lrg = "are NOT satisfied!";
                    }
                    Area1Criteria_lrgColor = "color:red";
                }
                if (Area2_lrg >= Ar_lrg)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Area2Criteria_lrg = "满足要求。";
                    }
                    else
                    {
                        Area2Criteria_lrg = "are satisfied";
                    }
                    Area2Criteria_lrgColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Area2Criteria_lrg = "不满足要求。";
                    }
                    else
                    {
                        Area2Criteria_lrg = "are NOT satisfied!";
                    }
                    Area2Criteria_lrgColor = "color:red";
                }
                if (Area3_lrg >= Ar_lrg)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Area3Criteria_lrg = "满足要求。";
                    }
                    else
                    {
                        Area3Criteria_lrg = "are satisfied";
                    }
                    Area3Criteria_lrgColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Area3Criteria_lrg = "不满足要求。";
                    }
                    else
                    {
                        Area3Criteria_lrg = "are NOT satisfied!";
                    }
                    Area3Criteria_lrgColor = "color:red";
                }
                if (Area4_lrg >= Ar_lrg)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Area4Criteria_lrg = "满足要求。";
                    }
                    else
                    {
                        Area4Criteria_lrg = "are satisfied.";
                    }
                    Area4Criteria_lrgColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Area4Criteria_lrg = "不满足要求。";
                    }
                    else
                    {
                        Area4Criteria_lrg = "are NOT satisfied!";
                    }
                    Area4Criteria_lrgColor = "color:red";
                }

                // Radius ratio and the da limit. Example: Rsic 36 and tsc 1 give da = 3.4·6 =
                // 20.4.
                R_ratio = Rnic / Rsic;
                da = 3.4 * Math.Sqrt(Rsic * tsc);
                if (uc1.ud.units == "SI")
                {
                    if ((2.0 * Rsic) > Common.UnitsConverter.InchTomm(60.0))
                        Di_cr = "True";
                    else
                        Di_cr = "False";

                    if (d > Common.UnitsConverter.InchTomm(40.0))
                        d_cr = "True";
                    else
                        d_cr = "False";

                }
                else
                {
                    if ((2.0 * Rsic) > 60.0)
                        Di_cr = "True";
                    else
                        Di_cr = "False";

                    if (d > 40.0)
                        d_cr = "True";
                    else
                        d_cr = "False";

                }
                if (d > da)
                    da_cr = "True";
                else
                    da_cr = "False";

                if (R_ratio <= .7)
                    R_ratio_cr = "True";
                else
                    R_ratio_cr = "False";

                // If any single size flag is "False" the opening is reported as exempt in black.
                // Only all three "True" gives the red, not-exempt text.
                if (Di_cr == "False" ||
                   d_cr == "False" ||
                   da_cr == "False")
                {
                    if (uc1.ud.isChineseReport)
                    {
                        dsize_cr = "开口不在1-7(b)(1)(a)和(b)定义的尺寸范围内，因此不受1-7(b)(2)、(3)和(4)的要求 。";
                    }
                    else
                    {
                        dsize_cr = "The opening is not within the size range defined by 1-7(b)(1)(a) and " +
                            "(b) so it is exempt from the requirements of 1-7(b)(2),(3) and (4).";
                    }
                    dsize_crColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        dsize_cr = "开口在1-7(b)(1)(a)和(b)定义的尺寸范围内，因此不能免除 1-7(b)(2)、(3)和(4)的要求 。";
                    }
                    else
                    {
                        dsize_cr = "The opening is within the size range defined by 1-7(b)(1)(a) and " +
                            "(b) so it is NOT exempt from the requirements of 1-7(b)(2),(3) and (4).";
                    }
                    dsize_crColor = "color:red";
                }
                if (R_ratio < .7)
                {
                    if (uc1.ud.isChineseUI)
                    {
                        R_ratio_ex = "没超过0.7，因此不需要按照 1-7(b)(1)(c) 进行U-2(g)分析。";
                    }
                    else
                    {
                        R_ratio_ex = "does not exceed 0.7 so a U-2(g) analysis is not required per 1-7(b)(1)(c).";
                    }
                    R_ratio_exColor = "color:black";

                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        R_ratio_ex = "超过0.7，因此需要按照 1-7(b)(1)(c) 进行U-2(g)分析。";
                    }
                    else
                    {
                        R_ratio_ex = "exceeds 0.7 so a U-2(g) analysis is required per 1-7(b)(1)(c).";
                    }
                    R_ratio_exColor = "color:red";

                }
            }

            // The MAWP and MAP values for reinforcement are taken as already computed in the
            // details window rather than being calculated here.
            MAWP_Reinforcement = item.frmNozzleDetailsWin.MAWP_Reinforcement;
            MAP_Reinforcement = item.frmNozzleDetailsWin.MAP_Reinforcement;


            // Size lookup table matched by exact equality against the parsed NPS value. The loop
            // has no break, but a value matches at most one entry, and the larger-than-all case
            // writes the same last entry each time.
            double[] _nps = new double[] { 0.125, 0.25, 0.375, 0.5, 0.75, 1.0, 1.25, 1.5, 2.0, 2.5, 3.0, 3.5, 4.0,
            5.0, 6.0, 8.0, 10.0, 12.0};
            double[] _pipeLimitMinThk = new double[]{0.06,0.077,0.08,0.095,0.099,0.116,0.123,0.127,0.135,0.178,
            0.189,0.198,0.207,0.226,0.245,0.282,0.319,0.328};
            // The first four characters of selectedPipeNPS are dropped and the rest is parsed as a
            // number. A size between table entries, or below the first, matches nothing, and
            // PipeLimitMinThk keeps its earlier value.
            double _selectedNPS = Convert.ToDouble(item.frmNozzleTypesWin.selectedPipeNPS.Remove(0, 4));
            for (int i = 0; i < _nps.Length; i++)
            {
                if (_nps[i] == _selectedNPS)
                {
                    PipeLimitMinThk = _pipeLimitMinThk[i];
                }
                else if (_selectedNPS > _nps[_nps.Length - 1])
                {
                    PipeLimitMinThk = _pipeLimitMinThk[_pipeLimitMinThk.Length - 1];
                }
            }
            if (uc1.ud.units == "SI")
            {
                PipeLimitMinThk = Common.UnitsConverter.InchTomm(PipeLimitMinThk);
            }
            tb3 = PipeLimitMinThk;

            // tbUG16 is set only when the rd1by16 option is on. Otherwise it keeps its prior value
            // (zero on a fresh instance), which then never wins the Math.Max below.
            if (uc1.ud.frmCodeStandardWinData.rd1by16)
            {
                if (uc1.ud.units == "SI")
                {
                    tbUG16 = Common.UnitsConverter.InchTomm(1.0 / 16.0);
                }
                else
                {
                    tbUG16 = (1.0 / 16.0);
                }
            }
            // Two candidates for ta: trn plus nozzle corrosion, and 1.3·Sn/Snambt·trn. The second
            // is forced to 0 under external pressure.
            taUG27 = trn + Cn;
            if (isExternalP)
            {
                taUG22 = 0.0;
            }
            else
            {
                taUG22 = 1.3 * Sn / Snambt * trn;
            }


            // Example: taUG27 0.2 and taUG22 0.15 give ta 0.2. tb1 = 0.3 + 0.125 = 0.425, which
            // beats tbUG16 0.0625. tb = min(0.28, 0.425) = 0.28, so tUG45 = max(0.2, 0.28) = 0.28.
            ta = Math.Max(taUG27, taUG22);
            tb1 = trs_1 + totalCor;
            tb1UG16Larger = Math.Max(tb1, tbUG16);
            tb = Math.Min(tb3, tb1UG16Larger);

            tUG45 = Math.Max(ta, tb);
            tdn = tUG45;

            // tavail follows the same 0.875 rule as tnc but keeps the corrosion allowance in,
            // since tdn already includes Cn through ta.
            if (!item.frmNozzleTypesWin.rdBtnNozzleType9.Checked &&
                !item.frmNozzleTypesWin.rdBtnNozzleType10.Checked &&
                !item.frmNozzleTypesWin.rdBtnNozzleType11.Checked &&
                !item.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                tavail = 0.875 * Convert.ToDouble(item.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
            }
            else
            {
                tavail = Convert.ToDouble(item.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
            }
            if (tavail >= tdn)
            {
                if (uc1.ud.isChineseReport)
                {
                    NozzleThkCrieteria = "接管颈部厚度足够。";
                }
                else
                {
                    NozzleThkCrieteria = "The nozzle neck thickness is adequate.";
                }
                NozzleThkCrieteriaColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport)
                {
                    NozzleThkCrieteria = "接管颈部厚度不够。";
                }
                else
                {
                    NozzleThkCrieteria = "The nozzle neck thickness is NOT adequate!";
                }
                NozzleThkCrieteriaColor = "color:red";
            }

            if (uc1.ud.units == "SI")
            {
                v_075 = Common.UnitsConverter.InchTomm(0.75);
                v_025 = Common.UnitsConverter.InchTomm(0.25);
            }
            else
            {
                v_075 = 0.75;
                v_025 = 0.25;
            }

            // Weld-size checks per nozzle type. Each compares a throat (0.7 × leg) or a groove
            // depth with a minimum built from v_075, v_025 and the joined thicknesses, and writes
            // status text and color.
            if (item.frmNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                if (item.frmNozzleDetailsWin.chType1GrvFullPentr.Checked)
                {
                    // Example: tn 0.5 and ts 0.625 give tmin1 0.5 and tcmin min(0.25, 0.35) =
                    // 0.25. A 0.375 leg gives tcact 0.2625, which is adequate.
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tcmin = Math.Min(v_025, 0.7 * tmin1);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                }
                else
                {
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tcmin = Math.Min(v_025, 0.7 * tmin1);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                    // Without full penetration the lower groove weld must also meet tcmin, and the
                    // sum of fillet throat and groove must reach 1.25·tmin1.
                    twlmin = tcmin;
                    twlact = twl * 1.0;
                    if (twlact >= twlmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸是足够";
                        }
                        else
                        {
                            twlStatus = "weld size is adequate.";
                        }
                        twlStatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸不够";
                        }
                        else
                        {
                            twlStatus = "weld size is NOT adequate!";
                        }
                        twlStatusColor = "color:red";
                    }
                    // Example: tmin1 0.5 needs 0.625. A throat of 0.2625 plus a groove of 0.375
                    // gives 0.6375, which is satisfactory.
                    t1t2ComMin = 1.25 * tmin1;
                    t1Plust2 = tcact + twlact;
                    if (t1Plust2 >= t1t2ComMin)
                    {
                        t1Plust2_symb = "&#8805;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are satisfactory.";
                        }
                        t1Plust2StatusColor = "color:black";
                    }
                    else
                    {
                        t1Plust2_symb = "&#60;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸不满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are NOT satisfactory!";
                        }
                        t1Plust2StatusColor = "color:red";
                    }
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                // Pad type 2 takes the pad thickness te instead of ts for the inner fillet. The
                // outer fillet joins pad to shell and needs a throat of half of min(0.75, te, ts).
                if (item.frmNozzleDetailsWin.chType2GrvFullPentr.Checked)
                {
                    tmin2 = Math.Min(Math.Min(v_075, tn), te);
                    tcmin = Math.Min(v_025, 0.7 * tmin2);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                    tmin3 = Math.Min(Math.Min(v_075, te), ts);
                    twmin = 0.5 * tmin3;
                    twact = 0.7 * leg42;
                    if (twact >= twmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg42Status = "weld size is adequate.";
                        }
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg42Status = "weld size is NOT adequate!";
                        }
                        Leg42StatusColor = "color:red";
                    }
                }
                else
                {
                    tmin2 = Math.Min(Math.Min(v_075, tn), te);
                    tcmin = Math.Min(v_025, 0.7 * tmin2);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                    tmin3 = Math.Min(Math.Min(v_075, te), ts);
                    twmin = 0.5 * tmin3;
                    twact = 0.7 * leg42;
                    if (twact >= twmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg42Status = "weld size is adequate.";
                        }
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg42Status = "weld size is NOT adequate!";
                        }
                        Leg42StatusColor = "color:red";
                    }
                    // Only the partial-penetration branch checks the grooves. The upper groove
                    // (nozzle to pad) needs 0.7·min(0.75, tn, te), and the lower groove (nozzle to
                    // shell) needs 0.7·min(0.75, tn, ts).
                    tmin2 = Math.Min(Math.Min(v_075, tn), te);
                    twumin = 0.7 * tmin2;
                    twuact = twu * 1.0;
                    if (twuact >= twumin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twuStatus = "焊缝尺寸是足够";
                        }
                        else
                        {
                            twuStatus = "weld size is adequate.";
                        }
                        twuStatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twuStatus = "焊缝尺寸不够";
                        }
                        else
                        {
                            twuStatus = "weld size is NOT adequate!";
                        }
                        twuStatusColor = "color:red";
                    }
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    twlmin = 0.7 * tmin1;
                    twlact = twl * 1.0;
                    if (twlact >= twlmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸是足够";
                        }
                        else
                        {
                            twlStatus = "weld size is adequate.";
                        }
                        twlStatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸不够";
                        }
                        else
                        {
                            twlStatus = "weld size is NOT adequate!";
                        }
                        twlStatusColor = "color:red";
                    }
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                // Type 3 repeats the type 1 checks and adds a lower fillet check in the
                // partial-penetration branch.
                if (item.frmNozzleDetailsWin.chType3GrvFullPentr.Checked)
                {
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tcmin = Math.Min(v_025, 0.7 * tmin1);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                }
                else
                {
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tcmin = Math.Min(v_025, 0.7 * tmin1);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }

                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                    twlmin = tcmin;
                    twlact = twl * 1.0;
                    if (twlact >= twlmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸是足够";
                        }
                        else
                        {
                            twlStatus = "weld size is adequate.";
                        }
                        twlStatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸不够";
                        }
                        else
                        {
                            twlStatus = "weld size is NOT adequate!";
                        }
                        twlStatusColor = "color:red";
                    }
                    t1t2ComMin = 1.25 * tmin1;
                    t1Plust2 = tcact + twlact;
                    if (t1Plust2 >= t1t2ComMin)
                    {
                        t1Plust2_symb = "&#8805;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are satisfactory.";
                        }
                        t1Plust2StatusColor = "color:black";
                    }
                    else
                    {
                        t1Plust2_symb = "&#60;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸不满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are NOT satisfactory!";
                        }
                        t1Plust2StatusColor = "color:red";
                    }
                    // The lower fillet minimum is also capped at 0.7·h, so a zero inner projection
                    // sets it to 0 and any leg passes.
                    tclmin = Math.Min(Math.Min(v_025, 0.7 * tmin1), 0.7 * h);
                    tclact = 0.7 * leg43;
                    if (tclact >= tclmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg43Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg43Status = "weld size is adequate.";
                        }
                        Leg43StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg43Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg43Status = "weld size is NOT adequate!";
                        }
                        Leg43StatusColor = "color:red";
                    }
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                // Type 4 combines the pad checks of type 2 with the lower fillet of type 3. Its
                // partial-penetration branch checks the lower groove but not the upper groove.
                if (item.frmNozzleDetailsWin.chType4GrvFullPentr.Checked)
                {
                    tmin2 = Math.Min(Math.Min(v_075, tn), te);
                    tcmin = Math.Min(v_025, 0.7 * tmin2);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                    tmin3 = Math.Min(Math.Min(v_075, te), ts);
                    twmin = 0.5 * tmin3;
                    twact = 0.7 * leg42;
                    if (twact >= twmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg42Status = "weld size is adequate.";
                        }
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg42Status = "weld size is NOT adequate!";
                        }
                        Leg42StatusColor = "color:red";
                    }
                }
                else
                {
                    tmin2 = Math.Min(Math.Min(v_075, tn), te);
                    tcmin = Math.Min(v_025, 0.7 * tmin2);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                    tmin3 = Math.Min(Math.Min(v_075, te), ts);
                    twmin = 0.5 * tmin3;
                    twact = 0.7 * leg42;
                    if (twact >= twmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg42Status = "weld size is adequate.";
                        }
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg42Status = "weld size is NOT adequate!";
                        }
                        Leg42StatusColor = "color:red";
                    }
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tclmin = Math.Min(Math.Min(v_025, 0.7 * tmin1), 0.7 * h);
                    tclact = 0.7 * leg43;
                    if (tclact >= tclmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg43Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg43Status = "weld size is adequate.";

                        }
                        Leg43StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg43Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg43Status = "weld size is NOT adequate!";
                        }
                        Leg43StatusColor = "color:red";
                    }
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    twlmin = 0.7 * tmin1;
                    twlact = twl * 1.0;
                    if (twlact >= twlmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸是足够";
                        }
                        else
                        {
                            twlStatus = "weld size is adequate.";
                        }
                        twlStatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸不够";
                        }
                        else
                        {
                            twlStatus = "weld size is NOT adequate!";
                        }
                        twlStatusColor = "color:red";
                    }
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType5.Checked)
            {
                // Type 5 has only the inner fillet, and its throat must reach the full neck
                // minimum tUG45 instead of a weld-size minimum.
                tcmin = tUG45;
                tcact = 0.7 * leg41;
                if (tcact >= tcmin)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg41Status = "焊缝尺寸是足够";
                    }
                    else
                    {
                        Leg41Status = "weld size is adequate.";
                    }
                    Leg41StatusColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg41Status = "焊缝尺寸不够";
                    }
                    else
                    {
                        Leg41Status = "weld size is NOT adequate!";
                    }
                    Leg41StatusColor = "color:red";
                }

            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType6.Checked)
            {
                // Type 6 checks the fillet against the thin hub end and the groove against the
                // thick hub end. tn stays at the thick-end value afterwards, and fn_shear uses
                // that value further down.
                tn = Convert.ToDouble(item.frmNozzleDetailsWin.txtType6HubSmallThk_L.Text);
                tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                tcmin = 0.5 * tmin1;
                tcact = 0.7 * leg41;
                if (tcact >= tcmin)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg41Status = "焊缝尺寸是足够";
                    }
                    else
                    {
                        Leg41Status = "weld size is adequate.";
                    }
                    Leg41StatusColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg41Status = "焊缝尺寸不够";
                    }
                    else
                    {
                        Leg41Status = "weld size is NOT adequate!";
                    }
                    Leg41StatusColor = "color:red";
                }
                tn = Convert.ToDouble(item.frmNozzleDetailsWin.txtType6HubLargerThk_L.Text);
                tmin2 = Math.Min(Math.Min(v_075, tn), ts);
                twlmin = 0.7 * tmin2;
                twlact = twl * 1.0;
                if (twlact >= twlmin)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        twlStatus = "焊缝尺寸是足够";
                    }
                    else
                    {
                        twlStatus = "weld size is adequate.";
                    }
                    twlStatusColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        twlStatus = "焊缝尺寸不够";
                    }
                    else
                    {
                        twlStatus = "weld size is NOT adequate!";
                    }
                    twlStatusColor = "color:red";
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                // Type 7 gets only the inner fillet check.
                tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                tcmin = Math.Min(v_025, 0.7 * tmin1);
                tcact = 0.7 * leg41;
                if (tcact >= tcmin)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg41Status = "焊缝尺寸是足够";
                    }
                    else
                    {
                        Leg41Status = "weld size is adequate.";
                    }
                    Leg41StatusColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg41Status = "焊缝尺寸不够";
                    }
                    else
                    {
                        Leg41Status = "weld size is NOT adequate!";
                    }
                    Leg41StatusColor = "color:red";
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                // Type 8 checks the inner fillet against the pad thickness and the outer fillet
                // against half of min(0.75, te, ts).
                tmin1 = Math.Min(Math.Min(v_075, tn), te);
                tcmin = Math.Min(v_025, 0.7 * tmin1);
                tcact = 0.7 * leg41;
                if (tcact >= tcmin)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg41Status = "焊缝尺寸是足够";
                    }
                    else
                    {
                        Leg41Status = "weld size is adequate.";
                    }
                    Leg41StatusColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg41Status = "焊缝尺寸不够";
                    }
                    else
                    {
                        Leg41Status = "weld size is NOT adequate!";
                    }
                    Leg41StatusColor = "color:red";
                }
                tmin3 = Math.Min(Math.Min(v_075, te), ts);
                twmin = 0.5 * tmin3;
                twact = 0.7 * leg42;
                if (twact >= twmin)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg42Status = "焊缝尺寸是足够";
                    }
                    else
                    {
                        Leg42Status = "weld size is adequate";
                    }
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg42Status = "焊缝尺寸不够";
                    }
                    else
                    {
                        Leg42Status = "weld size is NOT adequate!";
                    }
                    Leg42StatusColor = "color:red";
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType9.Checked)
            {
                // Type 9 runs the same checks as type 1, using the barrel thickness now held in
                // tn.
                if (item.frmNozzleDetailsWin.chType9GrvFullPentr.Checked)
                {
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tcmin = Math.Min(v_025, 0.7 * tmin1);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                }
                else
                {
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tcmin = Math.Min(v_025, 0.7 * tmin1);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                    twlmin = tcmin;
                    twlact = twl * 1.0;
                    if (twlact >= twlmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸是足够";
                        }
                        else
                        {
                            twlStatus = "weld size is adequate.";
                        }
                        twlStatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸不够";
                        }
                        else
                        {
                            twlStatus = "weld size is NOT adequate!";
                        }
                        twlStatusColor = "color:red";
                    }
                    t1t2ComMin = 1.25 * tmin1;
                    t1Plust2 = tcact + twlact;
                    if (t1Plust2 >= t1t2ComMin)
                    {
                        t1Plust2_symb = "&#8805;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are satisfactory.";
                        }
                        t1Plust2StatusColor = "color:black";
                    }
                    else
                    {
                        t1Plust2_symb = "&#60;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸不满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are NOT satisfactory!";
                        }
                        t1Plust2StatusColor = "color:red";
                    }
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType10.Checked)
            {
                // Type 10 runs the same checks as type 3, using the barrel thickness now held in
                // tn.
                if (item.frmNozzleDetailsWin.chType10GrvFullPentr.Checked)
                {
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tcmin = Math.Min(v_025, 0.7 * tmin1);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                }
                else
                {
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tcmin = Math.Min(v_025, 0.7 * tmin1);
                    tcact = 0.7 * leg41;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg41Status = "weld size is adequate.";
                        }
                        Leg41StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg41Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg41Status = "weld size is NOT adequate!";
                        }
                        Leg41StatusColor = "color:red";
                    }
                    twlmin = tcmin;
                    twlact = twl * 1.0;
                    if (twlact >= twlmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸是足够";

                        }
                        else
                        {
                            twlStatus = "weld size is adequate.";

                        }
                        twlStatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸不够";

                        }
                        else
                        {
                            twlStatus = "weld size is NOT adequate!";

                        }
                        twlStatusColor = "color:red";
                    }
                    t1t2ComMin = 1.25 * tmin1;
                    t1Plust2 = tcact + twlact;
                    if (t1Plust2 >= t1t2ComMin)
                    {
                        t1Plust2_symb = "&#8805;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are satisfactory.";
                        }
                        t1Plust2StatusColor = "color:black";
                    }
                    else
                    {
                        t1Plust2_symb = "&#60;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸不满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are NOT satisfactory!";
                        }
                        t1Plust2StatusColor = "color:red";
                    }
                    tclmin = Math.Min(Math.Min(v_025, 0.7 * tmin1), 0.7 * h);
                    tclact = 0.7 * leg43;
                    if (tclact >= tclmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg43Status = "焊缝尺寸是足够";

                        }
                        else
                        {
                            Leg43Status = "weld size is adequate.";

                        }
                        Leg43StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg43Status = "焊缝尺寸不够";

                        }
                        else
                        {
                            Leg43Status = "weld size is NOT adequate!";

                        }
                        Leg43StatusColor = "color:red";
                    }
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
            {
                // Type 11 checks its single fillet against half of min(0.75, te, ts), and its
                // lower fillet against 0.7 of the same minimum.
                tmin1 = Math.Min(Math.Min(v_075, te), ts);
                tcmin = 0.5 * tmin1;
                tcact = 0.7 * leg42;
                if (tcact >= tcmin)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg42Status = "焊缝尺寸是足够";
                    }
                    else
                    {
                        Leg42Status = "weld size is adequate.";
                    }
                    Leg42StatusColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg42Status = "焊缝尺寸不够";
                    }
                    else
                    {
                        Leg42Status = "weld size is NOT adequate!";
                    }
                    Leg42StatusColor = "color:red";
                }
                tclmin = .7 * tmin1;
                tclact = .7 * leg43;
                if (tclact >= tclmin)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg43Status = "焊缝尺寸是足够";
                    }
                    else
                    {
                        Leg43Status = "weld size is adequate.";
                    }
                    Leg43StatusColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        Leg43Status = "焊缝尺寸不够";
                    }
                    else
                    {
                        Leg43Status = "weld size is NOT adequate!";
                    }
                    Leg43StatusColor = "color:red";
                }
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                if (item.frmNozzleDetailsWin.chType12GrvFullPentr.Checked)
                {
                    // With full penetration, the type 12 fillet needs a throat of 0.7·min(te, ts),
                    // with no 0.75 or 0.25 caps.
                    tmin1 = Math.Min(te, ts);
                    tcmin = .7 * tmin1;
                    tcact = .7 * leg42;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport
                        )
                        {
                            Leg42Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg42Status = "weld size is adequate.";
                        }
                        Leg42StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg42Status = "weld size is NOT adequate!";
                        }
                        Leg42StatusColor = "color:red";
                    }
                }
                else
                {
                    tmin1 = Math.Min(Math.Min(v_075, tn), ts);
                    tcmin = Math.Min(v_025, 0.7 * tmin1);
                    tcact = .7 * leg42;
                    if (tcact >= tcmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸是足够";
                        }
                        else
                        {
                            Leg42Status = "weld size is adequate.";
                        }

                        Leg42StatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            Leg42Status = "焊缝尺寸不够";
                        }
                        else
                        {
                            Leg42Status = "weld size is NOT adequate!";
                        }
                        Leg42StatusColor = "color:red";
                    }
                    twlmin = tcmin;
                    twlact = twl * 1.0;
                    if (twlact >= twlmin)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸是足够";
                        }
                        else
                        {
                            twlStatus = "weld size is adequate.";
                        }
                        twlStatusColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            twlStatus = "焊缝尺寸不够";
                        }
                        else
                        {
                            twlStatus = "weld size is NOT adequate!";
                        }
                        twlStatusColor = "color:red";
                    }
                    t1t2ComMin = 1.25 * tmin1;
                    t1Plust2 = tcact + twlact;
                    if (t1Plust2 >= t1t2ComMin)
                    {
                        t1Plust2_symb = "&#8805;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are satisfactory.";
                        }
                        t1Plust2StatusColor = "color:black";
                    }
                    else
                    {
                        t1Plust2_symb = "&#60;";
                        if (uc1.ud.isChineseReport)
                        {
                            t1Plust2Status = "t1和t2的组合焊缝尺寸不满足要求。";
                        }
                        else
                        {
                            t1Plust2Status = "The combined weld sizes for t1 and t2 are NOT satisfactory!";
                        }
                        t1Plust2StatusColor = "color:red";
                    }
                }
            }

            // Full-penetration versions of types 1, 3, 9, 10 and 12 skip the strength paths. Type
            // 7 never runs them, and the other types always do.
            if (item.frmNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                isWeldStrenghtCalRequired = !item.frmNozzleDetailsWin.chType1GrvFullPentr.Checked;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                isWeldStrenghtCalRequired = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                isWeldStrenghtCalRequired = !item.frmNozzleDetailsWin.chType3GrvFullPentr.Checked;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                isWeldStrenghtCalRequired = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType5.Checked)
            {
                isWeldStrenghtCalRequired = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType6.Checked)
            {
                isWeldStrenghtCalRequired = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                isWeldStrenghtCalRequired = false;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                isWeldStrenghtCalRequired = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType9.Checked)
            {
                isWeldStrenghtCalRequired = !item.frmNozzleDetailsWin.chType9GrvFullPentr.Checked;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType10.Checked)
            {
                isWeldStrenghtCalRequired = !item.frmNozzleDetailsWin.chType10GrvFullPentr.Checked;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
            {
                isWeldStrenghtCalRequired = true;
            }
            else if (item.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                isWeldStrenghtCalRequired = !item.frmNozzleDetailsWin.chType12GrvFullPentr.Checked;
            }

            if (isWeldStrenghtCalRequired)
            {
                // Allowable weld and neck stresses as fixed fractions of the vessel, nozzle and
                // pad stresses. Type 12 uses the nozzle stress for its upper groove, since it has
                // no separate pad material.
                Sg_tension = 0.74 * Sv;
                Sn_shear = 0.7 * Sn;
                Si_shear = 0.49 * Sn;
                So_shear = 0.49 * Sv;
                if (item.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    Sp = Sn;
                }
                Sg_upper_tension = 0.74 * Sp;
                ODn = dno;
                // The uncorroded element strengths are kept for output. The f-terms below repeat
                // them, with f3 using tnc where fn_shear uses tn, and f6 adding the lower fillet.
                fi_shear = 0.5 * Math.PI * ODn * leg41 * Si_shear;
                fo_shear = 0.5 * Math.PI * Dp * leg42 * So_shear;
                fn_shear = 0.5 * Math.PI * Dm * tn * Sn_shear;
                fg_tension = 0.5 * Math.PI * ODn * twl * Sg_tension;
                fg_upper_tension = 0.5 * Math.PI * ODn * twu * Sg_upper_tension;

                // W is the load the welds must carry: Ar minus the shell's own share A1, plus the
                // nozzle-wall correction term, times Sv. Example: Ar 3.4385, A1 0.6, fr1 1, tnc
                // 0.3125, excess 0.075 and Sv 20000 give W ≈ 57,707.
                W = (Ar - A1 + 2.0 * tnc * fr1 * (E1 * tsc - F * tds)) * Sv;
                W11 = (A2 + A5 + A41 + A42) * Sv;
                W22 = (A2 + A3 + A41 + A43 + 2.0 * tnc * tsc * fr1) * Sv;
                W33 = (A2 + A3 + A5 + A41 + A42 + A43 + 2.0 * tnc * tsc * fr1) * Sv;
                // For types 5, 6, 8 and 11 the wall correction is left out of W, and W22 counts
                // only A2 and A41.
                if (item.frmNozzleTypesWin.rdBtnNozzleType5.Checked ||
                   item.frmNozzleTypesWin.rdBtnNozzleType6.Checked ||
                    item.frmNozzleTypesWin.rdBtnNozzleType8.Checked ||
                   item.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                {
                    W = (Ar - A1) * Sv;
                    W22 = (A2 + A41) * Sv;
                }

                // Each path compares with the lesser of its own load and W, so a path is never
                // asked to carry more than W.
                W11WLesser = Math.Min(W11, W);
                W22WLesser = Math.Min(W22, W);
                W33WLesser = Math.Min(W33, W);

                // Example: ODn 8.625, leg41 0.375 and Si_shear 0.49·17100 = 8379 give f1 ≈
                // 1.5708·8.625·0.375·8379 ≈ 42,570.
                f1 = 0.5 * Math.PI * ODn * leg41 * Si_shear;
                f2 = 0.5 * Math.PI * Dp * leg42 * So_shear;
                f3 = 0.5 * Math.PI * Dm * tnc * Sn_shear;
                f4 = 0.5 * Math.PI * ODn * twl * Sg_tension;
                f5 = 0.5 * Math.PI * ODn * twu * Sg_upper_tension;
                f6 = 0.5 * Math.PI * ODn * leg43 * Si_shear;
                // Each nozzle type sums the elements that lie along its failure paths. Types 2 and
                // 4 have a third path through the pad.
                if (item.frmNozzleTypesWin.rdBtnNozzleType1.Checked)
                {
                    f11 = f1 + f3;
                    f22 = f1 + f4;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType2.Checked)
                {
                    f11 = f2 + f3;
                    f22 = f1 + f4 + f5;
                    f33 = f2 + f4;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType3.Checked)
                {
                    f11 = f1 + f3;
                    f22 = f1 + f4 + f6;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType4.Checked)
                {
                    f11 = f2 + f3;
                    f22 = f1 + f4 + f5 + f6;
                    f33 = f2 + f4 + f6;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType5.Checked)
                {
                    f11 = f1;
                    f22 = f1;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType6.Checked)
                {
                    f11 = f1 + f4;
                    f22 = f1 + f4;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType8.Checked)
                {
                    f11 = f1 + f3;
                    f22 = f2 + f3;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType9.Checked)
                {
                    f11 = f1 + f3;
                    f22 = f1 + f4;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType10.Checked)
                {
                    f11 = f1 + f3;
                    f22 = f1 + f4 + f6;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                {
                    f11 = f2 + f6;
                    f22 = f2 + f6;
                }
                else if (item.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    f11 = f2 + f3;
                    f22 = f2 + f4;
                }
                // A path passes only when its strength is strictly greater than the lesser load,
                // so equal values are reported as not acceptable.
                if (f11 > W11WLesser)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        f11Criteria = "路径1-1比W更强，因此根据UG-41(b)(2)可以接受。";

                    }
                    else
                    {
                        f11Criteria = "Path 1-1 is stronger than W so it is acceptable per UG-41(b)(2).";

                    }
                    f11CriteriaColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        f11Criteria = "路径1-1比W弱，因此根据UG-41(b)(2)是不可接受的。";

                    }
                    else
                    {
                        f11Criteria = "Path 1-1 is weaker than W so it is NOT acceptable per UG-41(b)(2)!";

                    }
                    f11CriteriaColor = "color:red";
                }
                if (f22 > W22WLesser)
                {
                    if (uc1.ud.isChineseReport)
                    {
                        f22Criteria = "路径2-2比W更强，因此根据UG-41(b)(2)可以接受。";

                    }
                    else
                    {
                        f22Criteria = "Path 2-2 is stronger than W so it is acceptable per UG-41(b)(2).";

                    }
                    f22CriteriaColor = "color:black";
                }
                else
                {
                    if (uc1.ud.isChineseReport)
                    {
                        f22Criteria = "路径2-2比W弱，因此根据UG-41(b)(2)是不可接受的。";

                    }
                    else
                    {
                        f22Criteria = "Path 2-2 is weaker than W so it is NOT acceptable per UG-41(b)(2)!";
                    }
                    f22CriteriaColor = "color:red";
                }
                // Only the pad types 2 and 4 are judged on path 3-3.
                if (item.frmNozzleTypesWin.rdBtnNozzleType2.Checked ||
                    item.frmNozzleTypesWin.rdBtnNozzleType4.Checked)
                {
                    if (f33 > W33WLesser)
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            f33Criteria = "路径3-3比W更强，因此根据UG-41(b)(2)可以接受。";
                        }
                        else
                        {
                            f33Criteria = "Path 3-3 is stronger than W so it is acceptable per UG-41(b)(2).";
                        }
                        f33CriteriaColor = "color:black";
                    }
                    else
                    {
                        if (uc1.ud.isChineseReport)
                        {
                            f33Criteria = "路径3-3比W弱，因此根据UG-41(b)(2)是不可接受的。";
                        }
                        else
                        {
                            f33Criteria = "Path 3-3 is weaker than W so it is NOT acceptable per UG-41(b)(2)!";
                        }
                        f33CriteriaColor = "color:red";
                    }
                }
            }
        }

        /// <summary>
        /// Same reinforcement sums for a nozzle given only by its two forms. isMAP arrives as a
        /// parameter and is stored first. Attachment geometry is delegated to
        /// CylinderConicalTransition or HeadCalc. Appendix1_7 (when flagged), UG45 and
        /// RatedMAWPMAPToReinforcement then run on the areas computed here. It fills Aa and the pad
        /// minimums but sets no area, weld-size or weld-strength verdict text.
        /// </summary>
        public void Reinforcement(SubWindows.NozzleTypesWin frmNozzleTypesWin,
            SubWindows.NozzleDetailsWin frmNozzleDetailsWin, UserControl1 uc1, bool isExternalP, bool isMAP)
        {
            // Local hub area for type 6, starting at 0 so that other types add nothing.
            double _hubArea = 0.0;
            this.isMAP = isMAP;
            wtDensity2P = 0.03613;
            if (uc1.ud.units == "SI")
            {
                wtDensity2P = Common.UnitsConverter.lbfin3ToNmm3(wtDensity2P);
            }
            tn = Convert.ToDouble(frmNozzleTypesWin.txtPipeNominalThk_L.Text);
            E = 1.0;
            E1 = 1.0;
            Cn = Convert.ToDouble(frmNozzleTypesWin.txtCorrosionAllowance_L.Text);
            if (!frmNozzleTypesWin.rdBtnNozzleType9.Checked && !frmNozzleTypesWin.rdBtnNozzleType10.Checked &&
                !frmNozzleTypesWin.rdBtnNozzleType11.Checked && !frmNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                tnc = 0.875 * tn - Cn;
            }
            else
            {
                tnc = tn - Cn;
            }
            Rnic = Convert.ToDouble(frmNozzleTypesWin.txtPipeOD_L.Text) / 2.0 - tnc;
            liquidLevel = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            sg = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            dno = Convert.ToDouble(frmNozzleTypesWin.txtPipeOD_L.Text);
            dnic = dno - 2.0 * tnc;

            Rni = (dno - 2.0 * tn) / 2.0;
            Dm = dno - tn;
            d = dnic;
            Sn = frmNozzleTypesWin.Sn;
            EM = frmNozzleTypesWin.EM;
            Snambt = frmNozzleTypesWin.Snambt;

            Sp = frmNozzleTypesWin.Sp;
            Spambt = frmNozzleTypesWin.Spambt;
            K1 = 1.0;
            // The early returns inside CylinderConicalTransition leave only that helper, so this
            // method still continues to the area sums.
            if (frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
            {
                CylinderConicalTransition(uc1, frmNozzleTypesWin, isExternalP);
            }
            else if (frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 1)
            {
                // The index 1 path is inlined here. Its early return leaves this whole method,
                // skipping the sums, UG45 and the MAWP routine.
                string _selectedComponent = frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                FindPart2Tag _objFindSelectedTag = new FindPart2Tag(uc1.SolidModels, _selectedComponent);
                if (_objFindSelectedTag.nozzleFlangeFound != null)
                {
                    SubWindows.NozzleASME _selectedNozzle = _objFindSelectedTag.nozzleFlangeFound;
                    Cinner = Convert.ToDouble(_selectedNozzle.frmNozzleTypesWin.txtCorrosionAllowance_L.Text);
                    Couter = 0.0;
                    ts = Convert.ToDouble(_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
                    if (!_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.rdBtnNozzleType9.Checked &&
                        !_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.rdBtnNozzleType10.Checked &&
                        !_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.rdBtnNozzleType11.Checked &&
                        !_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                    {
                        ts = .875 * Convert.ToDouble(_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
                    }
                    else
                    {
                        ts = Convert.ToDouble(_objFindSelectedTag.nozzleFlangeFound.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
                    }
                    totalCor = Cinner + Couter;
                    tsc = ts - totalCor;
                    Sv = _selectedNozzle.frmNozzleTypesWin.Sn;
                    Svambt = _selectedNozzle.frmNozzleTypesWin.Snambt;
                    Rsi = _selectedNozzle.BoreSize / 2.0;
                    Rsic = Rsi + Cinner;

                    double offset = Convert.ToDouble(_selectedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
                    objInfoAttachedTo = new InfoAttachedTo(offset, uc1);
                    if (uc1.ud.isHorVessel)
                    {
                        if (objInfoAttachedTo.cylinderFound != null)
                        {
                            // Here the course's outside radius serves as the datum radius for the
                            // nozzle height and liquid shift.
                            double _Ri = objInfoAttachedTo.cylinderFound.OutsideRadius;
                            double _nozzleAng = Convert.ToDouble(_selectedNozzle.frmNozzleTypesWin.txtAngle.Text);
                            _nozzleAng = Math.PI * _nozzleAng / 180.0;
                            nozzleVertPosition = _Ri * (1.0 + Math.Cos(_nozzleAng));
                            liquidLevel = _Ri + Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                        }
                    }
                    else
                    {
                        nozzleVertPosition = offset;
                    }
                    if (nozzleVertPosition > liquidLevel)
                    {
                        Ps = 0.0;
                    }
                    else
                    {
                        Ps = wtDensity2P * (liquidLevel - nozzleVertPosition) * sg;
                    }
                    if (!isExternalP)
                    {
                        P = P + Ps;
                    }
                    bool _isInnerDiameter = true;
                    Common.CylinderASME _objCylinderASME = new Common.CylinderASME();
                    if (isMAP)
                    {
                        trn = _objCylinderASME.RequiredThicknessToCircStress(P, Rni, Snambt, E,
                                    _isInnerDiameter);
                    }
                    else
                    {
                        trn = _objCylinderASME.RequiredThicknessToCircStress(P, Rnic, Sn, E, _isInnerDiameter);
                    }
                    Common.CylinderASME _objCylinderAttachedToNozzle = new Common.CylinderASME();
                    if (isMAP)
                    {
                        trs_1 = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rsi, Svambt,
                                            E, _isInnerDiameter);
                    }
                    else
                    {
                        trs_1 = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rsic, Sv,
                                           E, _isInnerDiameter);
                    }
                    if (isExternalP)
                    {
                        trs = trs_1;
                    }
                    else
                    {
                        trs = trs_1;
                    }
                    DesignTemperature = objInfoAttachedTo.designTemperature;
                    DesignTemperatureEx = objInfoAttachedTo.extTemperature;
                    L = Convert.ToDouble(frmNozzleTypesWin.txtNozzleDistance_L.Text) - Rsi - tsc;
                    if (isExternalP)
                    {
                        vChart_s = vChart;
                    }
                    if (uc1.ud.units == "SI")
                    {
                        if ((2.0 * Rsic) < Common.UnitsConverter.InchTomm(60.0))
                        {
                            if ((2.0 * Rnic) > (1.0 * Rsic) ||
                                (2.0 * Rnic) > Common.UnitsConverter.InchTomm(20.0))
                            {
                                isAppendix1_7 = true;
                                return;
                            }
                        }
                        if ((2.0 * Rsic) > Common.UnitsConverter.InchTomm(60.0))
                        {
                            if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                                (2.0 * Rnic) > Common.UnitsConverter.InchTomm(40.0))
                            {
                                isAppendix1_7 = true;
                                return;
                            }
                        }
                        isAppendix1_7 = false;
                    }
                    else
                    {
                        if ((2.0 * Rsic) < 60.0)
                        {
                            if ((2.0 * Rnic) > (1.0 * Rsic) ||
                                 (2.0 * Rnic) > 20.0)
                            {
                                isAppendix1_7 = true;
                                return;
                            }
                        }
                        if ((2.0 * Rsic) > 60.0)
                        {
                            if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                                 (2.0 * Rnic) > 40.0)
                            {
                                isAppendix1_7 = true;
                                return;
                            }
                        }
                        isAppendix1_7 = false;
                    }
                }
            }
            else if (frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 ||
                   frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
            {
                // Indexes 2 and 3 look up the selected component by tag and branch on its kind.
                // The first matching kind wins.
                FindPart2Tag _objFindSelectedTag = new FindPart2Tag(uc1.SolidModels,
                    frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
                if (_objFindSelectedTag.cylinderFound != null ||
                    _objFindSelectedTag.TransitionFound != null)
                {
                    CylinderConicalTransition(uc1, frmNozzleTypesWin, isExternalP);

                }
                else if (_objFindSelectedTag.ellipsoidalHeadFound != null &&
                        _objFindSelectedTag.ellipsoidalHeadFound.headName == "firstSealHead")
                {
                    HeadCalc("firstSealHead", frmNozzleTypesWin, frmNozzleDetailsWin, uc1, isExternalP);
                }
                else if (_objFindSelectedTag.ellipsoidalHeadFound != null &&
                    _objFindSelectedTag.ellipsoidalHeadFound.headName == "secondSealHead")
                {
                    HeadCalc("secondSealHead", frmNozzleTypesWin, frmNozzleDetailsWin, uc1, isExternalP);
                }
                else if (_objFindSelectedTag.ellipsoidalHeadFound != null &&
                    _objFindSelectedTag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions != null &&
                        _objFindSelectedTag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions.isBootHead)
                {
                    // A boot head adds the Ps value already held in the field, then sizes the head
                    // from the boot's own corrosion, stress and X length.
                    if (!isExternalP)
                    {
                        P = P + Ps;
                    }
                    // _ID is the head's inner corrosion allowance. It is taken off the thickness
                    // and added to the radius, and the ellipsoidal formula is given the diameter
                    // 2·Rsic.
                    double _ID = Convert.ToDouble(_objFindSelectedTag.ellipsoidalHeadFound.frmEllipsoidal.txtInnerCor_L.Text);
                    double _JE = Convert.ToDouble(((Common.ComboboxItem)_objFindSelectedTag.ellipsoidalHeadFound.frmEllipsoidal.cmbLongRT.SelectedItem).Value);
                    ts = _objFindSelectedTag.ellipsoidalHeadFound.Headthickness;
                    tsc = ts - _ID;
                    Sv = _objFindSelectedTag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions.allowableStress;
                    Svambt = _objFindSelectedTag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions.allowableStressAmbt;
                    Rsic = _objFindSelectedTag.ellipsoidalHeadFound.XLength + _ID;
                    headRatio = Convert.ToDouble(_objFindSelectedTag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions.txtHeadRatio.Text);
                    Common.EllipsoidalHeadASME _objEllipsoidalHeadASME = new Common.EllipsoidalHeadASME();
                    trs = _objEllipsoidalHeadASME.MinimumDesignThickness(P, 2.0 * Rsic, Sv, _JE, headRatio, true);
                }
                else if (_objFindSelectedTag.FDHeadFound != null && 
                    _objFindSelectedTag.FDHeadFound.headName == "firstSealHead")
                {
                    HeadCalc("firstSealHead", frmNozzleTypesWin, frmNozzleDetailsWin, uc1, isExternalP);
                }
                else if (_objFindSelectedTag.FDHeadFound != null &&
                    _objFindSelectedTag.FDHeadFound.headName == "secondSealHead")
                {
                    HeadCalc("secondSealHead", frmNozzleTypesWin, frmNozzleDetailsWin, uc1, isExternalP);
                }
                else if (_objFindSelectedTag.appenix2BlindFound != null)
                {
                    // A bolted blind is always passed to HeadCalc as the second head.
                    HeadCalc("secondSealHead", frmNozzleTypesWin, frmNozzleDetailsWin, uc1, isExternalP);
                }
                else if (_objFindSelectedTag.weldedCoverFound != null &&
                    _objFindSelectedTag.weldedCoverFound.headName == "firstSealHead")
                {
                    HeadCalc("firstSealHead", frmNozzleTypesWin, frmNozzleDetailsWin, uc1, isExternalP);
                }
                else if (_objFindSelectedTag.weldedCoverFound != null &&
                    _objFindSelectedTag.weldedCoverFound.headName == "secondSealHead")
                {
                    HeadCalc("secondSealHead", frmNozzleTypesWin, frmNozzleDetailsWin, uc1, isExternalP);
                }
                // Head attachments are always treated as not being large openings.
                isAppendix1_7 = false;
            }

            Dsic = 2.0 * Rsic;
            if (isExternalP)
            {
                int SelectedMaterial = (int)((Common.ComboboxItem)frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Value;
                trn = VacuumThkCalcs(SelectedMaterial, L, dno, tnc, uc1);
                Bn = B;
                ta_n = trn + Cn;
                An = A;
                ratioDo2t_n = ratioDo2t;
                ratioL2Do_n = ratioL2Do;
                vChart_n = vChart;
            }
            totalCor = Cinner + Couter;
            tds = trs + totalCor;
            if (frmNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType1InnerFillet_L.Text);
                twl = Convert.ToDouble(frmNozzleDetailsWin.txtType1LowerGrooveWeld_L.Text);
                HasLowerFillet = false;
                HasRepad = false;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                te = Convert.ToDouble(frmNozzleDetailsWin.txtType2PadThk_L.Text);
                Dp = 2.0 * Convert.ToDouble(frmNozzleDetailsWin.txtType2PadWidth_L.Text) + dno;
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType2InnerFillet_L.Text);
                leg42 = Convert.ToDouble(frmNozzleDetailsWin.txtType2OuterFillet_L.Text);

                if (frmNozzleDetailsWin.chType2PadSplit.Checked)
                {
                    isPadSplit = true;
                    Ep = Convert.ToDouble(frmNozzleDetailsWin.txtType2JE.Text);
                }
                else
                {
                    isPadSplit = false;
                }
                twl = Convert.ToDouble(frmNozzleDetailsWin.txtType2LowerGrooveWeld_L.Text);
                twu = Convert.ToDouble(frmNozzleDetailsWin.txtType2UpperGrooveWeld_L.Text);
                HasLowerFillet = false;
                HasRepad = true;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType3.Checked)
            {

                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType3InnerFillet_L.Text);
                leg43 = Convert.ToDouble(frmNozzleDetailsWin.txtType3LowerFillet_L.Text);
                h = Convert.ToDouble(frmNozzleDetailsWin.txtType3InnerProjection_L.Text) - Cinner;
                twl = Convert.ToDouble(frmNozzleDetailsWin.txtType3LowerGrooveWeld_L.Text);
                HasLowerFillet = true;
                HasRepad = false;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                te = Convert.ToDouble(frmNozzleDetailsWin.txtType4PadThk_L.Text);
                Dp = 2.0 * Convert.ToDouble(frmNozzleDetailsWin.txtType4PadWidth_L.Text) + dno;
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType4InnerFillet_L.Text);
                leg42 = Convert.ToDouble(frmNozzleDetailsWin.txtType4OuterFillet_L.Text);
                leg43 = Convert.ToDouble(frmNozzleDetailsWin.txtType4LowerFillet_L.Text);
                h = Convert.ToDouble(frmNozzleDetailsWin.txtType4InnerProjection_L.Text) - Cinner;

                if (frmNozzleDetailsWin.chType4PadSplit.Checked)
                {
                    isPadSplit = true;
                    Ep = Convert.ToDouble(frmNozzleDetailsWin.txtType4JE.Text);
                }
                else
                {
                    isPadSplit = false;
                }
                twl = Convert.ToDouble(frmNozzleDetailsWin.txtType4LowerGrooveWeld_L.Text);
                twu = Convert.ToDouble(frmNozzleDetailsWin.txtType4UpperGrooveWeld_L.Text);
                HasLowerFillet = true;
                HasRepad = true;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType5.Checked)
            {
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType5InnerFillet_L.Text);
                HasLowerFillet = false;
                HasRepad = false;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType6.Checked)
            {
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType6InnerFillet_L.Text);

                HasLowerFillet = false;
                HasRepad = false;

                // In this overload the hub thicknesses are used without subtracting Cn.
                double _trg_1 = Convert.ToDouble(frmNozzleDetailsWin.txtType6HubLargerThk_L.Text);
                double _trg_2 = Convert.ToDouble(frmNozzleDetailsWin.txtType6HubSmallThk_L.Text);
                double _Dx = (Convert.ToDouble(frmNozzleDetailsWin.txtType6HubDiameter_L.Text) - dno) / 2.0;
                double _tx = Math.Min(2.5 * tsc, 2.5 * tnc);
                double _Dxshell = Math.Max(dnic, dnic / 2.0 + tnc + tsc);

                if (_Dxshell < dno / 2.0 + _Dx)
                    _Dx = _Dxshell - dno / 2.0;

                if (_tx >= _trg_1)
                    _hubArea = (_trg_1 + _trg_2) * _Dx;
                else if (_tx < _trg_1 && _tx > _trg_2)
                {
                    _hubArea = (_trg_1 + _trg_2) * _Dx;

                    double _temp = _Dx * Math.Pow(_trg_1 - _tx, 2) / (_trg_1 - _trg_2);
                    _hubArea = _hubArea - _temp;

                }
                else if (_tx <= _trg_2)
                    _hubArea = 2.0 * _tx * _Dx;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType7InnerFillet_L.Text);
                HasLowerFillet = false;
                HasRepad = false;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                te = Convert.ToDouble(frmNozzleDetailsWin.txtType8PadThk_L.Text);
                Dp = 2.0 * Convert.ToDouble(frmNozzleDetailsWin.txtType8PadWidth_L.Text) + dno;
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType8InnerFillet_L.Text);
                leg42 = Convert.ToDouble(frmNozzleDetailsWin.txtType8OuterFillet_L.Text);
                if (frmNozzleDetailsWin.chType8PadSplit.Checked)
                {
                    isPadSplit = true;
                    Ep = Convert.ToDouble(frmNozzleDetailsWin.txtType8JE.Text);
                }
                else
                {
                    isPadSplit = false;
                }
                HasLowerFillet = false;
                HasRepad = true;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType9.Checked)
            {
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType9InnerFillet_L.Text);
                twl = Convert.ToDouble(frmNozzleDetailsWin.txtType9LowerGrooveWeld_L.Text);
                HasLowerFillet = false;
                HasRepad = false;
                tn = Convert.ToDouble(frmNozzleDetailsWin.txtType9BarrThk_L.Text);
                tnc = tn - Cn;
                dno = 2.0 * (Rni + tn);
                dnic = dno - 2.0 * tnc;
                Dm = dno - tn;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType10.Checked)
            {
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType10InnerFillet_L.Text);
                leg43 = Convert.ToDouble(frmNozzleDetailsWin.txtType10LowerFillet_L.Text);
                h = Convert.ToDouble(frmNozzleDetailsWin.txtType10InnerProjection_L.Text) - Cinner;
                twl = Convert.ToDouble(frmNozzleDetailsWin.txtType10LowerGrooveWeld_L.Text);
                tn = Convert.ToDouble(frmNozzleDetailsWin.txtType10BarrThk_L.Text);
                HasLowerFillet = true;
                HasRepad = false;
                tnc = tn - Cn;
                dno = 2.0 * (Rni + tn);
                dnic = dno - 2.0 * tnc;
                Dm = dno - tn;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType11.Checked)
            {
                // Type 11's inner-fillet box fills leg41 here. Sp is set to Sn, so the flange's
                // ratios fr3 and fr4 follow the nozzle material.
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType11InnerFillet_L.Text);
                leg43 = Convert.ToDouble(frmNozzleDetailsWin.txtType11LowerFillet_L.Text);
                tn = (Convert.ToDouble(frmNozzleDetailsWin.txtType11PadFlgOD_L.Text) -
                                Convert.ToDouble(frmNozzleDetailsWin.txtType11PadFlgID_L.Text)) / 2.0;
                HasLowerFillet = true;
                HasRepad = false;
                tnc = tn - Cn;
                dno = Convert.ToDouble(frmNozzleDetailsWin.txtType11PadFlgOD_L.Text);
                dnic = Convert.ToDouble(frmNozzleDetailsWin.txtType11PadFlgID_L.Text) - 2.0 * Cn;
                d = dnic;
                Sp = Sn;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                leg41 = Convert.ToDouble(frmNozzleDetailsWin.txtType12InnerFillet_L.Text);
                twl = Convert.ToDouble(frmNozzleDetailsWin.txtType12LowerGrooveWeld_L.Text);
                tn = (Convert.ToDouble(frmNozzleDetailsWin.txtType12PadFlgOD_L.Text) -
                               Convert.ToDouble(frmNozzleDetailsWin.txtType12PadFlgID_L.Text)) / 2.0;
                HasLowerFillet = false;
                HasRepad = false;
                tnc = tn - Cn;
                dno = Convert.ToDouble(frmNozzleDetailsWin.txtType12PadFlgOD_L.Text);
                dnic = Convert.ToDouble(frmNozzleDetailsWin.txtType12PadFlgID_L.Text) - 2.0 * Cn;
                d = dnic;
                Sp = Sn;
            }
            tj = tnc;

            F = 1.0;
            h = Math.Min(Math.Min(h, 2.5 * tsc), 2.5 * tj);
            LR = Math.Max(d, Rnic + tnc + tsc);
            if (frmNozzleTypesWin.RefToNozzleCalcOptions.chUserLimit.Checked &&
                frmNozzleTypesWin.RefToNozzleCalcOptions.txtReinfLimit.Text != "" &&
                Convert.ToDouble(frmNozzleTypesWin.RefToNozzleCalcOptions.txtReinfLimit.Text) < LR)
            {
                LR = Convert.ToDouble(frmNozzleTypesWin.RefToNozzleCalcOptions.txtReinfLimit.Text);
            }
            if (Dp > (2.0 * LR))
            {
                Dp = 2.0 * LR;
            }
            LH = Math.Min(2.5 * tsc, 2.5 * tnc + te);
            // When the pad is clipped to LH, leg41 is zeroed for every type here, not only for the
            // pad types.
            if (te > LH)
            {
                te = LH;
                leg41 = 0.0;
            }
            if (isMAP && !isExternalP)
            {
                if (uc1.ud.units == "SI")
                {
                    DesignTemperature = Common.UnitsConverter.FToC(70.0);
                }
                else
                {
                    DesignTemperature = 70.0;
                }
                // The ambient ratios read the nozzle form's properties directly. They hold the
                // same values as Snambt and Spambt set above.
                fr1 = Math.Min(1.0, frmNozzleTypesWin.Snambt / Svambt);
                fr2 = Math.Min(1.0, frmNozzleTypesWin.Snambt / Svambt);
                fr3 = Math.Min(fr2, frmNozzleTypesWin.Spambt / Svambt);
                fr4 = Math.Min(1.0, frmNozzleTypesWin.Spambt / Svambt);
            }
            else
            {
                fr1 = Math.Min(1.0, Sn / Sv);
                fr2 = Math.Min(1.0, Sn / Sv);
                fr3 = Math.Min(fr2, Sp / Sv);
                fr4 = Math.Min(1.0, Sp / Sv);
            }
            if (frmNozzleTypesWin.rdNozzleTilted.Checked)
            {
                double _alpha = Convert.ToDouble(frmNozzleTypesWin.txtOffset_L.Text);
                _alpha = _alpha * Math.PI / 180.0;
                d = d / Math.Cos(_alpha);
            }
            Ar = d * tds * F + 2.0 * tnc * tds * F * (1.0 - fr1);
            if (isExternalP)
            {
                Ar = 0.5 * Ar;
            }
            WidthLimit = LR - dno / 2.0;
            ThkLimit = LH;
            if (LR < d)
            {
                A11 = LR * (E1 * tsc - F * tds) - 2.0 * tnc * (E1 * tsc - F * tds) * (1.0 - fr1);
            }
            else
            {
                A11 = d * (E1 * tsc - F * tds) - 2.0 * tnc * (E1 * tsc - F * tds) * (1.0 - fr1);
            }
            A12 = 2.0 * (tsc + tnc) * (E1 * tsc - F * tds) - 2.0 * tnc * (E1 * tsc - F * tds) * (1.0 - fr1);
            A1 = Math.Max(A11, A12);
            if (frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA1.Checked)
            {
                A1 = 0.0;
            }
            A21 = 5.0 * (tnc - trn) * fr2 * tsc;
            if (HasRepad)
            {
                A22 = 2.0 * (tnc - trn) * (2.5 * tnc + te) * fr2;
            }
            else
            {
                A22 = 5.0 * (tnc - trn) * fr2 * tnc;
            }
            A2 = Math.Min(A21, A22);
            if (frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA2.Checked)
            {
                A2 = 0.0;
            }

            A31 = 5.0 * tsc * tj * fr2;
            A32 = 5.0 * tj * tj * fr2;
            A33 = 2.0 * h * tj * fr2;
            A3 = Math.Min(Math.Min(A31, A32), A33);
            if (frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA3.Checked)
            {
                A3 = 0.0;
            }
            if (HasRepad)
            {
                A41 = Math.Pow(leg41, 2) * fr3;
            }
            else
            {
                A41 = Math.Pow(leg41, 2) * fr2;
            }
            if (frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA41.Checked)
            {
                A41 = 0.0;
            }
            A42 = Math.Pow(leg42, 2) * fr4;
            if (frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA42.Checked)
            {
                A42 = 0.0;
            }
            A43 = Math.Pow(leg43, 2) * fr2;
            if (frmNozzleTypesWin.RefToNozzleCalcOptions.chExcA43.Checked)
            {
                A43 = 0.0;
            }

            if (isPadSplit)
            {
                A5 = (Dp - dno) * te * fr4 * Ep;
            }
            else
            {
                A5 = (Dp - dno) * te * fr4;
            }
            Aa = A1 + A2 + A3 + A41 + A42 + A43 + A5;
            if (frmNozzleTypesWin.rdBtnNozzleType6.Checked)
            {
                Aa = Aa + _hubArea;
            }
            // Pad sizing for types 2, 4 and 8: the shortfall not covered by A1, A2, A3, A41 or
            // A43, less A42, divided by fr4. The result is spread over twice the thickness or over
            // the pad width. Example: shortfall 2.04 and A42 0.14 give 1.9, so with te 0.375
            // minPadWidth is 2.533, and with Dp - dno = 8 minPadThk is 0.2375.
            if (frmNozzleTypesWin.rdBtnNozzleType2.Checked ||
                frmNozzleTypesWin.rdBtnNozzleType4.Checked ||
                frmNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                double TotalArea = Ar - (A1 + A2 + A3 + A41 + A43);
                if (TotalArea > 0.0)
                {
                    minPadWidth = (TotalArea - A42) / fr4 / te / 2.0;
                    minPadThk = (TotalArea - A42) / fr4 / (Dp - dno);
                }
            }
            // UG45 and the MAWP routine run after the sums because trm uses A2 to A5 and UG45 uses
            // trn and trs_1.
            if (isAppendix1_7)
            {
                Appendix1_7(uc1);
            }
            UG45(frmNozzleTypesWin, uc1, isExternalP);
            RatedMAWPMAPToReinforcement(frmNozzleTypesWin, uc1);
        }

        /// <summary>
        /// Recomputes the large-opening terms and flags from Ar, LR, d and the A-terms, so it must
        /// run after the area sums. It shows modal MessageBox dialogs for failures and for
        /// non-exempt results, which block until dismissed.
        /// </summary>
        void Appendix1_7(UserControl1 uc1)
        {
            Ar_lrg = 2.0 / 3.0 * Ar;
            LR_lrg = Math.Max(0.75 * d, Rnic + tnc + tsc);
            if (LR < LR_lrg)
                LR_lrg = LR;
            A1_lrg = (2.0 * LR_lrg - d) * (E1 * tsc - F * tds) - 2.0 * tnc * (E1 * tsc - F * tds) * (1.0 - fr1);
            A5_lrg = (Dp - d - 2.0 * tnc) * te * fr4;
            Area1_lrg = A1_lrg + A2 + A41;
            Area2_lrg = A1_lrg + A2 + A3 + A41 + A43;
            Area3_lrg = A1_lrg + A2 + A41 + A42 + A5_lrg;
            Area4_lrg = A1_lrg + A2 + A3 + A41 + A42 + A43 + A5_lrg;

            R_ratio = Rnic / Rsic;
            da = 3.4 * Math.Sqrt(Rsic * tsc);
            if (uc1.ud.units == "SI")
            {
                if ((2.0 * Rsic) > Common.UnitsConverter.InchTomm(60.0))
                    Di_cr = "True";
                else
                    Di_cr = "False";

                if (d > Common.UnitsConverter.InchTomm(40.0))
                    d_cr = "True";
                else
                    d_cr = "False";
            }
            else
            {
                if ((2.0 * Rsic) > 60.0)
                    Di_cr = "True";
                else
                    Di_cr = "False";

                if (d > 40.0)
                    d_cr = "True";
                else
                    d_cr = "False";
            }
            if (d > da)
                da_cr = "True";
            else
                da_cr = "False";

            if (R_ratio <= .7)
                R_ratio_cr = "True";
            else
                R_ratio_cr = "False";

            string _YesAreaCriteria_J;
            string _NotAreaCriteria_J;
            string _Yesd;
            string _Passd;
            string _YesR_ratio_ex;
            string _NopR_ratio_ex;
            // The text language here follows isChineseUI.
            if (uc1.ud.isChineseUI)
            {
                _YesAreaCriteria_J = "Appendix 1-7 满足要求。";
                _NotAreaCriteria_J = "Appendix 1-7 不满足要求。";
                _Yesd = "开口不在1-7(b)(1)(a)和(b)定义的尺寸范围内，因此不受1-7(b)(2)、(3)和(4)的要求 。";
                _Passd = "开口在1-7(b)(1)(a)和(b)定义的尺寸范围内，因此不能免除 1-7(b)(2)、(3)和(4)的要求 。";
                _YesR_ratio_ex = "没超过0.7，因此不需要按照 1-7(b)(1)(c) 进行U-2(g)分析。";
                _NopR_ratio_ex = "超过0.7，因此需要按照 1-7(b)(1)(c) 进行U-2(g)分析。";
            }
            else
            {
                _YesAreaCriteria_J = "Appendix 1-7 Satisfied!";
                _NotAreaCriteria_J = "Appendix 1-7 NOT Satisfied!";
                _Yesd = "The opening is not within the size range defined by 1-7(b)(1)(a) and " +
                        "(b) so it is exempt from the requirements of 1-7(b)(2),(3) and (4).";
                _Passd = "The opening is within the size range defined by 1-7(b)(1)(a) and " +
                    "(b) so it is NOT exempt from the requirements of 1-7(b)(2),(3) and (4).";
                _YesR_ratio_ex = "does not exceed 0.7 so a U-2(g) analysis is not required per 1-7(b)(1)(c).";
                _NopR_ratio_ex = "exceeds 0.7 so a U-2(g) analysis is required per 1-7(b)(1)(c).";
            }

            if (Area1_lrg >= Ar_lrg)
            {
                Area1Criteria_lrg = _YesAreaCriteria_J;
            }
            else
            {
                Area1Criteria_lrg = _NotAreaCriteria_J;
            }
            if (Area2_lrg >= Ar_lrg)
            {
                Area2Criteria_lrg = _YesAreaCriteria_J;
            }
            else
            {
                Area2Criteria_lrg = _NotAreaCriteria_J;
            }
            if (Area3_lrg >= Ar_lrg)
            {
                Area3Criteria_lrg = _YesAreaCriteria_J;
            }
            else
            {
                Area3Criteria_lrg = _NotAreaCriteria_J;
            }
            if (Area4_lrg >= Ar_lrg)
            {
                Area4Criteria_lrg = _YesAreaCriteria_J;
            }
            else
            {
                Area4Criteria_lrg = _NotAreaCriteria_J;
            }
            // One dialog is shown if any of the four candidates fails. Each candidate's own text
            // is already stored above.
            if (Area1Criteria_lrg != _YesAreaCriteria_J ||
                Area2Criteria_lrg != _YesAreaCriteria_J ||
                Area3Criteria_lrg != _YesAreaCriteria_J ||
                Area4Criteria_lrg != _YesAreaCriteria_J)
            {
                MessageBox.Show(_NotAreaCriteria_J);
            }
            if (Di_cr == "False" ||
               d_cr == "False" ||
               da_cr == "False")
            {
                dsize_cr = _Yesd;
            }
            else
            {
                dsize_cr = _Passd;
                MessageBox.Show(dsize_cr);
            }
            if (R_ratio < .7)
            {
                R_ratio_ex = _YesR_ratio_ex;

            }
            else
            {
                R_ratio_ex = _NopR_ratio_ex;
                MessageBox.Show(R_ratio_ex);

            }
        }
        /// <summary>
        /// Fills the minimum neck-thickness chain. The size table is looked up as in the first
        /// overload, except that the loop breaks at the first hit.
        /// </summary>
        void UG45(NozzleTypesWin frmNozzleTypesWin, UserControl1 uc1, bool isExternalP)
        {
            double[] _nps = new double[] { 0.125, 0.25, 0.375, 0.5, 0.75, 1.0, 1.25, 1.5, 2.0, 2.5, 3.0, 3.5, 4.0,
            5.0, 6.0, 8.0, 10.0, 12.0};
            double[] _pipeLimitMinThk = new double[]{0.06,0.077,0.08,0.095,0.099,0.116,0.123,0.127,0.135,0.178,
            0.189,0.198,0.207,0.226,0.245,0.282,0.319,0.328};
            double _selectedNPS = Convert.ToDouble(frmNozzleTypesWin.selectedPipeNPS.Remove(0, 4));
            for (int i = 0; i < _nps.Length; i++)
            {
                if (_nps[i] == _selectedNPS)
                {
                    PipeLimitMinThk = _pipeLimitMinThk[i];
                    break;
                }
                else if (_selectedNPS > _nps[_nps.Length - 1])
                {
                    PipeLimitMinThk = _pipeLimitMinThk[_pipeLimitMinThk.Length - 1];
                    break;
                }
            }
            if (uc1.ud.units == "SI")
            {
                PipeLimitMinThk = Common.UnitsConverter.InchTomm(PipeLimitMinThk);
            }
            tb3 = PipeLimitMinThk;

            if (uc1.ud.frmCodeStandardWinData.rd1by16)
            {
                if (uc1.ud.units == "SI")
                {
                    tbUG16 = Common.UnitsConverter.InchTomm(1.0 / 16.0);
                }
                else
                {
                    tbUG16 = (1.0 / 16.0);
                }
            }
            taUG27 = trn + Cn;
            // Assigned first, then overwritten with 0 for external pressure.
            taUG22 = 1.3 * Sn / Snambt * trn;
            if (isExternalP)
            {
                taUG22 = 0.0;
            }

            ta = Math.Max(taUG27, taUG22);
            tb1 = trs_1 + totalCor;
            tb1UG16Larger = Math.Max(tb1, tbUG16);
            tb = Math.Min(tb3, tb1UG16Larger);

            tUG45 = Math.Max(ta, tb);
            tdn = tUG45;

        }
        /// <summary>
        /// Inverts the area balance to find the shell thickness trm that the available area would
        /// support. It then turns trm into MAWP and MAP for the attached component type. It needs
        /// d, LR, fr1 and A2 to A5 from the sums.
        /// </summary>
        void RatedMAWPMAPToReinforcement(NozzleTypesWin frmNozzleTypesWin, UserControl1 uc1)
        {
            if (LR < d)
            {
                // Example: d 8, LR 8, F, E and E1 all 1, ts 0.5, fr1 1 and A-terms 1.2 give trm =
                // 0.5/8·(4.0 + 1.2) = 0.325.
                trm = 0.5 / d / F * (LR * E * ts - 2.0 * tn * E1 * ts * (1.0 - fr1) + A2 + A3 + A41 + A42 + A43 + A5);
                // A small opening, narrower than twice the walls, spreads the area over the wider
                // band d + 2·(tsc + tnc) instead of 2·d.
                if (d < (2.0 * (tsc + tnc)))
                {
                    trm = 1.0 / (d + 2.0 * (tsc + tnc)) / F * (2.0 * (tsc + tnc) * E * ts -
                       2.0 * tn * E1 * ts * (1.0 - fr1) + A2 + A3 + A41 + A42 + A43 + A5);
                }
            }
            else
            {
                trm = 0.5 / d / F * (d * E * ts - 2.0 * tn * E1 * ts * (1.0 - fr1) + A2 + A3 + A41 + A42 + A43 + A5);
                if (d < (2.0 * (tsc + tnc)))
                {
                    trm = 1.0 / (d + 2.0 * (tsc + tnc)) / F * (2.0 * (tsc + tnc) * E * ts -
                        2.0 * tn * E1 * ts * (1.0 - fr1) + A2 + A3 + A41 + A42 + A43 + A5);
                }
            }
            // Shell attachment: Ps is removed from the MAWP so that it is reported without liquid
            // head. MAP adds the corrosion back and uses the uncorroded radius with ambient
            // stress.
            if (frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
            {
                Common.CylinderASME _objCylinderASME = new Common.CylinderASME();
                MAWP_Reinforcement = _objCylinderASME.CylinderMAWPToCircStress(trm, Rsic, Sv, E1,
                    true, P) - Ps;
                MAP_Reinforcement = _objCylinderASME.CylinderMAWPToCircStress(trm + totalCor, Rsi, Svambt,
                   E1, true, P);
            }
            if (frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 ||
                 frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
            {
                string _selectedComponent = frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                FindPart2Tag _objFindSelectedTag = new FindPart2Tag(uc1.SolidModels, _selectedComponent);
                if (_objFindSelectedTag.appenix2BlindFound != null)
                {
                    SubWindows.BoltedCoverWin _BoltedCover = _objFindSelectedTag.appenix2BlindFound.frmBoltedCoverWin;
                    SubWindows.FlatHeadWin _objFlatHeadWin = _objFindSelectedTag.appenix2BlindFound.frmFlatHeadWin;
                    double _BC = _objFlatHeadWin.BC;
                    double _hG = _objFlatHeadWin.hG;
                    double _W = _objFlatHeadWin.W;
                    double _ID = Convert.ToDouble(_BoltedCover.txtInnerCor_L.Text);
                    double _OD = Convert.ToDouble(_BoltedCover.txtOuterCor_L.Text);
                    double _Sv = _objFlatHeadWin.allowableStress;
                    double _SvAmbt = _objFlatHeadWin.allowableStressAmbt;
                    if (uc1.ud.units == "SI")
                    {
                        _Sv = Common.UnitsConverter.psiToMPa(_Sv);
                        _SvAmbt = Common.UnitsConverter.psiToMPa(_SvAmbt);
                    }
                    // The factor _C defaults to 0.3 and becomes 0.25 only for sketch P.
                    double _C = 0.3;
                    if (_objFlatHeadWin.rdSketchJ.Checked)
                    {
                        _C = 0.3;
                    }
                    else if (_objFlatHeadWin.rdSketchK.Checked)
                    {
                        _C = 0.3;
                    }
                    else if (_objFlatHeadWin.rdSketchP.Checked)
                    {
                        _C = 0.25;
                    }
                    if (_objFlatHeadWin.chUG39d.Checked)
                    {
                        // When the chUG39d box is ticked the factor is doubled, up to a maximum of
                        // 0.75. Example: 0.3 becomes 0.6.
                        _C = 2.0 * _C > 0.75 ? 0.75 : 2.0 * _C;
                    }
                    // Effective diameter: bolt circle minus twice hG. The MAWP expression
                    // subtracts the bolt-moment term 1.9·W·hG over S·E·d³ from (t/d)² and scales
                    // by S·E/C.
                    double _d = _BC - 2.0 * _hG;
                    MAWP_Reinforcement = _Sv * E / _C * (Math.Pow(trm / _d, 2.0) -
                        1.9 * _W * _hG / (_Sv * E * Math.Pow(_d, 3.0)));
                    MAP_Reinforcement = _SvAmbt * E / _C * (Math.Pow((trm + totalCor) / _d, 2.0) -
                       1.9 * _W * _hG / (_SvAmbt * E * Math.Pow(_d, 3.0)));

                }
                else if (_objFindSelectedTag.ellipsoidalHeadFound != null)
                {
                    Common.EllipsoidalHeadASME _objEllipsoidalHeadASME = new Common.EllipsoidalHeadASME();
                    // The ellipsoidal head formula takes trm divided by K1, matching the K1 used
                    // when trs was scaled by it.
                    MAWP_Reinforcement = _objEllipsoidalHeadASME.EllipsoidalMAWP(trm / K1, 2 * Rsic, Sv,
                        E1, headRatio, true) - Ps;
                    MAP_Reinforcement = _objEllipsoidalHeadASME.EllipsoidalMAWP((trm + totalCor) / K1, 2 * Rsi,
                        Svambt, E1, headRatio, true);
                }
                else if (_objFindSelectedTag.FDHeadFound != null)
                {
                    double _crownRadious = _objFindSelectedTag.FDHeadFound.CrownRadious;
                    double _nuckleRadious = _objFindSelectedTag.FDHeadFound.NuckleRadius;
                    Common.TorisphericalHeadASME _objTorisphericalHeadASME = new Common.TorisphericalHeadASME();
                    MAWP_Reinforcement = _objTorisphericalHeadASME.TorisphericalMAWP(trm, _crownRadious,
                        Sv, E1, _nuckleRadious, true) - Ps;
                    MAP_Reinforcement = _objTorisphericalHeadASME.TorisphericalMAWP(trm + totalCor,
                        _crownRadious, Svambt, E1, _nuckleRadious, true);
                }
                else if (_objFindSelectedTag.cylinderFound != null)
                {
                    Common.CylinderASME _objCylinderASME = new Common.CylinderASME();
                    MAWP_Reinforcement = _objCylinderASME.CylinderMAWPToCircStress(trm, Rsic, Sv,
                        E1, true, P) - Ps;
                    MAP_Reinforcement = _objCylinderASME.CylinderMAWPToCircStress(trm + totalCor,
                        Rsic, Svambt, E1, true, P);
                }
            }
        }
        /// <summary>
        /// Attachment routine that reads the cylinder or cone found by tag, and reads P directly
        /// from that component's internal or external pressure box instead of adding to the current
        /// P.
        /// </summary>
        void CylinderTransitionCal(NozzleTypesWin frmNozzleTypesWin, UserControl1 uc1, bool isExternalP)
        {
            double offset = Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text);
            double _midRadius = 0.0;
            FindPart2Tag _objFindSelectedTag = new FindPart2Tag(uc1.SolidModels,
                    frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
            Sv = _objFindSelectedTag.Sv;
            Svambt = _objFindSelectedTag.Svambt;
            if (_objFindSelectedTag.cylinderFound != null)
            {
                Cinner = Convert.ToDouble(_objFindSelectedTag.cylinderFound.frmCylinder.txtInnerCor_L.Text);
                Couter = Convert.ToDouble(_objFindSelectedTag.cylinderFound.frmCylinder.txtOuterCor_L.Text);
                totalCor = Cinner + Couter;

                ts = Convert.ToDouble(_objFindSelectedTag.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                tsc = ts - totalCor;
                Rsi = _objFindSelectedTag.cylinderFound.InnerDiameter / 2.0;
                Rsic = Rsi + Cinner;
                // Same height rule as the other paths. Example: Rsic 30 at 90° with input level 10
                // leaves the nozzle 10 below the surface.
                if (uc1.ud.isHorVessel)
                {
                    double _nozzleAng = Convert.ToDouble(frmNozzleTypesWin.txtAngle.Text);
                    _nozzleAng = Math.PI * _nozzleAng / 180.0;
                    nozzleVertPosition = Rsic * (1.0 + Math.Cos(_nozzleAng));
                    liquidLevel = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                    liquidLevel = liquidLevel + Rsic;
                }
                else
                {
                    nozzleVertPosition = offset;
                }
                if (nozzleVertPosition > liquidLevel)
                {
                    Ps = 0.0;
                }
                else
                {
                    Ps = wtDensity2P * (liquidLevel - nozzleVertPosition) * sg;
                }

                if (isExternalP)
                {
                    P = Convert.ToDouble(_objFindSelectedTag.cylinderFound.frmCylinder.txtExternal_P.Text);
                }
                else
                {
                    P = Convert.ToDouble(_objFindSelectedTag.cylinderFound.frmCylinder.txtInternal_P.Text) + Ps;
                }
                // Inline thin-wall formula: P·R / (S·E - 0.6·P). Example: P 150, Rnic 4, Sn 17100
                // and E 1 give 600 / 17010 ≈ 0.0353.
                if (isMAP)
                {
                    trn = P * Rni / (Snambt * E - 0.6 * P);
                }
                else
                {
                    trn = P * Rnic / (Sn * E - 0.6 * P);
                }

                Common.CylinderASME _objCylinderASME = new Common.CylinderASME();
                isInnerDiameter = _objFindSelectedTag.cylinderFound.frmCylinderDimensions.rdInnerDiameter.Checked;
                if (isMAP)
                {
                    trs_1 = _objCylinderASME.RequiredThicknessToCircStress(P, Rsi, Svambt, E1, isInnerDiameter);
                }
                else
                {
                    trs_1 = _objCylinderASME.RequiredThicknessToCircStress(P, Rsic, Sv, E1, isInnerDiameter);
                }
                if (isExternalP)
                {
                    trs = _objFindSelectedTag.cylinderFound.frmCylinderDimensions.tre;
                }
                else
                {
                    trs = trs_1;
                }
                DesignTemperature = Convert.ToDouble(_objFindSelectedTag.cylinderFound.frmCylinder.txtInternal_T.Text);
                DesignTemperatureEx = Convert.ToDouble(_objFindSelectedTag.cylinderFound.frmCylinder.txtExternal_T.Text);

                _midRadius = _objFindSelectedTag.cylinderFound.OutsideRadius - .5 * tsc;
                if (frmNozzleTypesWin.rdNozzleOffset.Checked)
                {
                    double _offset = Convert.ToDouble(frmNozzleTypesWin.txtOffset_L.Text);
                    double _alpha = Math.Asin(_offset / _midRadius);
                    double _widthR = 2.0 * Rni / Math.Cos(_alpha);
                }
                d = 2.0 * Rnic;
                L = Convert.ToDouble(frmNozzleTypesWin.txtNozzleDistance_L.Text) - _objFindSelectedTag.cylinderFound.InnerDiameter / 2.0 - _objFindSelectedTag.cylinderFound.shellThk;
                // Under external pressure the shell's required thickness comes from VacuumThkCalcs
                // on the shell itself, using the longer of its two unsupported lengths.
                if (isExternalP)
                {
                    int SelectedMaterial = (int)((Common.ComboboxItem)_objFindSelectedTag.cylinderFound.frmCylinder.cmbMaterial.SelectedItem).Value;
                    trs = VacuumThkCalcs(SelectedMaterial, Math.Max(_objFindSelectedTag.cylinderFound.leBottom,
                       _objFindSelectedTag.cylinderFound.leTop), _objFindSelectedTag.cylinderFound.Diameter,
                       _objFindSelectedTag.cylinderFound.shellThk, uc1);
                    vChart_s = vChart;
                }

            }
            else if (_objFindSelectedTag.TransitionFound.frmTransitionWin != null)
            {

                Cinner = Convert.ToDouble(_objFindSelectedTag.TransitionFound.frmTransitionWin.txtInnerCor_L.Text);
                Couter = Convert.ToDouble(_objFindSelectedTag.TransitionFound.frmTransitionWin.txtOuterCor_L.Text);
                totalCor = Cinner + Couter;

                ts = Convert.ToDouble(_objFindSelectedTag.TransitionFound.frmTransitionDimWin.txtConeThk_L.Text);
                tsc = ts - totalCor;
                if (isExternalP)
                {
                    P = Convert.ToDouble(_objFindSelectedTag.TransitionFound.frmTransitionWin.txtExternal_P.Text);
                }
                else
                {
                    // P is set here and again after Ps is computed. The second assignment is the
                    // one that stands.
                    P = Convert.ToDouble(_objFindSelectedTag.TransitionFound.frmTransitionWin.txtInternal_P.Text) + Ps;
                }
                double Z = _objFindSelectedTag.TransitionFound.LargeEndID;
                double Zo = _objFindSelectedTag.TransitionFound.SmallEndID;
                double Z1 = _objFindSelectedTag.TransitionFound.Z1;
                double Z2 = _objFindSelectedTag.TransitionFound.Z2;

                // The cone's radius term at the nozzle offset scales the diameter change by the
                // distance left to Z2. Example: Z 60, Zo 40, Z1 0, Z2 20 and offset 5 give Q 5, r1
                // 15 and Rsi 35.
                double Q = offset - Z1;
                double r1 = (Z - Zo) / (Z2 - Z1) * (Z2 - Z1 - Q);
                _midRadius = 0.5 * Zo + r1 + 0.5 * tsc;
                // Cone half-angle from the diameter change over the axial length. Example:
                // atan(20/2/20) ≈ 26.57°.
                double Alpha = Math.Atan((Z - Zo) / 2.0 / (Z2 - Z1));
                Rsi = 0.5 * Zo + r1;
                Rsic = Rsi + Cinner;
                if (uc1.ud.isHorVessel)
                {
                    double _nozzleAng = Convert.ToDouble(frmNozzleTypesWin.txtAngle.Text);
                    _nozzleAng = Math.PI * _nozzleAng / 180.0;
                    nozzleVertPosition = Rsic * (1.0 + Math.Cos(_nozzleAng));
                    liquidLevel = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                }
                else
                {
                    nozzleVertPosition = offset;
                }
                if (nozzleVertPosition > liquidLevel)
                {
                    Ps = 0.0;
                }
                else
                {
                    Ps = wtDensity2P * (liquidLevel - nozzleVertPosition) * sg;
                }
                if (isExternalP)
                {
                    P = Convert.ToDouble(_objFindSelectedTag.TransitionFound.frmTransitionWin.txtExternal_P.Text);

                }
                else
                {
                    P = Convert.ToDouble(_objFindSelectedTag.TransitionFound.frmTransitionWin.txtInternal_P.Text) + Ps;
                }
                if (isMAP)
                {
                    trn = P * Rni / (Snambt * E - 0.6 * P);
                }
                else
                {
                    trn = P * Rnic / (Sn * E - 0.6 * P);
                }

                Common.ConicalShellASME _objCylinderASME = new Common.ConicalShellASME();
                isInnerDiameter = _objFindSelectedTag.TransitionFound.frmTransitionDimWin.rdInnerDiameter.Checked;
                if (isMAP)
                {
                    trs_1 = _objCylinderASME.MinimumThickness(P, Rsi, Svambt, E1, Alpha, isInnerDiameter);
                }
                else
                {
                    trs_1 = _objCylinderASME.MinimumThickness(P, Rsic, Sv, E1, Alpha, isInnerDiameter);
                }
                if (isExternalP)
                {
                    trs = _objFindSelectedTag.TransitionFound.frmTransitionDimWin.tre;
                }
                else
                {
                    trs = trs_1;
                }

                d = 2.0 * Rnic;
                DesignTemperature = Convert.ToDouble(_objFindSelectedTag.TransitionFound.frmTransitionWin.txtInternal_T.Text);
                DesignTemperatureEx = Convert.ToDouble(_objFindSelectedTag.TransitionFound.frmTransitionWin.txtExternal_T.Text);

                L = Convert.ToDouble(frmNozzleTypesWin.txtNozzleDistance_L.Text) - r1 / 2.0 - _objFindSelectedTag.TransitionFound.ConeThickness;

                if (isExternalP)
                {
                    int SelectedMaterial = (int)((Common.ComboboxItem)_objFindSelectedTag.TransitionFound.frmTransitionWin.cmbMaterial.SelectedItem).Value;
                    // The cone's external-pressure thickness is solved with r1 as the diameter
                    // argument.
                    trs = VacuumThkCalcs(SelectedMaterial, Math.Max(_objFindSelectedTag.TransitionFound.leBottom,
                       _objFindSelectedTag.TransitionFound.leTop), r1, _objFindSelectedTag.TransitionFound.ConeThickness, uc1);
                    vChart_s = vChart;
                }

            }
            // Same large-opening thresholds as the other paths, converted with InchTomm for SI.
            if (uc1.ud.units == "SI")
            {
                if ((2.0 * Rsic) < Common.UnitsConverter.InchTomm(60.0))
                {
                    if ((2.0 * Rnic) > (1.0 * Rsic) ||
                        (2.0 * Rnic) > Common.UnitsConverter.InchTomm(20.0))
                    {
                        isAppendix1_7 = true;
                        return;
                    }
                }
                if ((2.0 * Rsic) > Common.UnitsConverter.InchTomm(60.0))
                {
                    if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                        (2.0 * Rnic) > Common.UnitsConverter.InchTomm(40.0))
                    {
                        isAppendix1_7 = true;
                        return;
                    }
                }
                isAppendix1_7 = false;
            }
            else
            {
                if ((2.0 * Rsic) < 60.0)
                {
                    if ((2.0 * Rnic) > (1.0 * Rsic) ||
                         (2.0 * Rnic) > 20.0)
                    {
                        isAppendix1_7 = true;
                        return;
                    }
                }
                if ((2.0 * Rsic) > 60.0)
                {
                    if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                         (2.0 * Rnic) > 40.0)
                    {
                        isAppendix1_7 = true;
                        return;
                    }
                }
                isAppendix1_7 = false;
            }
        }
        /// <summary>
        /// Attachment routine for a cylinder or cone found by the nozzle's offset. It sets the
        /// stresses, temperatures, corrosion, radii and required thicknesses. It adds Ps to the
        /// current P for internal pressure, and ends with the large-opening test, whose early
        /// return leaves only this helper.
        /// </summary>
        void CylinderConicalTransition(UserControl1 uc1, NozzleTypesWin frmNozzleTypesWin, bool isExternalP)
        {
            double offset = Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text);
            double _midRadius = 0.0;
            InfoAttachedTo _objInfoAttachedTo = new InfoAttachedTo(offset, uc1);
            Sv = _objInfoAttachedTo.allowableStress;
            Svambt = _objInfoAttachedTo.allowableStressAmbt;
            DesignTemperature = _objInfoAttachedTo.designTemperature;
            DesignTemperatureEx = _objInfoAttachedTo.extTemperature;
            // The cylinder branch is chosen when a cylinder form is attached; otherwise the
            // transition branch is tried. If neither applies, only the stresses and temperatures
            // set above change.
            if (_objInfoAttachedTo.frmCylinderWin != null)
            {
                Cinner = _objInfoAttachedTo.innerCA;
                Couter = _objInfoAttachedTo.outerCA;
                totalCor = Cinner + Couter;

                ts = _objInfoAttachedTo.shellThk;
                tsc = _objInfoAttachedTo.minVesselThk;
                Rsi = _objInfoAttachedTo.cylinderFound.InnerDiameter / 2.0;
                Rsic = Rsi + Cinner;
                _midRadius = _objInfoAttachedTo.cylinderFound.OutsideRadius - .5 * tsc;
                if (frmNozzleTypesWin.rdNozzleOffset.Checked)
                {
                    double _offset = Convert.ToDouble(frmNozzleTypesWin.txtOffset_L.Text);
                    double _alpha = Math.Asin(_offset / _midRadius);
                    double _widthR = 2.0 * Rni / Math.Cos(_alpha);
                }
                if (uc1.ud.isHorVessel)
                {
                    double _nozzleAng = Convert.ToDouble(frmNozzleTypesWin.txtAngle.Text);
                    _nozzleAng = Math.PI * _nozzleAng / 180.0;
                    nozzleVertPosition = Rsic * (1.0 + Math.Cos(_nozzleAng));
                    liquidLevel = Rsic + Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                }
                else
                {
                    nozzleVertPosition = offset;
                }
                if (nozzleVertPosition > liquidLevel)
                {
                    Ps = 0.0;
                }
                else
                {
                    Ps = wtDensity2P * (liquidLevel - nozzleVertPosition) * sg;
                }
                if (!isExternalP)
                {
                    P = P + Ps;
                }
                Common.CylinderASME _cylinderAfterTransitionASME = new Common.CylinderASME();
                isInnerDiameter = _objInfoAttachedTo.frmCylinderDimensionsWin.rdInnerDiameter.Checked;
                if (isMAP)
                {
                    trs_1 = _cylinderAfterTransitionASME.RequiredThicknessToCircStress(P, Rsi, Svambt, E1,
                    isInnerDiameter);
                }
                else
                {
                    trs_1 = _cylinderAfterTransitionASME.RequiredThicknessToCircStress(P, Rsic, Sv, E1,
                    isInnerDiameter);
                }
                if (isExternalP)
                {
                    trs = _objInfoAttachedTo.cylinderFound.frmCylinderDimensions.tre;
                }
                else
                {
                    trs = trs_1;
                }

                // The opening is reset to the corroded inner diameter of the nozzle.
                d = 2.0 * Rnic;
                Common.CylinderASME _objCylinderAttachedToNozzle = new Common.CylinderASME();
                if (isMAP)
                {
                    // Neck thickness with the inner-radius option always true, whatever the
                    // shell's dimensioning.
                    trn = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rni, Snambt, E, true);
                }
                else
                {
                    trn = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rnic, Sn, E, true);
                }
            }
            else if (_objInfoAttachedTo.frmTransitionWin != null)
            {
                Cinner = _objInfoAttachedTo.innerCA;
                Couter = _objInfoAttachedTo.outerCA;
                totalCor = Cinner + Couter;

                ts = _objInfoAttachedTo.shellThk;
                tsc = _objInfoAttachedTo.minVesselThk;

                // Same cone radius and half-angle construction as in CylinderTransitionCal.
                double Z = _objInfoAttachedTo.transitionFound.LargeEndID;
                double Zo = _objInfoAttachedTo.transitionFound.SmallEndID;
                double Z1 = _objInfoAttachedTo.transitionFound.Z1;
                double Z2 = _objInfoAttachedTo.transitionFound.Z2;
                double Q = offset - Z1;
                double r1 = (Z - Zo) / (Z2 - Z1) * (Z2 - Z1 - Q);
                _midRadius = 0.5 * Zo + r1 + 0.5 * tsc;
                double Alpha = Math.Atan((Z - Zo) / 2.0 / (Z2 - Z1));

                Rsi = 0.5 * Zo + r1;
                Rsic = Rsi + Cinner;
                if (uc1.ud.isHorVessel)
                {
                    double _nozzleAng = Convert.ToDouble(frmNozzleTypesWin.txtAngle.Text);
                    _nozzleAng = Math.PI * _nozzleAng / 180.0;
                    nozzleVertPosition = (Rsic) * (1.0 + Math.Cos(_nozzleAng));
                    liquidLevel = Rsic + Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                }
                else
                {
                    nozzleVertPosition = offset;
                }
                if (nozzleVertPosition > liquidLevel)
                {
                    Ps = 0.0;
                }
                else
                {
                    Ps = wtDensity2P * (liquidLevel - nozzleVertPosition) * sg;
                }
                if (!isExternalP)
                {
                    P = P + Ps;
                }
                Common.ConicalShellASME _cylinderAfterTransitionASME = new Common.ConicalShellASME();
                isInnerDiameter = _objInfoAttachedTo.frmTransitionDimWin.rdInnerDiameter.Checked;
                if (isMAP)
                {
                    trs_1 = _cylinderAfterTransitionASME.MinimumThickness(P, Rsi, Svambt, E1, Alpha,
                        isInnerDiameter);
                }
                else
                {
                    trs_1 = _cylinderAfterTransitionASME.MinimumThickness(P, Rsic, Sv, E1, Alpha,
                        isInnerDiameter);
                }
                if (isExternalP)
                {
                    trs = _objInfoAttachedTo.transitionFound.frmTransitionDimWin.tre;
                }
                else
                {
                    trs = trs_1;
                }

                d = 2.0 * Rnic;
                if (isMAP)
                {
                    trn = P * Rni / (Snambt * E - 0.6 * P);
                }
                else
                {
                    trn = P * Rnic / (Sn * E - 0.6 * P);
                }
            }
            // L uses the looked-up component's inner diameter for both branches.
            L = Convert.ToDouble(frmNozzleTypesWin.txtNozzleDistance_L.Text) - _objInfoAttachedTo.InnerDiameter / 2.0 -
                _objInfoAttachedTo.minVesselThk;
            // The SI limits are written as literals. 1524, 508 and 1016 equal 60, 20 and 40 times
            // 25.4, the same values InchTomm gives in the other paths.
            if (uc1.ud.units == "SI")
            {
                if ((2.0 * Rsic) < 1524.0)
                {
                    if ((2.0 * Rnic) > (1.0 * Rsic) ||
                        (2.0 * Rnic) > 508.0)
                    {
                        isAppendix1_7 = true;
                        return;
                    }
                }
                if ((2.0 * Rsic) > 1524.0)
                {
                    if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                        (2.0 * Rnic) > 1016.0)
                    {
                        isAppendix1_7 = true;
                        return;
                    }
                }
                isAppendix1_7 = false;
            }
            else
            {
                if ((2.0 * Rsic) < 60.0)
                {
                    if ((2.0 * Rnic) > (1.0 * Rsic) ||
                         (2.0 * Rnic) > 20.0)
                    {
                        isAppendix1_7 = true;
                        return;
                    }
                }
                if ((2.0 * Rsic) > 60.0)
                {
                    if ((2.0 * Rnic) > (2.0 / 3.0) * Rsic ||
                         (2.0 * Rnic) > 40.0)
                    {
                        isAppendix1_7 = true;
                        return;
                    }
                }
                isAppendix1_7 = false;
            }
        }
        /// <summary>
        /// Attachment routine for heads, blinds and welded covers, chosen by head name. It sets the
        /// head's thickness, stresses and corrosion, adjusts d and dno for hillside nozzles,
        /// computes L and the head's required thickness, and finishes with the neck's trn.
        /// </summary>
        void HeadCalc(string headName, NozzleTypesWin frmNozzleTypesWin,
            NozzleDetailsWin frmNozzleDetailsWin, UserControl1 uc1, bool isExternalP)
        {
            double distFromCenter = 0.0;
            // On a horizontal vessel the head nozzle's height is Rsic plus the radial distance
            // times cos(angle). Example: Rsic 30, distance 10 and angle 0° give 40.
            if (uc1.ud.isHorVessel)
            {
                double _nozzleAng = Convert.ToDouble(frmNozzleTypesWin.txtAngle.Text);
                double _nozzleDisFromCenter = Convert.ToDouble(frmNozzleTypesWin.txtNozzleDistance_L.Text);
                _nozzleAng = Math.PI * _nozzleAng / 180.0;
                nozzleVertPosition = Rsic + _nozzleDisFromCenter * Math.Cos(_nozzleAng);
                liquidLevel = Rsic + Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                if (nozzleVertPosition > liquidLevel)
                {
                    Ps = 0.0;
                }
                else
                {
                    Ps = wtDensity2P * (liquidLevel - nozzleVertPosition) * sg;
                }

            }
            else
            {
                // On a vertical vessel only the first head takes head pressure, using the nozzle
                // offset as its height. The second head always gets Ps = 0.
                if (headName == "firstSealHead")
                {
                    liquidLevel = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                    nozzleVertPosition = Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text);
                    if (nozzleVertPosition > liquidLevel)
                    {
                        Ps = 0.0;
                    }
                    else
                    {
                        Ps = wtDensity2P * (liquidLevel - nozzleVertPosition) * sg;
                    }
                }
                else if (headName == "secondSealHead")
                {
                    Ps = 0.0;
                }
            }
            if (!isExternalP)
            {
                P = P + Ps;
            }
            string _attachedHeadName = frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
            // The lookup is by head name, so the selected text read just above plays no part in
            // it.
            InfoAttachedTo _objInfoAttachedTo = new InfoAttachedTo(headName, uc1);
            Cinner = _objInfoAttachedTo.innerCA;
            Couter = _objInfoAttachedTo.outerCA;
            ts = _objInfoAttachedTo.shellThk;
            totalCor = Cinner + Couter;
            tsc = ts - totalCor;
            Sv = _objInfoAttachedTo.Ss;
            Svambt = _objInfoAttachedTo.Ssambt;
            Rsi = _objInfoAttachedTo.Rsi;
            Rsic = Rsi + Cinner;
            // Radial distance of the nozzle axis from the head center. All hillside and radial
            // geometry below starts from it.
            double Lx = Convert.ToDouble(frmNozzleTypesWin.txtNozzleDistance_L.Text);
            if (_objInfoAttachedTo.ellipsoidalHeadFound != null)
            {
                if (_objInfoAttachedTo.frmEllipsoidalHeadDimensionsWin != null)
                {
                    headRatio = Convert.ToDouble(_objInfoAttachedTo.frmEllipsoidalHeadDimensionsWin.txtHeadRatio.Text);
                    isInnerDiameter =
                            _objInfoAttachedTo.frmEllipsoidalHeadDimensionsWin.rdInnerDiameter.Checked;
                    double _SF = Convert.ToDouble(
                        _objInfoAttachedTo.frmEllipsoidalHeadDimensionsWin.txtSF_L.Text);
                    // Hillside on an ellipsoid: the opening is the chord between the two
                    // mid-surface points at Lx ± dnic/2, with semi-axes _Rcx and _Rcx/headRatio.
                    // Example (ts 0): Lx 10, half-opening 2, _Rcx 30 and ratio 2 give heights
                    // 14.457 and 13.748, so the chord is sqrt(16 + 0.503) ≈ 4.062.
                    if (frmNozzleTypesWin.rdNozzleHillSide.Checked)
                    {
                        double _nozzleId2 = dnic / 2.0;
                        double _Lxa = Lx - _nozzleId2;
                        double _Lxb = Lx + _nozzleId2;
                        double _Rcx = (Convert.ToDouble(_objInfoAttachedTo.frmEllipsoidalHeadDimensionsWin.txtHeadDia_L.Text) / 2.0);
                        if (_objInfoAttachedTo.frmEllipsoidalHeadDimensionsWin.rdInnerDiameter.Checked)
                        {
                            _Rcx = _Rcx + ts;
                        }
                        double _Rdx = _Rcx / headRatio;
                        _Rcx = _Rcx - 0.5 * ts;
                        _Rdx = _Rdx - 0.5 * ts;
                        double _Zax = Math.Sqrt(Math.Pow(_Rdx, 2.0) - Math.Pow(_Rdx / _Rcx * _Lxa, 2.0));
                        double _Zbx = Math.Sqrt(Math.Pow(_Rdx, 2.0) - Math.Pow(_Rdx / _Rcx * _Lxb, 2.0));
                        double _Lx = _Lxb - _Lxa;
                        double _Zab = _Zax - _Zbx;
                        double _tx = Math.Sqrt(Math.Pow(_Lx, 2.0) + Math.Pow(_Zab, 2.0));
                        d = _tx;
                        // L runs from the nozzle offset down past the straight flange to the head
                        // surface height at the near edge.
                        L = Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text) - _SF - _Zax;
                        double _midID = dno / 2.0;
                        _Lxa = Lx - _midID;
                        _Lxb = Lx + _midID;
                        _Rcx = (Convert.ToDouble(_objInfoAttachedTo.frmEllipsoidalHeadDimensionsWin.txtHeadDia_L.Text) / 2.0);
                        if (_objInfoAttachedTo.frmEllipsoidalHeadDimensionsWin.rdInnerDiameter.Checked)
                        {
                            _Rcx = _Rcx + ts;
                        }
                        _Rdx = _Rcx / headRatio;
                        _Zax = Math.Sqrt(Math.Pow(_Rdx, 2.0) - Math.Pow(_Rdx / _Rcx * _Lxa, 2.0));
                        _Zbx = Math.Sqrt(Math.Pow(_Rdx, 2.0) - Math.Pow(_Rdx / _Rcx * _Lxb, 2.0));
                        _Lx = _Lxb - _Lxa;
                        _Zab = _Zax - _Zbx;
                        _tx = Math.Sqrt(Math.Pow(_Lx, 2.0) + Math.Pow(_Zab, 2.0));
                        // The outer diameter is recomputed as the chord at ± dno/2 on the
                        // outer-surface ellipse, without the half-thickness reduction.
                        dno = _tx;
                    }
                    else
                    {
                        // Radial nozzle on an ellipsoid: _teta is the surface-normal angle at Lx.
                        // L is the axial gap from the surface to the nozzle offset, divided by
                        // sin(_teta).
                        d = dnic;
                        double _XLength = _objInfoAttachedTo.ellipsoidalHeadFound.XLength;
                        double _ZLength = _objInfoAttachedTo.ellipsoidalHeadFound.ZLength;
                        double _beta = Math.Acos(Lx / _XLength);
                        double _teta = Math.Atan(Math.Tan(Math.Atan(_ZLength / _XLength * Math.Tan(_beta)))
                            * Math.Pow(_XLength / _ZLength, 2.0));
                        double _headRatio = Convert.ToDouble(_objInfoAttachedTo.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions.txtHeadRatio.Text);
                        double _midHeadLength = Math.Sqrt(Math.Pow(_ZLength, 2.0) - Math.Pow(Lx / _headRatio, 2.0));
                        L = (Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text) - _midHeadLength - _SF) /
                            Math.Sin(_teta);
                    }
                    if (isExternalP)
                    {
                        trs = _objInfoAttachedTo.frmEllipsoidalHeadDimensionsWin.tre;
                    }
                    else
                    {
                        Common.EllipsoidalHeadASME _objEllipsoidalHeadASME = new Common.EllipsoidalHeadASME();
                        double _JE = _objInfoAttachedTo.JE;
                        if (isMAP)
                        {
                            trs_1 = _objEllipsoidalHeadASME.MinimumDesignThickness(P, 2 * Rsi, Svambt,
                                _JE, headRatio, true);
                        }
                        else
                        {
                            trs_1 = _objEllipsoidalHeadASME.MinimumDesignThickness(P, 2 * Rsic, Sv,
                                _JE, headRatio, true);
                        }
                        K = _objEllipsoidalHeadASME.K;
                        K1 = _objEllipsoidalHeadASME.K1;
                        trs_k1 = trs_1 * K1;
                        // K1 applies when the nozzle edge lies within 0.8 of the inner radius from
                        // the center. Example: Rsi 30 gives 24, and Lx 20 with dno 8 puts the edge
                        // at 16, so trs = trs_1·K1.
                        if (Lx - dno / 2.0 < .8 * (Rsic - Cinner))
                        {
                            trs = trs_k1;
                        }
                        else
                        {
                            trs = trs_1;
                        }
                    }
                    // trs_1 takes the K1-scaled or external value, so UG45's tb1 uses it too.
                    trs_1 = trs;
                }
                else if (_objInfoAttachedTo.frmHemiHeadDimWin != null)
                {
                    // A ratio of 1 makes both semi-axes equal, so the same chord construction
                    // works on a sphere.
                    headRatio = 1.0;
                    isInnerDiameter =
                            _objInfoAttachedTo.frmHemiHeadDimWin.rdInnerDiameter.Checked;
                    distFromCenter = 0.0;
                    if (frmNozzleTypesWin.rdNozzleHillSide.Checked)
                    {
                        double _nozzleId2 = dnic / 2.0;
                        double _Lxa = Lx - _nozzleId2;
                        double _Lxb = Lx + _nozzleId2;
                        double _Rcx = (Convert.ToDouble(_objInfoAttachedTo.frmHemiHeadDimWin.txtHeadDia_L.Text) / 2.0);
                        if (_objInfoAttachedTo.frmHemiHeadDimWin.rdInnerDiameter.Checked)
                        {
                            _Rcx = _Rcx + ts;
                        }
                        double _Rdx = _Rcx / headRatio;
                        _Rcx = _Rcx - 0.5 * ts;
                        _Rdx = _Rdx - 0.5 * ts;
                        double _Zax = Math.Sqrt(Math.Pow(_Rdx, 2.0) - Math.Pow(_Rdx / _Rcx * _Lxa, 2.0));
                        double _Zbx = Math.Sqrt(Math.Pow(_Rdx, 2.0) - Math.Pow(_Rdx / _Rcx * _Lxb, 2.0));
                        double _Lx = _Lxb - _Lxa;
                        double _Zab = _Zax - _Zbx;
                        double _tx = Math.Sqrt(Math.Pow(_Lx, 2.0) + Math.Pow(_Zab, 2.0));
                        d = _tx;
                        L = Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text) - distFromCenter - _Zax;
                        double _midID = dno / 2.0;
                        _Lxa = Lx - _midID;
                        _Lxb = Lx + _midID;
                        _Rcx = (Convert.ToDouble(_objInfoAttachedTo.frmHemiHeadDimWin.txtHeadDia_L.Text) / 2.0);
                        if (_objInfoAttachedTo.frmHemiHeadDimWin.rdInnerDiameter.Checked)
                        {
                            _Rcx = _Rcx + ts;
                        }
                        _Rdx = _Rcx / headRatio;
                        _Zax = Math.Sqrt(Math.Pow(_Rdx, 2.0) - Math.Pow(_Rdx / _Rcx * _Lxa, 2.0));
                        _Zbx = Math.Sqrt(Math.Pow(_Rdx, 2.0) - Math.Pow(_Rdx / _Rcx * _Lxb, 2.0));
                        _Lx = _Lxb - _Lxa;
                        _Zab = _Zax - _Zbx;
                        _tx = Math.Sqrt(Math.Pow(_Lx, 2.0) + Math.Pow(_Zab, 2.0));
                        dno = _tx;
                    }
                    else
                    {
                        d = dnic;
                        double _XLength = _objInfoAttachedTo.ellipsoidalHeadFound.XLength;
                        double _ZLength = _objInfoAttachedTo.ellipsoidalHeadFound.ZLength;
                        double _beta = Math.Acos(Lx / _XLength);
                        double _teta = Math.Atan(Math.Tan(Math.Atan(_ZLength / _XLength * Math.Tan(_beta)))
                            * Math.Pow(_XLength / _ZLength, 2.0));
                        double _headRatio1 = (_XLength / _ZLength);
                        double _midHeadLength = Math.Sqrt(Math.Pow(_ZLength, 2.0) - Math.Pow(Lx / _headRatio1, 2.0));
                        L = (Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text) -
                            _midHeadLength - distFromCenter) / Math.Sin(_teta);
                    }
                    if (isExternalP)
                    {
                        trs = _objInfoAttachedTo.frmHemiHeadDimWin.tre;
                    }
                    else
                    {
                        Common.EllipsoidalHeadASME _objEllipsoidalHeadASME = new Common.EllipsoidalHeadASME();
                        double _JE = _objInfoAttachedTo.JE;
                        if (isMAP)
                        {
                            trs_1 = _objEllipsoidalHeadASME.MinimumDesignThickness(P, 2 * Rsi, Svambt,
                                _JE, headRatio, true);
                        }
                        else
                        {
                            trs_1 = _objEllipsoidalHeadASME.MinimumDesignThickness(P, 2 * Rsic, Sv,
                                _JE, headRatio, true);
                        }
                        K = _objEllipsoidalHeadASME.K;
                        K1 = _objEllipsoidalHeadASME.K1;
                        trs_k1 = trs_1 * K1;
                        // Hemispherical heads always take the K1-scaled thickness, with no
                        // distance test.
                        trs = trs_k1;
                    }
                    trs_1 = trs;
                }

                DesignTemperature = _objInfoAttachedTo.designTemperature;
                DesignTemperatureEx = _objInfoAttachedTo.extTemperature;
                TestTemperature = _objInfoAttachedTo.TestTemperature;
            }
            else if (_objInfoAttachedTo.FDHeadFound != null)
            {
                isInnerDiameter = _objInfoAttachedTo.FDHeadFound.frmFDHeadDimWin.rdInnerDiameter.Checked;
                double _SF = _objInfoAttachedTo.FDHeadFound.StraightFlangeLength;
                double _crownRadious = _objInfoAttachedTo.FDHeadFound.CrownRadious;
                // The crown radius is moved to the mid-surface: half the thickness is added for
                // inner dimensioning and subtracted for outer.
                if (isInnerDiameter)
                {
                    _crownRadious = _crownRadious + 0.5 * ts;
                }
                else
                {
                    _crownRadious = _crownRadious - 0.5 * ts;
                }
                if (frmNozzleTypesWin.rdNozzleHillSide.Checked)
                {
                    // Hillside nozzle on the crown: both diameters widen by 1/cos of the angle
                    // whose sine is Lx over the crown radius. Example: Lx 30 and radius 60 give
                    // 30°, so dnic 8 becomes about 9.24.
                    double _alpha = Math.Asin(Lx / _crownRadious);
                    d = dnic / Math.Cos(_alpha);
                    dno = dno / Math.Cos(_alpha);
                    double _Do2 = dnic / 2.0;
                    double _Diameter = 2.0 * Rsi;
                    // _L1 is a quarter of the chord across the head diameter at the nozzle's near
                    // edge. It is subtracted with the straight flange from the offset to give L.
                    double _L1 = 0.25 * Math.Sqrt(_Diameter *_Diameter - 4.0 * (Lx - _Do2) * (Lx - _Do2));
                    L = Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text) - _SF - _L1;
                }
                else
                {
                    d = dnic;
                    double _teta = Math.Acos(Lx / _crownRadious);
                    L = (Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text) - _SF) /
                        Math.Sin(_teta) - _crownRadious;
                }
                if (isExternalP)
                {
                    trs = _objInfoAttachedTo.FDHeadFound.frmFDHeadDimWin.tre;
                }
                else
                {
                    // The thickness formula gets the inner crown radius: outer dimensioning
                    // subtracts the full ts from the stored radius.
                    double _crownRadious1 = _objInfoAttachedTo.FDHeadFound.CrownRadious;
                    double _SS = _objInfoAttachedTo.Ss;
                    double _SSAmb = _objInfoAttachedTo.Ssambt;
                    double _JE = _objInfoAttachedTo.JE;
                    double _ri = _objInfoAttachedTo.ri;
                    if (!isInnerDiameter)
                    {
                        _crownRadious1 = _crownRadious1 - ts;
                    }
                    Common.TorisphericalHeadASME _objTorisphericalHeadASME = new Common.TorisphericalHeadASME();
                    if (isMAP)
                    {
                        trs = _objTorisphericalHeadASME.MinimumDesignThickness(P, _crownRadious1,
                            _SSAmb, _JE, _ri, isInnerDiameter);
                    }
                    else
                    {
                        trs =
                      _objTorisphericalHeadASME.MinimumDesignThickness(P, _crownRadious1,
                            _SS, _JE, _ri, isInnerDiameter);
                    }
                }
                trs_1 = trs;
            }
            else if (_objInfoAttachedTo.appendix2BlindFound != null &&
                _objInfoAttachedTo.appendix2BlindFound.frmAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
            {
                // A bolted blind takes its required thickness from its flat-head form, tre for
                // external pressure. L is the raw offset.
                trs = _objInfoAttachedTo.appendix2BlindFound.frmFlatHeadWin.tr;
                trs_1 = trs;
                d = dnic;
                DesignTemperature = _objInfoAttachedTo.designTemperature;
                DesignTemperatureEx = _objInfoAttachedTo.extTemperature;
                TestTemperature = _objInfoAttachedTo.TestTemperature;
                if (isExternalP)
                {
                    trs_1 = _objInfoAttachedTo.appendix2BlindFound.frmFlatHeadWin.tre;
                    trs = trs_1;
                }
                L = Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text);
            }
            else if (_objInfoAttachedTo.weldedCoverFound != null)
            {
                // A welded cover takes td from its details form, tre for external pressure. L is
                // the raw offset.
                trs = _objInfoAttachedTo.weldedCoverFound.frmWeldedCoverDetailsWin.td;
                trs_1 = trs;
                d = dnic;
                DesignTemperature = _objInfoAttachedTo.designTemperature;
                DesignTemperatureEx = _objInfoAttachedTo.extTemperature;
                TestTemperature = _objInfoAttachedTo.TestTemperature;
                if (isExternalP)
                {
                    trs_1 = _objInfoAttachedTo.weldedCoverFound.frmWeldedCoverDetailsWin.tre;
                    trs = trs_1;
                }
                L = Convert.ToDouble(frmNozzleTypesWin.txtOffsetL_L.Text);
            }
            // The neck's trn uses the isInnerDiameter value left by the branch that ran, or by
            // earlier state for blinds and covers.
            Common.CylinderASME _objCylinderAttachedToNozzle = new Common.CylinderASME();
            if (isMAP)
            {
                trn = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rni, Snambt, E,
                isInnerDiameter);
            }
            else
            {
                trn = _objCylinderAttachedToNozzle.RequiredThicknessToCircStress(P, Rnic, Sn, E,
                isInnerDiameter);
            }
        }
        /// <summary>
        /// Solves the external-pressure thickness by fixed-point iteration. Each pass builds a
        /// VacuumBCalculation for the current thickness and reads its B value Bhc, then moves the
        /// thickness halfway toward 3·d·P / (4·Bhc). The last chart results are stored in A, B and
        /// the ratio members, and the thickness is returned.
        /// </summary>
        double VacuumThkCalcs(int SelectedMaterialIndex, double L, double d, double t, UserControl1 uc1)
        {
            // Stop tolerance on the thickness change: 0.0001 in inch units and 0.5 in SI.
            double _tol = 0.0001;
            if (uc1.ud.units == "SI")
            {
                _tol = 0.500;
            }
            DataRow[] _dr;
            // The material row is found by ID equal to the combobox index plus 1. If no row
            // matches, _dr[0] throws IndexOutOfRangeException.
            _dr = uc1.materialTable.Select("ID='" + (SelectedMaterialIndex + 1).ToString() + "'");
            vChart = _dr[0]["External Pressure Chart"].ToString();
            // The chart named by the material row is cut down to its Temperature, A and B columns
            // before it is passed to the B calculation.
            DataTable _tempTable = uc1.ds.Tables[vChart].DefaultView.ToTable(false,
                new string[] { "Temperature", "A", "B" });
            double _reqthk_d = t;
            VacuumBCalculation _objVacuumBnCalculation =
                  new VacuumBCalculation(L, d, _reqthk_d, SelectedMaterialIndex,
                  DesignTemperatureEx,
                  uc1.ds.Tables["TableG"], _tempTable, EM, uc1);
            double _diff = 3.0 * d * P / 4.0 / _objVacuumBnCalculation.Bhc - _reqthk_d;
            // If Bhc stayed constant the gap would halve each pass. Example: target 0.0097 with a
            // start of 0.3 goes 0.155, then 0.082, and so on until within the tolerance. There is
            // no iteration cap, so convergence relies on Bhc.
            while (Math.Abs(_diff) > _tol)
            {
                _reqthk_d = _reqthk_d + _diff / 2.0;

                _objVacuumBnCalculation =
                  new VacuumBCalculation(L, d, _reqthk_d, SelectedMaterialIndex,
                  DesignTemperatureEx,
                  uc1.ds.Tables["TableG"], _tempTable, EM, uc1);
                _diff = 3.0 * d * P / 4.0 / _objVacuumBnCalculation.Bhc - _reqthk_d;
            }
            B = _objVacuumBnCalculation.Bhc;
            A = _objVacuumBnCalculation.A;
            ratioDo2t = _objVacuumBnCalculation.ratioDo2t;
            ratioL2Do = _objVacuumBnCalculation.ratioL2Do;
            return _reqthk_d;
        }
        
    }
}
