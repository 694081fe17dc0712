/*
 * Computes the shell and saddle stresses of a horizontal vessel on two saddles for operating, test
 * and vacuum cases, then grades each result against its allowable and stores report-ready text.
 * The constructor does all the work in one pass. It reads saddle, bolt and wear plate inputs from
 * the saddle design forms, finds the shell cylinders under and between the saddles in the solid
 * model list, and computes reactions, moments and stresses into public properties. At the end it
 * calls either Acceptance_CN or Acceptance_EN, which only compare the stored values and fill the
 * matching symbol, verdict and color strings, so they must run after every stress is set. If no
 * cylinder is found at a saddle position, a message is shown and construction stops early, leaving
 * later properties at their defaults.
 */
using System;
using System.Windows.Forms;
using HtmlAgilityPack;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using Common;
using SubWindows;
using PdfSharp.Pdf.Advanced;

namespace SubWindows

{
    #region Saddles
    /// <summary>
    /// Holds every input, intermediate value and result of one saddle calculation as a public
    /// auto-property, so all of them can be read by name once the constructor returns. Numeric
    /// properties carry the computed values. For each check, string properties ending in _syb, _cr
    /// and _txtColr carry an HTML character reference for the comparison sign, a verdict phrase and
    /// a CSS color declaration.
    /// </summary>
    public class SaddleCalcsReport
    {
        /// <summary>
        /// SaddleMaterial and SaddleIdentifier are copied as they stand from the saddle design form
        /// text boxes, so they are empty strings when the user left those boxes blank.
        /// </summary>
        public String SaddleMaterial { set; get; }
        public String SaddleIdentifier { set; get; }
        /// <summary>
        /// Chosen in the constructor from the center-web radio button and the report language;
        /// WeldedtoVessel gets the yes label in both language branches, whatever the inputs.
        /// </summary>
        public String SaddleConstruction { set; get; }
        public String WeldedtoVessel { set; get; }
        public String ASMEEdition { set; get; }

        /// <summary>
        /// Saddle allowable stress parsed from the form. Two thirds of it is the S6 horn bending
        /// allowable, it is the limit for S_saddleV, and it divides the required base thickness
        /// formula for tb_r.
        /// </summary>
        public Double Ss { set; get; }            // allowable stresses at design temp of materials of saddle and vessel
        /// <summary>
        /// Saddle yield stress from the form. Half of it bounds S5 ring compression, twice it
        /// becomes Sb_a for S_saddleT, and 0.66 times it divides the tf formula.
        /// </summary>
        public Double Sy { set; get; }            // 
        /// <summary>
        /// Foundation allowable; the check passes when Sf, the saddle load Qmax spread over F times
        /// E, does not exceed it.
        /// </summary>
        public Double Safnd { set; get; }             //    
        /// <summary>
        /// Anchors every cylinder lookup: the right cylinder is searched at Lrd, the mid-span
        /// cylinder at Lrd plus Ls/2 and the left cylinder at Lrd plus Ls. It also enters the
        /// reaction split against COG and is the base of Ar.
        /// </summary>
        public Double Lrd { set; get; }           // dimension from Leftt tangent line to right saddle
        /// <summary>
        /// Divides the reaction split. Because these are double divisions, a zero spacing yields
        /// infinite or NaN reactions instead of an exception, and every stress computed after it
        /// inherits that value.
        /// </summary>
        public Double Ls { set; get; }            // center to center distance of saddles 
        /// <summary>
        /// Inner diameter of the cylinder found at the right saddle position.
        /// </summary>
        public Double ID { set; get; }            // Inside Diameter in inch
        /// <summary>
        /// Assigned half of item.ShellOD in the constructor. It is the R used in K1, the Mq
        /// moments, Sc, the Ar/R ratio for K3, the wear plate angle and the S4 bending term.
        /// </summary>
        public Double R { set; get; }             // Mean radius in inch
        /// <summary>
        /// Allowable stress of the right cylinder's material at that cylinder's internal design
        /// temperature; S_test and S_vac come from the same material at its test and external
        /// temperatures.
        /// </summary>
        public Double S_opr { set; get; }              // allowable stress of vessel material at design tempeture
        /// <summary>
        /// Web shear allowables, each 0.8 times the matching shell allowable; for example, an S_opr
        /// of 20000 gives 16000.
        /// </summary>
        public Double S3_opr_a { set; get; }      // allowable stress of vessel material at saddle operating
        public Double S3_test_a { set; get; }     // allowable stress of vessel material at saddle LT
        public Double S3_vac_a { set; get; }      // allowable stress of vessel material at saddle vacuum

        /// <summary>
        /// Shell allowable multiplied by JE; the tension-side results S1t and S2t on both saddles
        /// are graded against these three values.
        /// </summary>
        public Double S_opr_JE { set; get; }      // for innternal design
        public Double S_test_JE { set; get; }     // for saddle LT
        public Double S_vac_JE { set; get; }      // for external operating        
        public Double S_test { set; get; }        //
        public Double S_vac { set; get; }         //
        /// <summary>
        /// Compression allowables built from the modulus of elasticity at each condition's
        /// temperature and the ratio tn_len/R; the compressive S1c and S2c results are graded
        /// against them.
        /// </summary>
        public Double Sc_opr { set; get; }        // wall adjacent to saddle allowable stresses
        public Double Sc_test { set; get; }       //
        public Double Sc_vac { set; get; }        //
        /// <summary>
        /// Read as the Value of the cylinder's selected cmbLongRT item, or from txtCircJE when the
        /// last entry of that list is selected.
        /// </summary>
        public Double JE { set; get; } // circumferential basic/normal efficiency of vessel
        /// <summary>
        /// Derived as R minus tn_len, so both saddles take the mid-span thickness into this radius
        /// even though their own tn_r or tn_l appears elsewhere in the same formulas.
        /// </summary>
        public Double Ri { set; get; }           // vessel mean radius
        /// <summary>
        /// Ri plus tn_r, which equals R only when the right shell thickness equals the mid-span
        /// thickness. Ro_l is built the same way from tn_l.
        /// </summary>
        public Double Ro_r { set; get; }          // vessel outside radius right
        public Double Ro_l { set; get; }          // vessel outside radius left
        /// <summary>
        /// Saddle height from the form. It sets Heff and hs and the lever arm Hs - xo of the saddle
        /// section stresses, and inside SaddlePairWeight it sets the local arch height.
        /// </summary>
        public Double Hs { set; get; }            // height of saddle
        /// <summary>
        /// Degrees as typed on the form. Each formula that needs radians converts the value inline,
        /// and theta_r stores the converted value near the end of the constructor.
        /// </summary>
        public Double theta { set; get; }          // contact angle in degrees
        public Double theta_r { set; get; }          // contact angle in radius
        /// <summary>
        /// Set only when the wear plate box is checked: theta plus the plate extension divided by
        /// R, turned into degrees. With theta 120, extension 5 and R 48, the extra angle is about
        /// 5.97 degrees, so phai_w is about 125.97. Without a plate it keeps its default of zero.
        /// </summary>
        public Double phai_w { set; get; }           // angle of wear plate to web
        /// <summary>
        /// Web thickness. It is the width term in the S5 ring formula, part of Ae, the divisor in
        /// di/ts for Sc_saddle, the thickness in hpi and the web strip in A and I.
        /// </summary>
        public Double ts { set; get; }            // web thk
        /// <summary>
        /// Base length. Besides giving the section strip E - 2X, it divides the rib spacing di, the
        /// base thickness formula tb_r and the bearing area in Sf.
        /// </summary>
        public Double E { set; get; }            // base length  
        /// <summary>
        /// Base width; F times E is the bearing area for Sf.
        /// </summary>
        public Double F { set; get; }             // base width 
        /// <summary>
        /// Base extension at each end; E minus 2X is the length of the web strip in the saddle
        /// section area A and inertia I.
        /// </summary>
        public Double X { set; get; }             // base extend
        /// <summary>
        /// Entered base thickness. It is compared with the required tb_r and subtracted from Hs in
        /// both Heff and hs.
        /// </summary>
        public Double tb { set; get; }            // base thickness in inch
        public Double tb_r { set; get; }          // required base thickness in inch
        public String tb_cr { set; get; }
        /// <summary>
        /// Rib count from a numeric up-down control, cast from its decimal Value. The rib spacing
        /// di is E divided by n plus one, so 3 ribs on a base length of 60 give 15, and zero ribs
        /// leave di equal to E.
        /// </summary>
        public Double n { set; get; }             // number of ribs
        /// <summary>
        /// Rib thickness read from txtRibThk_L; each of the n ribs adds tw times (b - ts) to the
        /// section area A.
        /// </summary>
        public Double tw { set; get; }            // rib width
        /// <summary>
        /// Saddle width from the form. It sets W_r and W_l, the S4 width, Mb, the rib depth b - ts
        /// and the fiber distance y.
        /// </summary>
        public Double b { set; get; }             // saddle width
        /// <summary>
        /// tp and Wp are both forced to zero when the wear plate box is unchecked. That keeps every
        /// tc equal to the bare shell thickness and drops the plate from Heff, Ae and hs.
        /// </summary>
        public Double tp { set; get; }             // Wear Plate (tp) thickness
        public Double Wp { set; get; }             // Wear Plate(Wp)  Width
        /// <summary>
        /// W_r and W_l are b plus 1.56 times the square root of outer radius times shell thickness,
        /// and tp joins tc only when Wp reaches this width. Example: b 8, Ro 48 and tn 0.5 give
        /// about 15.64, so a plate 16 wide is counted and one 15 wide is not.
        /// </summary>
        public Double W_r { set; get; }           // wear plate (tp) width for saddle middle  , not include strapping width
        public Double W_l { set; get; }           // wear plate (tp) width for saddle end
        /// <summary>
        /// Same comparison as W_r, but it starts from the web thickness ts instead of the saddle
        /// width b. It decides tc_r_r and tc_l_r, which feed the ring compression S5.
        /// </summary>
        public Double W_r_r { set; get; }           // Wear plate (tp) width for saddle middle , include strapping width
        public Double W_l_r { set; get; }           // Wear plate (tp) width for saddle end
        public String bltMaterial { set; get; }   // 
        public String bltDescription { set; get; }// 
        public Double Sbs { set; get; }           // allowable shear stress of bolt
        public Double BoltCA { set; get; }
        /// <summary>
        /// Bolt count and root area divide Fs into Sb and Ft into St. A zero in either produces an
        /// infinite stress through double division, which then fails its bolt check.
        /// </summary>
        public Double nAnchorBolt { set; get; }
        public Double Ab { set; get; }            // bolt root area in^2
        public Double fc { set; get; }            // coeffecient of friction
        /// <summary>
        /// Tangent length taken from uc.ud.tTotlength. Besides K1 and S1, L appears in Le, Al and
        /// the S4 bending term, where a smaller L gives a larger stress.
        /// </summary>
        public Double L { set; get; }             // vessel cylindrical length (tangent-tangent)
        /// <summary>
        /// Ar is Lrd plus uc.ud.SFr, and Al is L minus Ar minus Ls plus uc.ud.SFl. With L 480, Lrd
        /// 60, SFr 2, Ls 300 and SFl 2, Ar is 62 and Al is 120.
        /// </summary>
        public Double Ar { set; get; }            // right side distance from saddle to nearest head
        public Double Al { set; get; }            // left side distance from saddle to nearest head
        public Double di { set; get; }            // distance between two ribs  
        public Double K1 { set; get; }            // coeff for longitudinal bending-middle
        public Double K1_Bottom { set; get; }     // coeff for longitudinal bending-bottom
        public Double K1_AB { set; get; }         // coeff for longitudinal bending-ab
        public Double K2 { set; get; }            //
        public Double K3 { set; get; }            // coeff for compression in shell
        public Double K4 { set; get; }            //
        public Double K5 { set; get; }            // coeff for compression in shell, for ring
        public Double K6 { set; get; }            // coeff for compression in shell
        public Double K7 { set; get; }            //
        public Double K8 { set; get; }            // 
        /// <summary>
        /// Written only by the acceptance methods: the left label when Ql_opr exceeds Qr_opr,
        /// otherwise the right label, so a tie reports the right saddle.
        /// </summary>
        public String saddleGoverning { set; get; } //
        public Double tn_len { set; get; } // shell thickness used for longitudinal bending calculation
        public Double tn_r { set; get; }          // right vessel wall thk 
        public Double tn_l { set; get; }          // left vessel wall thk
        public Double S1_opr { set; get; }        // longitudinal bending stress at saddle middle at operating temp
        public Double S1_test { set; get; }       // at test temp
        public Double S1_vac { set; get; }        // at vacuum  temp
        public Double S1t_opr { set; get; }       // at design pressure operating temp
        /// <summary>
        /// The _cr, _syb and _txtColr strings come in sets, one set per check. On a pass, _syb gets
        /// the HTML reference for less-than-or-equal and _txtColr black; on a fail, they get
        /// greater-than and red. _cr holds the verdict in the report language. All of them stay
        /// null until an acceptance method runs.
        /// </summary>
        public String S1t_opr_cr { set; get; }
        public String S1t_opr_syb { set; get; }
        public String S1t_test_cr { set; get; }
        public String S1t_test_syb { set; get; }
        public String S1t_vac_cr { set; get; }
        public String S1t_vac_syb { set; get; }
        public String S2t_r_opr_cr { set; get; }
        public String S2t_r_opr_syb { set; get; }
        public String S2t_r_test_cr { set; get; }
        public String S2t_r_test_syb { set; get; }
        public String S2t_r_vac_cr { set; get; }
        public String S2t_r_vac_syb { set; get; }
        public Double S1t_test { set; get; }      // at test pressure LT temp
        public Double S1t_vac { set; get; }       // at vacuum
        public Double S1c_opr { set; get; }       // at operating temp
        public String S1c_opr_cr { set; get; }
        public String S1c_opr_syb { set; get; }
        public String S1c_test_cr { set; get; }
        public String S1c_test_syb { set; get; }
        public String S1c_vac_cr { set; get; }
        public String S1c_vac_syb { set; get; }
        public String S2c_r_opr_cr { set; get; }
        public String S2c_r_opr_syb { set; get; }
        public String S2c_r_test_cr { set; get; }
        public String S2c_r_test_syb { set; get; }
        public String S2c_r_vac_cr { set; get; }
        public String S2c_r_vac_syb { set; get; }
        public Double S1c_test { set; get; }      // at test pressure LT temp
        public Double S1c_vac { set; get; }        // at vacuum
        /// <summary>
        /// The AB and Bottom values are intermediates: Bottom feeds the tensile S2t sums, and AB
        /// feeds the compressive S2c sums.
        /// </summary>
        public Double S2_AB_r_opr { set; get; }   // circumferential stress at ab at operating temp
        public Double S2_AB_r_test { set; get; }  // at test temp
        public Double S2_AB_r_vac { set; get; }   // at vacuum temp
        public Double S2_Bottom_r_opr { set; get; } // circumferential stress at bottom at operating temp
        public Double S2_Bottom_r_test { set; get; } // at test temp
        public Double S2_Bottom_r_vac { set; get; } // at vacuum temp
        public Double S2t_r_opr { set; get; }     // at Operating pressure and temp.
        public Double S2t_r_test { set; get; }    // at Test pressure and temp.
        public Double S2t_r_vac { set; get; }     // at vacuum temp
        public Double S2c_r_opr { set; get; }     // at operating temp
        public Double S2c_r_test { set; get; }    // at test temp
        public Double S2c_r_vac { set; get; }     // at vacuum temp
        public Double S2_AB_l_opr { set; get; }   // circumferential stress at saddle at operating temp
        public Double S2_AB_l_test { set; get; }  // at test  temp
        public Double S2_AB_l_vac { set; get; }  // at vacuum  temp
        public Double S2_Bottom_l_opr { set; get; }   // circumferential stress at saddle at operating temp
        public Double S2_Bottom_l_test { set; get; }  // at test  temp
        public Double S2_Bottom_l_vac { set; get; }  // at vacuum  temp
        public Double S2t_l_opr { set; get; }     // at Operating pressure and temp.
        public String S2t_l_opr_cr { set; get; }
        public String S2t_l_opr_syb { set; get; }
        public String S2t_l_test_cr { set; get; }
        public String S2t_l_test_syb { set; get; }
        public String S2t_l_vac_cr { set; get; }
        public String S2t_l_vac_syb { set; get; }
        public String S2c_l_opr_cr { set; get; }
        public String S2c_l_opr_syb { set; get; }
        public String S2c_l_test_cr { set; get; }
        public String S2c_l_test_syb { set; get; }
        public String S2c_l_vac_cr { set; get; }
        public String S2c_l_vac_syb { set; get; }
        public Double S2t_l_test { set; get; }    // at Test pressure and temp.
        public Double S2t_l_vac { set; get; }     // at vacuum  temp
        public Double S2c_l_opr { set; get; }     // at operating temp.
        public Double S2c_l_test { set; get; }    // at Test pressure and temp.
        public Double S2c_l_vac { set; get; }     // at vacuum temp
        /// <summary>
        /// Web shear is Qshear times K2 over tn_r times Ri. The left saddle uses tn_l with the same
        /// Ri and K2.
        /// </summary>
        public Double S3_r_opr { set; get; }      // shear stress at web at saddle middle and operating temp
        public String S3_r_opr_cr { set; get; }
        public String S3_r_opr_syb { set; get; }
        public String S3_r_test_cr { set; get; }
        public String S3_r_test_syb { set; get; }
        public String S3_r_vac_cr { set; get; }
        public String S3_r_vac_syb { set; get; }
        public String S4_r_opr_cr { set; get; }
        public String S4_r_opr_syb { set; get; }
        public String S4_r_test_cr { set; get; }
        public String S4_r_test_syb { set; get; }
        public String S4_r_vac_cr { set; get; }
        public String S4_r_vac_syb { set; get; }
        public String S5_r_opr_cr { set; get; }
        public String S5_r_opr_syb { set; get; }
        public String S5_r_test_cr { set; get; }
        public String S5_r_test_syb { set; get; }
        public String S5_r_vac_cr { set; get; }
        public String S5_r_vac_syb { set; get; }
        public String S6_r_opr_cr { set; get; }
        public String S6_r_opr_syb { set; get; }
        public String S6_r_test_cr { set; get; }
        public String S6_r_test_syb { set; get; }
        public String S6_r_vac_cr { set; get; }
        public String S6_r_vac_syb { set; get; }
        public String S6_l_opr_cr { set; get; }
        public String S6_l_opr_syb { set; get; }
        public String S6_l_test_cr { set; get; }
        public String S6_l_test_syb { set; get; }
        public String S6_l_vac_cr { set; get; }
        public String S6_l_vac_syb { set; get; }
        public Double S3_r_test { set; get; }     // Test temp
        public Double S3_r_vac { set; get; }      // vacuum temp
        public Double S3_l_opr { set; get; }      // at Operating pressure and temp.
        public String S3_l_opr_cr { set; get; }
        public String S3_l_opr_syb { set; get; }
        public String S3_l_test_cr { set; get; }
        public String S3_l_test_syb { set; get; }
        public String S3_l_vac_cr { set; get; }
        public String S3_l_vac_syb { set; get; }
        public Double S3_l_test { set; get; }     // at Test pressure and temp.
        public Double S3_l_vac { set; get; }      // at vacuum
        /// <summary>
        /// Both terms of the S4 formula are subtracted, so positive loads give a negative value,
        /// and acceptance compares its absolute value.
        /// </summary>
        public Double S4_r_opr { set; get; }      // compression stress at wall near saddle middle at operating temp
        /// <summary>
        /// Set to 1.5 times S_opr, S_test and S_vac. The left operating check recomputes 1.5 times
        /// S_opr inline, which is the same number.
        /// </summary>
        public Double S4_opr_a { set; get; }      // allowable stress at operating temp.
        public Double S4_test_a { set; get; }    // allowable stress at test temp.
        public Double S4_vac_a { set; get; }      // allowable stress at vacuum.
        public Double S4_r_test { set; get; }     //
        public Double S4_r_vac { set; get; }      // 
        public Double S4_l_opr { set; get; }      //
        public String S4_l_opr_cr { set; get; }
        public String S4_l_opr_syb { set; get; }
        public String S4_l_test_cr { set; get; }
        public String S4_l_test_syb { set; get; }
        public String S4_l_vac_cr { set; get; }
        public String S4_l_vac_syb { set; get; }
        public String S5_l_opr_cr { set; get; }
        public String S5_l_opr_syb { set; get; }
        public String S5_l_test_cr { set; get; }
        public String S5_l_test_syb { set; get; }
        public String S5_l_vac_cr { set; get; }
        public String S5_l_vac_syb { set; get; }
        public Double S4_l_test { set; get; }
        public Double S4_l_vac { set; get; }
        /// <summary>
        /// Ring compression is K5 times the side's reaction over tn times (ts plus 1.56 times the
        /// square root of Ro times tc_r_r or tc_l_r).
        /// </summary>
        public Double S5_r_opr { set; get; }       // compression stress in wall in circumferential direction
        public Double S5_r_test { set; get; }
        public Double S5_r_vac { set; get; }
        public Double S5_l_opr { set; get; }       // compression stress in wall in circumferential direction
        public Double S5_l_test { set; get; }
        public Double S5_l_vac { set; get; }
        /// <summary>
        /// Horn bending is K8 times the side's reaction over Ae. Both sides divide by the same Ae,
        /// which is built from Ro_r.
        /// </summary>
        public Double S6_r_opr { set; get; }       // circumferential bending at saddle horm
        public Double S6_r_test { set; get; }
        public Double S6_r_vac { set; get; }
        public Double S6_l_opr { set; get; }       // circumferential bending at saddle horm
        public Double S6_l_test { set; get; }
        public Double S6_l_vac { set; get; }
        /// <summary>
        /// Starts as the constructor argument. When chUseMAWP is unchecked, the right cylinder's
        /// internal pressure text replaces both this property and the local parameter, so Sp_opr
        /// uses the replacement.
        /// </summary>
        public Double P_opr { set; get; }         // Internal design pressure
        public Double P_test { set; get; }        // Test Pressure
        public Double P_vac { set; get; }         // External design pressure
        /// <summary>
        /// P times Ri over twice tn_len; for example, P 100, Ri 47.5 and tn_len 0.5 give 4750. The
        /// vacuum value is added only to the compressive sums, while the operating and test values
        /// are added to the tensile sums.
        /// </summary>
        public Double Sp_opr { set; get; }        // longitudinal stress caused by internal pressure
        public Double Sp_test { set; get; }       // Test pressure
        public Double Sp_vac { set; get; }        // External design pressure
        /// <summary>
        /// Two thirds of each arch height added to L: with Hl and Hr of 12 and L of 480, Le is 8
        /// plus 480 plus 8, or 496.
        /// </summary>
        public Double Le { set; get; }              // distance between effective section at each end
        public Double Wt_opr { set; get; }        // working load operating temp
        public Double Wt_test { set; get; }       // test temp
        public Double Wt_vac { set; get; }        // at vacuum temp
        /// <summary>
        /// Each weight spread over Le, so 992 over 496 gives 2 per unit length. These loads feed
        /// the Mq moments and the Qshear terms.
        /// </summary>
        public Double w_opr { set; get; }         // uniform load operating temp
        public Double w_test { set; get; }        // uniform load at test temp
        public Double w_vac { set; get; }         // uniform load at vacuum temp
        /// <summary>
        /// The reaction minus the uniform load acting on the overhang plus two thirds of the arch
        /// height. The result turns negative when that load exceeds the reaction, and S3 keeps the
        /// sign.
        /// </summary>
        public Double Qshear_r_opr { set; get; }  // right shear force at v-v near saddle operating temp
        public Double Qshear_r_test { set; get; } // 
        public Double Qshear_r_vac { set; get; }  // vacuum temp
        public Double Qshear_l_opr { set; get; }  // right shear force at v-v near saddle operating temp
        public Double Qshear_l_test { set; get; } // 
        public Double Qshear_l_vac { set; get; }  // 

        /// <summary>
        /// Heff is Hs minus tb, Ro_r and tp, and Ae is Heff times ts plus tp times Wp. Without a
        /// plate the second term is zero.
        /// </summary>
        public Double Heff { set; get; }          // the effective height of stiffen ring
        public Double Ae { set; get; }            // effective area of ideal cross section of stiffen ring  
        public Double Hr { set; get; }            // right arch height
        public Double Hl { set; get; }            // left arch height
        /// <summary>
        /// The right share of each weight is (Lrd + Ls - COG)/Ls. With Lrd 10, Ls 40, COG 25 and a
        /// weight of 1000, the ratio is 25/40 = 0.625, so Qr is 625 and Ql, taken as the remainder,
        /// is 375. A COG outside the saddles gives a ratio outside 0 to 1 and a negative reaction
        /// on one side.
        /// </summary>
        public Double Qr_opr { set; get; }        // right reaction at operating temp
        public Double Qr_test { set; get; }       // right reaction at test temp
        public Double Qr_vac { set; get; }        // right reaction at vac temp
        public Double Ql_opr { set; get; }        // left reaction at operating temp
        public Double Ql_test { set; get; }       // left reaction at test temp
        public Double Ql_vac { set; get; }        // left reaction at vac temp
        /// <summary>
        /// Governing reaction per condition, the larger of left and right; equal reactions keep the
        /// right value.
        /// </summary>
        public Double Q_opr { set; get; }         // max reaction 
        public Double Q_test { set; get; }        // max reaction at test temp
        public Double Q_vac { set; get; }         // 
        /// <summary>
        /// w times (2 H A/3 + A squared/2 - (R squared - H squared)/4). When A is short compared
        /// with R, the last term dominates and the moment turns negative, which flips the sign of
        /// every S2 that uses it.
        /// </summary>
        public Double Mq_r_opr { set; get; }      // moment close to middle of saddle right side opr temp 
        public Double Mq_r_test { set; get; }     // tmbr
        public Double Mq_r_vac { set; get; }      // vac temp
        public Double Mq_l_opr { set; get; }      // moment close to middle of saddle left side opr temp 
        public Double Mq_l_test { set; get; }     // tmbr
        public Double Mq_l_vac { set; get; }      // vac temp
        /// <summary>
        /// delta is (5 theta/12 + 30) degrees in radians, so theta 120 gives 80 degrees, about
        /// 1.396 radians; delta_d holds the degree value.
        /// </summary>
        public Double delta { set; get; }
        public Double delta_d { set; get; } //
        public Double beta { set; get; }
        public Double beta_d { set; get; } //
        /// <summary>
        /// Shell thickness with tp added only when the wear plate is wide enough. tc_r and tc_l
        /// feed S4, and tc_r_r and tc_l_r feed S5.
        /// </summary>
        public Double tc_r { set; get; }          // combined thk of shell and wear pltat saddle middle
        public Double tc_l { set; get; }          // combined thk of shell and wear pltat saddle end
        public Double tc_r_r { set; get; }          // combined thk of shell and wear pltat saddle middle
        public Double tc_l_r { set; get; }          // combined thk of shell and wear pltat saddle end
        public Double alpha { set; get; }
        // bolting
        public Double testP { set; get; }          // test presure
        /// <summary>
        /// Q_opr plus half of Wslf; multiplying it by fc gives Fs.
        /// </summary>
        public Double Ws { set; get; }             // sum of operating weight and empty weight
        public Double Wslf { set; get; }           // empty weight 
        /// <summary>
        /// Fs is Ws times fc. It loads the bolts in Sb and acts as the horizontal force V in
        /// S_saddleT.
        /// </summary>
        public Double Fs { set; get; }             // friction
        /// <summary>
        /// Taken from the right cylinder's bottomWindShear and divided over twice the bolt count in
        /// St.
        /// </summary>
        public Double Ft { set; get; }             // bottom shear force from combined effect
        public Double Sb { set; get; }             // longitudinal stress in bolt calcaulted
        public Double St { set; get; }             // shear stress in bolt shear 
        /// <summary>
        /// Depends on the square of di/ts, so doubling the rib spacing at a fixed web thickness
        /// cuts it to a quarter.
        /// </summary>
        public Double Sc_saddle { set; get; }      // local compression stress at saddle > 2Ss out of [2] fig26
        public Double be { set; get; }             // pressure on 1 inch length of saddle, [2] fig 29 
        public Double Fb { set; get; }             // width of rib
        /// <summary>
        /// Ppi uses the overall maximum Q and Ro_l; hpi then follows from ts and Ppi, and hs must
        /// not exceed it.
        /// </summary>
        public Double Ppi { set; get; }            // allowable saddle load for stiffener plate
        public Double hpi { set; get; }            // ht of stiffener plate
        public Double Mb { set; get; }             // [1]2-221
        /// <summary>
        /// Largest of all six side reactions plus half of Wslf; unlike Q_opr, it spans the test and
        /// vacuum cases too. Qmax adds SaddlePair to it for the foundation check.
        /// </summary>
        public Double Q { set; get; }              // highest load of all conditions
        public Double Qmax { set; get; }           // load on saddle
        public Double hs { set; get; }
        public String hs_cr { set; get; }
        public String hs_syb { set; get; }

        public Double A { set; get; }              // area of cross sectioal
        public Double yc { set; get; }             // 
        public Double y { set; get; }              // 
        public Double I { set; get; }              // 
        public Double xo { set; get; }             // 
        /// <summary>
        /// S_saddleV is evaluated with V of zero, which leaves Q/A; S_saddleT adds the bending term
        /// with V equal to Fs.
        /// </summary>
        public Double S_saddleV { set; get; }      // 
        public String S_saddleV_syb { set; get; }
        public String S_saddleV_cr { set; get; }
        public Double S_saddleT { set; get; }      // 
        public String S_saddleT_syb { set; get; }
        public String S_saddleT_cr { set; get; }
        /// <summary>
        /// Holds Fs after construction, because it is reassigned from zero to Fs between the two
        /// saddle section stresses.
        /// </summary>
        public Double V { set; get; }              // 
        public Double Sf { set; get; }             // 
        public String Sf_cr { set; get; }
        public String Sf_syb { set; get; }
        /// <summary>
        /// Square root of 6 Mb over 0.66 Sy, where Mb is Ppi times b over 8.
        /// </summary>
        public Double tf { set; get; }             // thickness of saddle base, [2] case 14, pg151

        #region New
        /// <summary>
        /// Twice Sy; S_saddleT is graded against it.
        /// </summary>
        public Double Sb_a { set; get; }           // Basic allowable stress for dead load plus erection at ambient temp
        /// <summary>
        /// These label pairs report whether Wp reached the effective width that lets tp count in
        /// tc; they are not stress checks. With no wear plate, Wp is zero, so with any positive
        /// width threshold they take the not-considered, red branch.
        /// </summary>
        public String Wp_S4_r_syb { set; get; }
        public String Wp_S4_r_cr { set; get; }
        public String Wp_S4_l_syb { set; get; }
        public String Wp_S4_l_cr { set; get; }
        public String Wp_S5_r_syb { set; get; }
        public String Wp_S5_r_cr { set; get; }
        public String Wp_S5_l_syb { set; get; }
        public String Wp_S5_l_cr { set; get; }
        // since 092414
        public String Sb_cr { set; get; }
        public String Sb_syb { set; get; }
        public String St_cr { set; get; }
        public String St_syb { set; get; }
        // since 3.7 5-31-11
        public Double S5_opr_a { set; get; }      // allowable stress at operating temp.
        /// <summary>
        /// S5 allowables are half of Sy in all three conditions, and S6 allowables are two thirds
        /// of Ss, so neither changes with temperature.
        /// </summary>
        public Double S5_test_a { set; get; }    // allowable stress at test temp.
        public Double S5_vac_a { set; get; }      // allowable stress at vacuum.
        public Double S6_opr_a { set; get; }      // allowable stress at operating temp.
        public Double S6_test_a { set; get; }    // allowable stress at test temp.
        public Double S6_vac_a { set; get; }      // allowable stress at vacuum.
        /// <summary>
        /// Each _txtColr holds a CSS color declaration, black when its check passes and red when it
        /// fails. sf_txtColr belongs to the Sf check and tb_txtColr to the base thickness check.
        /// </summary>
        public String S1t_opr_txtColr { set; get; }
        public String S1c_opr_txtColr { set; get; }
        public String S1t_test_txtColr { set; get; }
        public String S1c_test_txtColr { set; get; }
        public String S1t_vac_txtColr { set; get; }
        public String S1c_vac_txtColr { set; get; }
        public String S2t_r_opr_txtColr { set; get; }
        public String S2c_r_opr_txtColr { set; get; }
        public String S2t_r_test_txtColr { set; get; }
        public String S2c_r_test_txtColr { set; get; }
        public String S2t_r_vac_txtColr { set; get; }
        public String S2c_r_vac_txtColr { set; get; }
        public String S3_r_opr_txtColr { set; get; }
        public String S3_r_test_txtColr { set; get; }
        public String S3_r_vac_txtColr { set; get; }
        public String S4_r_opr_txtColr { set; get; }
        public String S4_r_test_txtColr { set; get; }
        public String S4_r_vac_txtColr { set; get; }
        public String Wp_S4_r_txtColr { set; get; }
        public String S5_r_opr_txtColr { set; get; }
        public String S5_r_test_txtColr { set; get; }
        public String S5_r_vac_txtColr { set; get; }
        public String Wp_S5_r_txtColr { set; get; }
        public String S6_r_opr_txtColr { set; get; }
        public String S6_r_test_txtColr { set; get; }
        public String S6_r_vac_txtColr { set; get; }

        public String S2t_l_opr_txtColr { set; get; }
        public String S2c_l_opr_txtColr { set; get; }
        public String S2t_l_test_txtColr { set; get; }
        public String S2c_l_test_txtColr { set; get; }
        public String S2t_l_vac_txtColr { set; get; }
        public String S2c_l_vac_txtColr { set; get; }
        public String S3_l_opr_txtColr { set; get; }
        public String S3_l_test_txtColr { set; get; }
        public String S3_l_vac_txtColr { set; get; }
        public String S4_l_opr_txtColr { set; get; }
        public String S4_l_test_txtColr { set; get; }
        public String S4_l_vac_txtColr { set; get; }
        public String Wp_S4_l_txtColr { set; get; }
        public String S5_l_opr_txtColr { set; get; }
        public String S5_l_test_txtColr { set; get; }
        public String S5_l_vac_txtColr { set; get; }
        public String Wp_S5_l_txtColr { set; get; }
        public String S6_l_opr_txtColr { set; get; }
        public String S6_l_test_txtColr { set; get; }
        public String S6_l_vac_txtColr { set; get; }
        public String Sb_txtColr { set; get; }
        public String St_txtColr { set; get; }
        public String hs_txtColr { set; get; }
        public String S_saddleV_txtColr { set; get; }
        public String S_saddleT_txtColr { set; get; }
        public String tb_txtColr { set; get; }

        public String sf_txtColr { set; get; }
        /// <summary>
        /// Saddle pair weight: item.saddleWeightNew, converted with UnitsConverter.kgToN when units
        /// are SI and used as it stands otherwise. It is added to Q to form Qmax.
        /// </summary>
        public Double SaddlePair { set; get; }
        /// <summary>
        /// Records the state of the wear plate check box at construction time.
        /// </summary>
        public Boolean HasWearPlt { set; get; }
        #endregion
        // since 09142014
        public SaddleCalcsReport(Double COG, Double P_opr, Double Wt_opr,
                                    Double P_test, Double Wt_test,
                                    Double P_vac, Double Wt_vac,
                                    SaddlesASME item,
                                    UserControl1 uc)
        {
            // The constructor performs the whole calculation in dependency order, so moving a step
            // above the values it reads would make it use defaults of zero. COG is a position
            // along the same axis as Lrd and Ls and enters only the reaction split. The three
            // pressure and weight pairs drive the operating, test and vacuum cases.
            this.P_opr = P_opr;
            this.P_test = P_test;
            this.P_vac = P_vac;
            this.Wt_opr = Wt_opr;
            this.Wt_test = Wt_test;
            this.Wt_vac = Wt_vac;
            // Report labels are set first, from uc.ud and the saddle forms, and none of them
            // affects the numbers below.
            ASMEEdition = uc.ud.currentCode;
            // The identifier texts come from frmSaddleDesignWin and the construction choice from
            // frmSaddleDesign2Win; item exposes both forms.
            SaddleMaterial = item.frmSaddleDesignWin.txtSaddleMaterial.Text;
            SaddleIdentifier = item.frmSaddleDesignWin.txtIdentifier.Text;
            // isChineseReport picks the language of the report strings here and decides which
            // acceptance method runs at the end; isChineseUI below only picks the language of the
            // message box.
            if (uc.ud.isChineseReport)
            {
                if (item.frmSaddleDesign2Win.rdCenterWeb.Checked)
                {
                    SaddleConstruction = "腹板在中间";
                }
                else
                {
                    SaddleConstruction = "腹板在边缘";
                }
                WeldedtoVessel = "是的";
            }
            else
            {
                if (item.frmSaddleDesign2Win.rdCenterWeb.Checked)
                {
                    SaddleConstruction = "Web at Center";
                }
                else
                {
                    SaddleConstruction = "Web at Edge";
                }
                WeldedtoVessel = "Yes";
            }

            Ss = Convert.ToDouble(item.frmSaddleDesignWin.txtSaddleAllowableStress_P.Text);
            Sy = Convert.ToDouble(item.frmSaddleDesignWin.txtSaddleYieldStress_P.Text);
            Safnd = Convert.ToDouble(item.frmSaddleDesignWin.txtFundationAllwStress_P.Text);

            // Lrd and Ls must be read before any cylinder lookup, because every search position is
            // built from them.
            Lrd = Convert.ToDouble(item.frmSaddleDesignWin.txtSaddleToDatum_L.Text);
            Ls = Convert.ToDouble(item.frmSaddleDesignWin.txtSaddleToSaddle_L.Text);
            // English text by default, replaced by Chinese when the user interface is Chinese; it
            // is shown when a saddle position has no cylinder.
            string hint = "Saddle is possiblly out of vessel shells!";
            if (uc.ud.isChineseUI)
            {
                hint = "支座可能超出筒体壳体范围！";
            }
            // Looks up the cylinder in uc.SolidModels at the right saddle position Lrd. If none is
            // found, a message is shown and the constructor returns with every later property at
            // its default and no acceptance strings set.
            Find3DObjectAttached cylinderRight = new Find3DObjectAttached(Lrd, uc.SolidModels);
            if (cylinderRight.cylinderFound != null)
            {
                ID = cylinderRight.cylinderFound.InnerDiameter;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(hint);
                return;
            }
            // Three lookups of the same material, chosen by the Value of the cylinder's material
            // combo item, at the internal, test and external temperatures. Each lookup supplies an
            // allowable and a modulus, and the moduli feed Sc_opr, Sc_test and Sc_vac.
            MaterialProperties myMaterial = new MaterialProperties(cylinderRight.cylinderFound.frmCylinder.txtInternal_T.Text, Convert.ToInt32(((ComboboxItem)cylinderRight.cylinderFound.frmCylinder.cmbMaterial.SelectedItem).Value), uc.materialTable, uc);
            // tempEa, tempEt and tempEv stay local because they feed only the Sc allowables and,
            // in the case of tempEa, Sc_saddle.
            double tempEa = myMaterial.elasticity;
            S_opr = myMaterial.allowableStress;
            myMaterial = new MaterialProperties(cylinderRight.cylinderFound.frmCylinder.txtTestTemp_T.Text, Convert.ToInt32(((ComboboxItem)cylinderRight.cylinderFound.frmCylinder.cmbMaterial.SelectedItem).Value), uc.materialTable, uc);
            double tempEt = myMaterial.elasticity;
            S_test = myMaterial.allowableStress;
            myMaterial = new MaterialProperties(cylinderRight.cylinderFound.frmCylinder.txtExternal_T.Text, Convert.ToInt32(((ComboboxItem)cylinderRight.cylinderFound.frmCylinder.cmbMaterial.SelectedItem).Value), uc.materialTable, uc);
            double tempEv = myMaterial.elasticity;
            S_vac = myMaterial.allowableStress;
            // Right saddle shell thickness, used in the right S2, S3, S4 and S5 terms; Ft is taken
            // from the same cylinder for bolt shear.
            tn_r = cylinderRight.cylinderFound.shellThk;
            Ft = cylinderRight.cylinderFound.bottomWindShear; // 103118
            // Unless the MAWP box is checked, the operating pressure passed in is replaced by the
            // right cylinder's internal pressure text.
            if (!item.frmSaddleDesign2Win.chUseMAWP.Checked)
            {
                P_opr = Convert.ToDouble(cylinderRight.cylinderFound.frmCylinder.txtInternal_P.Text);   // internal pressure
                this.P_opr = P_opr;
            }
            // JE comes from the Value of the selected cmbLongRT item. The last item of that list
            // is treated as a custom choice, whose value is typed in txtCircJE.
            JE = Convert.ToDouble(((ComboboxItem)cylinderRight.cylinderFound.frmCylinder.cmbLongRT.SelectedItem).Value);
            if (cylinderRight.cylinderFound.frmCylinder.cmbLongRT.SelectedIndex == (cylinderRight.cylinderFound.frmCylinder.cmbLongRT.Items.Count - 1))
            {                                //Custom
                JE = Convert.ToDouble(cylinderRight.cylinderFound.frmCylinder.txtCircJE.Text);      // 
            }
            // R comes from item.ShellOD and not from the cylinder found above, so both saddles
            // share the same value.
            R = item.ShellOD / 2.0;
            Hs = Convert.ToDouble(item.frmSaddleDesignWin.txtSaddleHeight_L.Text);
            theta = Convert.ToDouble(item.frmSaddleDesignWin.txtSaddleConAngle.Text);
            ts = Convert.ToDouble(item.frmSaddleDesign2Win.txtWebThk_L.Text);
            E = Convert.ToDouble(item.frmSaddleDesign2Win.txtBaseLength_L.Text);
            F = Convert.ToDouble(item.frmSaddleDesign2Win.txtBaseWidth_L.Text);
            X = Convert.ToDouble(item.frmSaddleDesign2Win.txtBaseExtends_L.Text);
            tb = Convert.ToDouble(item.frmSaddleDesign2Win.txtBaseThk_L.Text);
            // numRibsNumber.Value is a decimal and is cast to Double for the section formulas.
            n = (Double)item.frmSaddleDesign2Win.numRibsNumber.Value;
            tw = Convert.ToDouble(item.frmSaddleDesign2Win.txtRibThk_L.Text);
            b = Convert.ToDouble(item.frmSaddleDesignWin.txtSaddleWidth_L.Text);
            // With no wear plate, tp and Wp are set to zero, so later formulas handle the
            // plate-free case through those zeros.
            if (item.frmSaddleDesignWin.chHasWearPlt.Checked)
            {
                tp = Convert.ToDouble(item.frmSaddleDesignWin.txtWearPltThk_L.Text);
                Wp = Convert.ToDouble(item.frmSaddleDesignWin.txtWearPltWidth_L.Text);
                HasWearPlt = true;
            }
            else
            {
                tp = 0;
                Wp = 0;
                HasWearPlt = false;
            }
            // The bolt series label is Series 8 when that button is checked or when none of the
            // three is, and Coarse or Metric Bolt otherwise; it enters only bltDescription.
            string tempBoltSeries;
            if (item.frmSaddleDesign2Win.rdbSeries8Threads.Checked)//since 10.2.4.12.7
            {
                tempBoltSeries = "Series 8";
            }
            else if (item.frmSaddleDesign2Win.rdbCoarseThreads.Checked)
            {
                tempBoltSeries = "Coarse";
            }
            else if (item.frmSaddleDesign2Win.rdbMetricBolts.Checked)
            {
                tempBoltSeries = "Metric Bolt";
            }
            else
            {
                tempBoltSeries = "Series 8";
            }
            bltMaterial = item.frmSaddleDesign2Win.txtBoltMaterial.Text;

            // In SI, item.saddleWeightNew is converted by kgToN before it becomes SaddlePair; in
            // other units it is taken as it stands. The bolt description gets a millimetre or inch
            // word in the report language.
            if (uc.ud.units == "SI")//since 08.20.2014
            {
                SaddlePair = UnitsConverter.kgToN(item.saddleWeightNew);
                if (uc.ud.isChineseReport)
                {
                    bltDescription = item.frmSaddleDesign2Win.txtBoltSize_L.Text + " 毫米 " + tempBoltSeries;
                }
                else
                {
                    bltDescription = item.frmSaddleDesign2Win.txtBoltSize_L.Text + " mm " + tempBoltSeries;
                }
            }
            else
            {
                SaddlePair = item.saddleWeightNew;
                if (uc.ud.isChineseReport)
                {
                    bltDescription = item.frmSaddleDesign2Win.txtBoltSize_L.Text + " 英寸 " + tempBoltSeries;
                }
                else
                {
                    bltDescription = item.frmSaddleDesign2Win.txtBoltSize_L.Text + " inch " + tempBoltSeries;
                }
            }

            // Ab is read from the form object's boltRootArea property rather than parsed from
            // text.
            Sbs = Convert.ToDouble(item.frmSaddleDesign2Win.txtBoltAllowableShearStress_P.Text);
            BoltCA = Convert.ToDouble(item.frmSaddleDesign2Win.txtBoltCA_L.Text);
            // nAnchorBolt comes from a numeric up-down control and is cast from decimal, as n is.
            nAnchorBolt = (Double)item.frmSaddleDesign2Win.numBoltsNumber.Value;
            Ab = item.frmSaddleDesign2Win.boltRootArea;
            fc = Convert.ToDouble(item.frmSaddleDesign2Win.txtCoeFrication.Text);

            // GEometricals
            L = uc.ud.tTotlength;        // vessel cylindrical length (tangent-tangent)
            // SFr and SFl from uc.ud are added to the saddle distances. Al is what remains of L
            // after Ar and Ls, plus SFl, so it turns negative when Ar plus Ls exceeds L plus SFl.
            Ar = Lrd + uc.ud.SFr;      // right side distance from saddle to nearest head
            Al = L - Ar - Ls + uc.ud.SFl;
            di = E / (n + 1);       // distance between two ribs 
            if (item.frmSaddleDesignWin.chHasWearPlt.Checked)
            {
                double tempAngle = Convert.ToDouble(item.frmSaddleDesignWin.txtWearPltExtend_L.Text) / R;
                phai_w = theta + (tempAngle * 180.0 / Math.PI);
            }

            // Section III-Longitudinal bending Calculations  Horizontal Vessel
            Hr = uc.ud.Hr;                     // Right arch height
            // Arch heights from uc.ud: Hr enters the right-side moment and shear, Hl the left, and
            // both lengthen Le.
            Hl = uc.ud.Hl;
            Le = (2 * Hl / 3) + L + ((2 * Hr) / 3);   // distance between effective section at each end

            // Uniform loads per unit length, one for each condition; each is later multiplied by
            // overhang lengths in the Mq and Qshear terms.
            w_opr = Wt_opr / Le;             // uniform load
            w_test = Wt_test / Le;
            w_vac = Wt_vac / Le;

            // The right reaction uses the lever arm from COG to the left saddle at Lrd plus Ls,
            // over the saddle spacing. The left reaction takes the rest, so the two always sum to
            // the weight.
            Qr_opr = ((Lrd + Ls - COG) / Ls) * Wt_opr;   // right reaction
            Qr_test = ((Lrd + Ls - COG) / Ls) * Wt_test;
            Qr_vac = ((Lrd + Ls - COG) / Ls) * Wt_vac;
            Ql_opr = Wt_opr - Qr_opr;             // left reaction
            Ql_test = Wt_test - Qr_test;
            Ql_vac = Wt_vac - Qr_vac;
            Q_opr = Qr_opr;
            Q_test = Qr_test;
            Q_vac = Qr_vac;
            // Q_opr, Q_test and Q_vac take the larger of the two reactions here, so S1_opr,
            // S4_r_opr, Ws and everything after Ws use the governing reaction.
            if (Ql_opr > Qr_opr) { Q_opr = Ql_opr; }
            if (Ql_test > Qr_test) { Q_test = Ql_test; }
            if (Ql_vac > Qr_vac) { Q_vac = Ql_vac; }

            //---------{ Shell Calculations - Right Side }--------------

            FindCylinder cylinderFitAtMiddle = new FindCylinder(Lrd + (Ls / 2.0), uc.SolidModels);
            // The shell thickness found at the mid-span point between the saddles, not the
            // thickness at either saddle. Ri and every S1 and Sp term divide by this value, so a
            // thinner shell there raises all longitudinal stresses together.
            tn_len = cylinderFitAtMiddle.cylinderFound.shellThk;
            Ri = R - (tn_len); // tn should be the average thickness(considering UT levels) of the vessel that it joins

            // K1 depends only on R, Hr, L and Ar. With R 48, Hr 12, L 480 and Ar 62: R squared
            // minus Hr squared is 2160, so the numerator is 1 + 4320/230400 = 1.01875 and the
            // denominator is 1 + 48/1440 = 1.03333. Their ratio, 0.98589, minus 248/480 = 0.51667
            // gives K1 of about 0.469.
            K1 = (((1.0 + (2.0 * ((R * R) - (Hr * Hr)) / (L * L)))) / (1.0 + (4.0 * Hr / (3.0 * L)))) - ((4.0 * Ar) / L);
            // The operating, test and vacuum S1 values differ only in their Q, and each is divided
            // by pi times Ri squared times tn_len; L is divided by 12 inside the moment term.
            S1_opr = (3.0 * K1 * Q_opr * (L/12.0))  / (Math.PI * Math.Pow(Ri, 2) * tn_len);  // These two equations take same as S1_opr[1 pg11].
            S1_test = (3.0 * K1 * Q_test * (L / 12.0)) / (Math.PI * Math.Pow(Ri, 2) * tn_len);
            S1_vac = (3.0 * K1 * Q_vac * (L / 12.0)) / (Math.PI * Math.Pow(Ri, 2) * tn_len);

            Sp_opr = (P_opr * Ri) / (2.0 * tn_len);    // long. Stress at saddle bottom due to pressure
            Sp_test = (P_test * Ri) / (2.0 * tn_len);
            Sp_vac = (P_vac * Ri) / (2.0 * tn_len);

            // Pressure is added by condition. Sp goes into the tensile S1t for operating and test,
            // while for vacuum it goes into the compressive S1c and S1t_vac is bending alone. The
            // S2t and S2c sums later follow the same split.
            S1t_opr = S1_opr + Sp_opr;      //saddle middle
            S1t_test = S1_test + Sp_test;   //saddle middle
            S1t_vac = S1_vac;               //saddle middle
            S1c_opr = S1_opr;               //saddle middle
            S1c_test = S1_test;             //saddle middle
            S1c_vac = S1_vac + Sp_vac;      //saddle middle

            // The bracket 2 - 66.67 tn/R falls to zero at tn/R = 0.03. At or above that ratio Sc
            // is zero or negative, and any positive S1c or S2c result then fails its check.
            Sc_opr = ((tempEa / 29.0) * (tn_len / R)) * (2.0 - (66.66666666666666 * tn_len / R));    // opr temp
            Sc_test = ((tempEt / 29.0) * (tn_len / R)) * (2.0 - (66.66666666666666 * tn_len / R)); // test temp
            Sc_vac = ((tempEv / 29.0) * (tn_len / R)) * (2.0 - (66.66666666666666 * tn_len / R)); // compression stress

            S_opr_JE = S_opr * JE;             //compare with smallest one of S1_opr, S2_Bottom_r_opr, S2t & S2c at right saddle
            S_test_JE = S_test * JE;             //        S1_test, S2_test_r, S2t & S2c
            S_vac_JE = S_vac * JE;

            //---------{ Circumferential Stress calculations }----------
            Mq_r_opr = ((w_opr) * ((((2.0 * Hr * Ar) / 3.0) + (Ar * Ar / 2.0) - ((R * R - (Hr * Hr)) / 4.0))));  // Moment closer to the saddle at horn
            Mq_r_test = ((w_test) * ((((2.0 * Hr * Ar) / 3.0) + (Ar * Ar / 2.0) - ((R * R - (Hr * Hr)) / 4.0))));
            Mq_r_vac = ((w_vac) * ((((2.0 * Hr * Ar) / 3.0) + (Ar * Ar / 2.0) - ((R * R - (Hr * Hr)) / 4.0))));

            // stress through circumferential bending at central point of saddle [6]buckeley-187

            delta = (Math.PI / 180.0) * ((5.0 * theta / 12.0) + 30.0);   //Vessel saddle angle
            delta_d = delta * 180.0 / Math.PI; // degree 

            // Both coefficients share one denominator built from delta alone, so they depend only
            // on theta and serve both saddles unchanged.
            K1_AB = Math.PI * ((Math.Sin(delta) / delta) - Math.Cos(delta)) / (delta + (Math.Sin(delta) * Math.Cos(delta)) - (2.0 * Math.Pow(Math.Sin(delta), 2) / delta)); //AB
            K1_Bottom = Math.PI * (1.0 - (Math.Sin(delta) / delta)) / (delta + (Math.Sin(delta) * Math.Cos(delta)) - (2.0 * Math.Pow(Math.Sin(delta), 2) / delta)); // K1_bottom > K1_ab, same as 4.2.63 & 4.2.65

            // Right-side circumferential stresses divide by tn_r but use the mid-span Ri, so the
            // right shell thickness changes them only through that divisor.
            S2_AB_r_opr = (Mq_r_opr * K1_AB) / (Math.PI * Math.Pow(Ri, 2) * tn_r);   // These Two equations are same.
            S2_AB_r_test = (Mq_r_test * K1_AB) / (Math.PI * Math.Pow(Ri, 2) * tn_r);
            S2_AB_r_vac = (Mq_r_vac * K1_AB) / (Math.PI * Math.Pow(Ri, 2) * tn_r);
            S2_Bottom_r_opr = (Mq_r_opr * K1_Bottom) / (Math.PI * Math.Pow(Ri, 2) * tn_r);
            S2_Bottom_r_test = (Mq_r_test * K1_Bottom) / (Math.PI * Math.Pow(Ri, 2) * tn_r);
            S2_Bottom_r_vac = (Mq_r_vac * K1_Bottom) / (Math.PI * Math.Pow(Ri, 2) * tn_r);

            S2t_r_opr = S2_Bottom_r_opr + Sp_opr;
            S2t_r_test = S2_Bottom_r_test + Sp_test;
            S2t_r_vac = S2_Bottom_r_vac;                //119972
            S2c_r_opr = S2_AB_r_opr;
            S2c_r_test = S2_AB_r_test;
            S2c_r_vac = S2_AB_r_vac + Sp_vac;

            //---------{ Shear at the web }----------
            // both operating and test temp cases OK 11.18.05- 13420
            Qshear_r_opr = Qr_opr - (w_opr * (Ar + 2.0 * Hr / 3.0));
            Qshear_r_test = Qr_test - (w_test * (Ar + 2.0 * Hr / 3.0));
            Qshear_r_vac = Qr_vac - (w_vac * (Ar + 2.0 * Hr / 3.0));

            // calculation per Buckeley Pg 167 formular 4.2.62,H&H pg25  
            alpha = 0.95 * (Math.PI - (0.5 * theta * Math.PI / 180.0));//Pg.167, Horizontal Pressure Vessgl design and practice H&H
            // alpha is 0.95 times (pi minus half theta in radians), so theta 120 gives about 1.990
            // radians. K2 is sin alpha over (pi - alpha + sin alpha cos alpha): the denominator is
            // about 1.152 + 0.913 times -0.407, or 0.780, so K2 is about 1.17.
            K2 = Math.Sin(alpha) / (Math.PI - alpha + (Math.Sin(alpha) * Math.Cos(alpha)));

            // S3 divides by tn_r times the mid-span Ri, and its allowable is the 0.8 multiple set
            // just below.
            S3_r_opr = (Qshear_r_opr * K2) / (tn_r * Ri);
            S3_r_test = (Qshear_r_test * K2) / (tn_r * Ri);
            S3_r_vac = (Qshear_r_vac * K2) / (tn_r * Ri);

            S3_opr_a = 0.8 * S_opr;
            S3_test_a = 0.8 * S_test;
            S3_vac_a = 0.8 * S_vac;

            //---------{ Compression at wall in area Adjancent to saddle }----------
            Ro_r = Ri + tn_r;

            // The right effective width W_r decides whether tp joins tc_r for the S4 stress; the
            // acceptance methods repeat the same comparison to label the result.
            W_r = b + 1.56 * Math.Sqrt(Ro_r * tn_r);
            //- wear plate thk = 0.75 * clean thk of the section stilffener
            // AB (webb or this plate or shell whichever is larger)
            if (Wp >= W_r)
            {
                tc_r = tn_r + tp;
            }
            else
            {
                tc_r = tn_r;
            }

            // beta is pi minus half theta, so theta 120 gives 2.0944 radians, or 120 degrees. K6,
            // K8 and Ppi are built from it.
            beta = Math.PI - ((0.5 * theta * Math.PI) / 180.0);
            // The K6 numerator is a sum of trigonometric terms in beta. Its last term reuses the
            // bracket (sin beta/beta) squared minus 0.5 minus sin 2beta/(4 beta), which also forms
            // the divisor on the next step.
            K6 = (0.75 * Math.Cos(beta) * Math.Pow((Math.Sin(beta) / beta), 2) -
                    1.25 * Math.Sin(beta) * Math.Pow(Math.Cos(beta), 2) / beta +
                    0.5 * Math.Pow(Math.Cos(beta), 3) -
                    0.25 * Math.Sin(beta) / beta +
                    0.25 * Math.Cos(beta) -
                    beta * Math.Sin(beta) * (Math.Pow((Math.Sin(beta) / beta), 2) - 0.5 - Math.Sin(2 * beta) / (4 * beta)));
            K6 = K6 / (2 * Math.PI * (Math.Pow((Math.Sin(beta) / beta), 2) - 0.5 - Math.Sin(2 * beta) / (4 * beta)));

            // K3 ramps with Ar/R: a quarter of K6 up to 0.5, K6 from 1.0 on, and 1.5 K6 Ar/R minus
            // 0.5 K6 in between, a line that meets both ends. At Ar/R of 0.75 it gives 0.625 K6.
            // Only Ar is used, so the left saddle shares this value.
            if (Ar / R <= 0.5) { K3 = K6 / 4; }
            else if (Ar / R > 0.5 && Ar / R < 1.0) { K3 = ((1.5 * K6 * Ar) / R) - (0.5 * K6); }
            else if (Ar / R >= 1.0) { K3 = K6; }

            // The first term spreads the right reaction over the wall width; the second adds a
            // bending part that uses the governing Q rather than Qr. The test and vacuum lines put
            // in their own Qr and Q.
            S4_r_opr = (-Qr_opr / (4.0 * tn_r * (b + 1.56 * Math.Sqrt(Ro_r * tc_r)))) - ((12.0 * K3 * Q_opr * R) / (L * Math.Pow(tn_r, 2)));
            S4_r_test = (-Qr_test / (4.0 * tn_r * (b + 1.56 * Math.Sqrt(Ro_r * tc_r)))) - ((12.0 * K3 * Q_test * R) / (L * Math.Pow(tn_r, 2)));
            S4_r_vac = (-Qr_vac / (4.0 * tn_r * (b + 1.56 * Math.Sqrt(Ro_r * tc_r)))) - ((12.0 * K3 * Q_vac * R) / (L * Math.Pow(tn_r, 2)));

            // since 3.71
            S4_opr_a = 1.5 * S_opr;
            S4_test_a = 1.5 * S_test;
            S4_vac_a = 1.5 * S_vac;

            //---------{  Compression in Ring at wall in area Adjancent to saddle }---------
            //    ' wear plate thk = 0.75 * clean thk of the section stilffener
            W_r_r = ts + 1.56 * Math.Sqrt(Ro_r * tn_r);
            if (Wp >= W_r_r)
            {
                tc_r_r = tn_r + tp;
            }
            else
            {
                tc_r_r = tn_r;
            }
            // K5 uses the same alpha: with alpha about 1.990, 1 + cos alpha is about 0.593, so K5
            // is about 0.593/0.780, or 0.76.
            K5 = (1.0 + Math.Cos(alpha)) / (Math.PI - alpha + (Math.Sin(alpha) * Math.Cos(alpha)));

            S5_r_opr = K5 * Qr_opr / (tn_r * (ts + 1.56 * Math.Sqrt(Ro_r * tc_r_r)));
            S5_r_test = K5 * Qr_test / (tn_r * (ts + 1.56 * Math.Sqrt(Ro_r * tc_r_r)));
            S5_r_vac = K5 * Qr_vac / (tn_r * (ts + 1.56 * Math.Sqrt(Ro_r * tc_r_r)));
            S5_opr_a = 0.5 * Sy;
            S5_test_a = 0.5 * Sy;
            S5_vac_a = 0.5 * Sy;

            // Since 09.16.09
            // 0.75 for MPC calc, thickness of the section,
            // per PV 1&2, inter.23 & online ref
            K8 = (1.0 + Math.Cos(beta) - (0.5 * Math.Pow(Math.Sin(beta), 2))) / (Math.PI - beta + Math.Sin(beta) * Math.Cos(beta));// Zick method  // it is same as H&H;

            // since 092414
            Heff = Hs - tb - Ro_r - tp; // tp = Wear plt thickness
            // Example: Hs 60, tb 1, Ro_r 48 and tp 0.5 give Heff 10.5, and with ts 0.5 and Wp 16,
            // Ae is 5.25 plus 8, or 13.25. Heff turns negative when Hs is below tb plus Ro_r plus
            // tp.
            Ae = Heff * ts + tp*(Wp);

            // Circumferential bending at the saddle horns
            S6_r_opr = K8 * Qr_opr / Ae;
            S6_r_test = K8 * Qr_test / Ae;
            S6_r_vac = K8 * Qr_vac / Ae;
            S6_opr_a = (2.0 / 3.0) * Ss;
            S6_test_a = (2.0 / 3.0) * Ss;
            S6_vac_a = (2.0 / 3.0) * Ss;

            //---------{ Shell Calculations - Left Side }--------------
            // Compuation on Left Saddle support
            //since 103118
            FindCylinder cylinderLeft = new FindCylinder(Lrd + Ls, uc.SolidModels);
            // The left cylinder is searched at Lrd plus Ls. If none is found, the constructor
            // shows the message and returns with the right side computed but the left side, bolts,
            // base and acceptance strings left unset.
            if (cylinderLeft.cylinderFound == null) { System.Windows.Forms.MessageBox.Show(hint); return; }
            // Left shell thickness. It takes the place of tn_r in every left-side S2, S3, S4 and
            // S5 formula below, while Ri keeps its mid-span value.
            tn_l = cylinderLeft.cylinderFound.shellThk;
            // stress through circumferential bending at central point of saddle [6]Buckeley-187 pg
            Mq_l_opr = ((w_opr) * ((((2.0 * Hl * Al) / 3.0) + (Al * Al / 2.0) - ((R * R - (Hl * Hl)) / 4.0))));
            // for K1_Bottom only
            Mq_l_test = ((w_test) * ((((2.0 * Hl * Al) / 3.0) + (Al * Al / 2.0) - ((R * R - (Hl * Hl)) / 4.0))));
            Mq_l_vac = ((w_vac) * ((((2.0 * Hl * Al) / 3.0) + (Al * Al / 2.0) - ((R * R - (Hl * Hl)) / 4.0))));

            // The left circumferential stresses reuse K1_AB and K1_Bottom from the right side,
            // since delta depends only on theta.
            S2_AB_l_opr = (Mq_l_opr * K1_AB) / (Math.PI * Math.Pow(Ri, 2) * tn_l);
            S2_AB_l_test = (Mq_l_test * K1_AB) / (Math.PI * Math.Pow(Ri, 2) * tn_l);
            S2_AB_l_vac = (Mq_l_vac * K1_AB) / (Math.PI * Math.Pow(Ri, 2) * tn_l);
            S2_Bottom_l_opr = (Mq_l_opr * K1_Bottom) / (Math.PI * Math.Pow(Ri, 2) * tn_l);
            S2_Bottom_l_test = (Mq_l_test * K1_Bottom) / (Math.PI * Math.Pow(Ri, 2) * tn_l);
            S2_Bottom_l_vac = (Mq_l_vac * K1_Bottom) / (Math.PI * Math.Pow(Ri, 2) * tn_l);

            // The left sums follow the right-side pattern, with the vacuum pressure again going to
            // the compressive side.
            S2t_l_opr = S2_Bottom_l_opr + Sp_opr;
            S2t_l_test = S2_Bottom_l_test + Sp_test;
            S2t_l_vac = S2_Bottom_l_vac;              //119972
            S2c_l_opr = S2_AB_l_opr;
            S2c_l_test = S2_AB_l_test;
            S2c_l_vac = S2_AB_l_vac + Sp_vac;

            Ro_l = Ri + tn_l;

            // W_l applies the right-side width rule with Ro_l and tn_l and decides tc_l for the
            // left S4.
            W_l = b + 1.56 * Math.Sqrt(Ro_l * tn_l);
            //' wear plate thk = 0.75 * clean thk of the section stilffener
            // AB (webb or this plate or shell whichever is larger)
            if (Wp >= W_l)
            {
                tc_l = tn_l + tp;
            }
            else
            {
                tc_l = tn_l;
            }

            // Left shear uses Al and Hl; like the right side, it can be negative when the left
            // overhang load exceeds Ql.
            Qshear_l_opr = Ql_opr - (w_opr * (Al + 2.0 * Hl / 3.0));
            Qshear_l_test = Ql_test - (w_test * (Al + 2.0 * Hl / 3.0));
            Qshear_l_vac = Ql_vac - (w_vac * (Al + 2.0 * Hl / 3.0));

            S3_l_opr = (Qshear_l_opr * K2) / (tn_l * Ri);
            S3_l_test = (Qshear_l_test * K2) / (tn_l * Ri);
            S3_l_vac = (Qshear_l_vac * K2) / (tn_l * Ri);

            // Unlike the right side, both terms of the left S4 use the left reaction Ql; the K3
            // coefficient is the one derived from Ar.
            S4_l_opr = (-Ql_opr / (4.0 * tn_l * (b + 1.56 * Math.Sqrt(Ro_l * tc_l)))) - ((12.0 * K3 * Ql_opr * R) / (L * Math.Pow(tn_l, 2)));
            S4_l_test = (-Ql_test / (4.0 * tn_l * (b + 1.56 * Math.Sqrt(Ro_l * tc_l)))) - ((12.0 * K3 * Ql_test * R) / (L * Math.Pow(tn_l, 2)));
            S4_l_vac = (-Ql_vac / (4.0 * tn_l * (b + 1.56 * Math.Sqrt(Ro_l * tc_l)))) - ((12.0 * K3 * Ql_vac * R) / (L * Math.Pow(tn_l, 2)));

            // W_l_r applies the web-based width rule with left geometry and decides tc_l_r for the
            // left S5.
            W_l_r = ts + 1.56 * Math.Sqrt(Ro_l * tn_l);
            if (Wp >= W_l_r)
            {
                tc_l_r = tn_l + tp;
            }
            else
            {
                tc_l_r = tn_l;
            }

            S5_l_opr = K5 * Ql_opr / (tn_l * (ts + 1.56 * Math.Sqrt(Ro_l * tc_l_r)));
            S5_l_test = K5 * Ql_test / (tn_l * (ts + 1.56 * Math.Sqrt(Ro_l * tc_l_r)));
            S5_l_vac = K5 * Ql_vac / (tn_l * (ts + 1.56 * Math.Sqrt(Ro_l * tc_l_r)));

            // Both horns share the Ae built from right-side geometry, so S6_l differs from S6_r
            // only through the reaction.
            S6_l_opr = K8 * Ql_opr / (Ae);
            S6_l_test = K8 * Ql_test / (Ae);
            S6_l_vac = K8 * Ql_vac / (Ae);

            //Computing Wt at sadle center line
            Ws = Q_opr + Wslf / 2.0;   // sum of operating weight and empty weight

            //--------{ Friction at the Saddle }------
            Fs = Ws * fc;              // friction

            //--------{ Shear in Bolt }------
            Sb = Fs / (Ab * nAnchorBolt);  // longitudinal stress in bolt calcaulted
            // St divides the wind shear Ft over twice the bolt count, while Sb just above divides
            // Fs over the bolt count once. Example: Fs 400, Ab 0.5 and 2 bolts give an Sb of 400.
            St = Ft / (Ab * 2.0 * nAnchorBolt);// shear stress in bolt shear 

            //--------{ Local Compressive stress at the shell i.e., at Saddle }------
            Sc_saddle = (1.28 * Math.Pow(Math.PI, 2) * tempEa) / (8.16 * Math.Pow((di / ts), 2)); // local compression stress at saddle > 2Ss

            //--------{ Determination of Slope Of The Integral Base Plate at Saddle Horns }
            beta_d = beta * 180.0 / Math.PI;     //degree
            // theta_r and beta_d hold the radian form of theta and the degree form of beta;
            // SaddlePairWeight reads theta_r.
            theta_r = theta * Math.PI / 180.0;   // in radian
            // Q is the largest of all six reactions across both sides and all conditions, plus
            // half of Wslf. It drives Ppi, the saddle section stresses, tb_r and Qmax.
            Q = Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Ql_opr, Ql_test), Ql_vac), Qr_opr), Qr_test), Qr_vac) + Wslf / 2.0;
            Ppi = (Q / Ro_l) * (1 + Math.Cos(beta)) / (Math.PI - beta + Math.Cos(beta) * Math.Sin(beta));
            // If Ppi exceeds 18000 times ts, the square root gets a negative argument and
            // Math.Sqrt returns NaN. The later hs check then takes its failing branch, because
            // comparisons with NaN are false.
            hpi = ts * Math.Sqrt((1500 / Ppi) * (18000 * ts - Ppi));

            //--------{ Stiffener Plates At Saddle Horns }------
            //    'Horns of the saddles should be inspected to ensure that there is no overstressed condition.
            hs = Hs - Ro_l - tb - tp;
            // hs is Hs less Ro_l, tb and tp; Mb is Ppi times b over 8 and sizes tf.
            Mb = (Ppi * b) / 8.0;

            // thickness of saddle base
            tf = Math.Sqrt((6.0 * Mb) / (Sy * 0.66));

            //--------- { Moment of Inertia }--------------------------------------
            A = ts * (E - 2.0 * X) + n * tw * (b - ts);   // area of cross sectioal

            // yc is the area-weighted centroid measured from the web face, with the web strip
            // centered at ts/2 and the ribs at ts plus half of b - ts. Example: ts 0.5, E 60, X 2,
            // n 3, tw 0.5 and b 8 give areas of 28 and 11.25, so A is 39.25, yc is about 1.397 and
            // y is about 6.603.
            yc = ((ts * (E - 2.0 * X) * ts / 2) + (n * tw * (b - ts) * ((b - ts) / 2 + (ts)))) / A;
            y = b - yc;
            I = ((1.0 / 12.0) * (E - 2.0 * X) * Math.Pow(ts, 3)) + ((1.0 / 12) * tw * Math.Pow(b - ts, 3) * n) + ((E - 2.0 * X) * ts * Math.Pow(yc - ts / 2.0, 2)) + n * tw * (b - ts) * Math.Pow(ts + ((b - ts) / 2) - yc, 2);
            if (item.frmSaddleDesign2Win.rdCenterWeb.Checked)
            {
                y = b / 2.0;
                I = ((1.0 / 12.0) * (E - 2.0 * X) * Math.Pow(ts, 3)) + ((1.0 / 12) * tw * Math.Pow(b - ts, 3) * n);
            }
            // V is zero for S_saddleV and then Fs for S_saddleT. Both add Q/A, and both use xo in
            // the lever arm Hs - xo.
            V = 0.0;
            S_saddleV = (V * (Hs - xo) * y / I) + Q / A;
            V = Fs;
            S_saddleT = (V * (Hs - xo) * y / I) + Q / A;
            Sb_a = 2.0 * Sy;

            //--------- { Base Plate }---------------
            //finding thk of the base
            tb_r = Math.Sqrt((3.0 * Q * b) / (4.0 * Ss * E));
            
            // Qmax adds the saddle pair weight to Q, and Sf spreads it over the base area F times
            // E. Example: Q 10000, SaddlePair 500, F 12 and E 60 give Sf = 10500/720, about 14.58.
            Qmax = Q + SaddlePair;
            Sf = Qmax / (F * E);

            //*******************************************************************
            if (uc.ud.isChineseReport)
            {
                // Exactly one acceptance method runs, chosen by isChineseReport; both set the same
                // properties and differ only in their text.
                Acceptance_CN();
            }
            else
            {
                Acceptance_EN();
            }
        }

        /// <summary>
        /// Grades the results computed by the constructor and writes Chinese verdict text. Each
        /// check uses &lt;=, so a stress equal to its allowable passes, and a NaN stress fails
        /// because the comparison is false. It must run after the constructor has set every stress
        /// and allowable it reads.
        /// </summary>
        private void Acceptance_CN()
        {
            // This branch records which saddle governs, with a tie going to the right; Q_opr
            // already holds the larger reaction from the constructor.
            if (Ql_opr > Qr_opr)
            {
                Q_opr = Ql_opr;
                saddleGoverning = "左";
            }
            else
            {
                saddleGoverning = "右";
            }
            //--------{ Longitudinal Bending Stress }---
            if (S1t_opr <= S_opr_JE)
            {
                // A pass gets the less-than-or-equal reference and black, and a fail gets
                // greater-than and red. Every check below follows this pattern.
                S1t_opr_syb = "&#8804;";
                S1t_opr_cr = "可以接受";
                S1t_opr_txtColr = "color:black";
            }
            else
            {
                S1t_opr_syb = "&#62;";
                S1t_opr_cr = "不可接受";
                S1t_opr_txtColr = "color:red";
            }
            // Compressive longitudinal results are graded against Sc, while the tensile ones use
            // the allowables reduced by JE.
            if (S1c_opr <= Sc_opr)
            {
                S1c_opr_syb = "&#8804;";
                S1c_opr_cr = "可以接受";
                S1c_opr_txtColr = "color:black";
            }
            else
            {
                S1c_opr_syb = "&#62;";
                S1c_opr_cr = "不可接受";
                S1c_opr_txtColr = "color:red";
            }
            if (S1t_test <= S_test_JE)
            {
                S1t_test_syb = "&#8804;";
                S1t_test_cr = "可以接受";
                S1t_test_txtColr = "color:black";
            }
            else
            {
                S1t_test_syb = "&#62;";
                S1t_test_cr = "不可接受";
                S1t_test_txtColr = "color:red";
            }
            if (S1c_test <= Sc_test)
            {
                S1c_test_syb = "&#8804;";
                S1c_test_cr = "可以接受";
                S1c_test_txtColr = "color:black";
            }
            else
            {
                S1c_test_syb = "&#62;";
                S1c_test_cr = "不可接受";
                S1c_test_txtColr = "color:red";
            }
            if (S1t_vac <= S_vac_JE)
            {
                S1t_vac_syb = "&#8804;";
                S1t_vac_cr = "可以接受";
                S1t_vac_txtColr = "color:black";
            }
            else
            {
                S1t_vac_syb = "&#62;";
                S1t_vac_cr = "不可接受";
                S1t_vac_txtColr = "color:red";
            }
            if (S1c_vac <= Sc_vac)
            {
                S1c_vac_syb = "&#8804;";
                S1c_vac_cr = "可以接受";
                S1c_vac_txtColr = "color:black";
            }
            else
            {
                S1c_vac_syb = "&#62;";
                S1c_vac_cr = "不可接受";
                S1c_vac_txtColr = "color:red";
            }
            //--------{ Circumferential Stress }------
            if (S2t_r_opr <= S_opr_JE)
            {
                // The right saddle circumferential checks keep the tension and compression split:
                // S2t against the JE allowable and S2c against Sc.
                S2t_r_opr_syb = "&#8804;";
                S2t_r_opr_cr = "可以接受";
                S2t_r_opr_txtColr = "color:black";
            }
            else
            {
                S2t_r_opr_syb = "&#62;";
                S2t_r_opr_cr = "不可接受";
                S2t_r_opr_txtColr = "color:red";
            }
            if (S2c_r_opr <= Sc_opr)
            {
                S2c_r_opr_syb = "&#8804;";
                S2c_r_opr_cr = "可以接受";
                S2c_r_opr_txtColr = "color:black";
            }
            else
            {
                S2c_r_opr_syb = "&#62;";
                S2c_r_opr_cr = "不可接受";
                S2c_r_opr_txtColr = "color:red";
            }
            if (S2t_r_test <= S_test_JE)
            {
                S2t_r_test_syb = "&#8804;";
                S2t_r_test_cr = "可以接受";
                S2t_r_test_txtColr = "color:black";
            }
            else
            {
                S2t_r_test_syb = "&#62;";
                S2t_r_test_cr = "不可接受";
                S2t_r_test_txtColr = "color:red";
            }
            if (S2c_r_test <= Sc_test)
            {
                S2c_r_test_syb = "&#8804;";
                S2c_r_test_cr = "可以接受";
                S2c_r_test_txtColr = "color:black";
            }
            else
            {
                S2c_r_test_syb = "&#62;";
                S2c_r_test_cr = "不可接受";
                S2c_r_test_txtColr = "color:red";
            }
            if (S2t_r_vac <= S_vac_JE)
            {
                S2t_r_vac_syb = "&#8804;";
                S2t_r_vac_cr = "可以接受";
                S2t_r_vac_txtColr = "color:black";
            }
            else
            {
                S2t_r_vac_syb = "&#62;";
                S2t_r_vac_cr = "不可接受";
                S2t_r_vac_txtColr = "color:red";
            }
            if (S2c_r_vac <= Sc_vac)
            {
                S2c_r_vac_syb = "&#8804;";
                S2c_r_vac_cr = "可以接受";
                S2c_r_vac_txtColr = "color:black";
            }
            else
            {
                S2c_r_vac_syb = "&#62;";
                S2c_r_vac_cr = "不可接受";
                S2c_r_vac_txtColr = "color:red";
            }
            //--------{ Shear in the Web }------
            if (S3_r_opr <= S3_opr_a)
            {
                // Web shear is graded by its signed value, so a negative S3 from a long overhang
                // passes whenever the allowable is not negative.
                S3_r_opr_syb = "&#8804;";
                S3_r_opr_cr = "可以接受";
                S3_r_opr_txtColr = "color:black";
            }
            else
            {
                S3_r_opr_syb = "&#62;";
                S3_r_opr_cr = "不可接受";
                S3_r_opr_txtColr = "color:red";
            }
            if (S3_r_test <= S3_test_a)
            {
                S3_r_test_syb = "&#8804;";
                S3_r_test_cr = "可以接受";
                S3_r_test_txtColr = "color:black";
            }
            else
            {
                S3_r_test_syb = "&#62;";
                S3_r_test_cr = "不可接受";
                S3_r_test_txtColr = "color:red";
            }
            if (S3_r_vac <= S3_vac_a)
            {
                S3_r_vac_syb = "&#8804;";
                S3_r_vac_cr = "可以接受";
                S3_r_vac_txtColr = "color:black";
            }
            else
            {
                S3_r_vac_syb = "&#62;";
                S3_r_vac_cr = "不可接受";
                S3_r_vac_txtColr = "color:red";
            }
            //--------{ Compression in Wall at the Saddle Edge }------
            if (Math.Abs(S4_r_opr) <= S4_opr_a)
            {
                // Math.Abs is needed here, since S4 is negative by formula and comparing it
                // directly would pass any value.
                S4_r_opr_syb = "&#8804;";
                S4_r_opr_cr = "可以接受";
                S4_r_opr_txtColr = "color:black";
            }
            else
            {
                S4_r_opr_syb = "&#62;";
                S4_r_opr_cr = "不可接受";
                S4_r_opr_txtColr = "color:red";
            }
            if (Math.Abs(S4_r_test) <= S4_test_a)
            {
                S4_r_test_syb = "&#8804;";
                S4_r_test_cr = "可以接受";
                S4_r_test_txtColr = "color:black";
            }
            else
            {
                S4_r_test_syb = "&#62;";
                S4_r_test_cr = "不可接受";
                S4_r_test_txtColr = "color:red";
            }
            if (Math.Abs(S4_r_vac) <= S4_vac_a)
            {
                S4_r_vac_syb = "&#8804;";
                S4_r_vac_cr = "可以接受";
                S4_r_vac_txtColr = "color:black";
            }
            else
            {
                S4_r_vac_syb = "&#62;";
                S4_r_vac_cr = "不可接受";
                S4_r_vac_txtColr = "color:red";
            }
            // Recomputes W_r inline. With no wear plate, Wp is zero and this label shows the plate
            // as not considered in red, which by itself marks no stress as failing.
            if (Wp >= b + 1.56 * Math.Sqrt((Ro_r * tn_r)))
            {
                Wp_S4_r_syb = "大于";
                Wp_S4_r_cr = "考虑了";
                Wp_S4_r_txtColr = "color:black";
            }
            else
            {
                Wp_S4_r_cr = "没有考虑";
                Wp_S4_r_syb = "不少于";
                Wp_S4_r_txtColr = "color:red";
            }
            //--------{ compresion stress in the ring at saddle edge }------
            //  'BB3 2/23/2000---4.10.61
            if (S5_r_opr <= S5_opr_a)
            {
                // The right ring compression checks use the stored half-Sy allowables, while the
                // left side writes 0.5 Sy inline, which is the same value.
                S5_r_opr_syb = "&#8804;";
                S5_r_opr_cr = "可以接受";
                S5_r_opr_txtColr = "color:black";
            }
            else
            {
                S5_r_opr_syb = "&#62;";
                S5_r_opr_cr = "不可接受";
                S5_r_opr_txtColr = "color:red";
            }
            //  'BB3 2/23/2000---4.10.61
            if (S5_r_test <= S5_test_a)
            {
                S5_r_test_syb = "&#8804;";
                S5_r_test_cr = "可以接受";
                S5_r_test_txtColr = "color:black";
            }
            else
            {
                S5_r_test_syb = "&#62;";
                S5_r_test_cr = "不可接受";
                S5_r_test_txtColr = "color:red";
            }
            //  'BB3 2/23/2000---4.10.61
            if (S5_r_vac <= S5_vac_a)
            {
                S5_r_vac_syb = "&#8804;";
                S5_r_vac_cr = "可以接受";
                S5_r_vac_txtColr = "color:black";
            }
            else
            {
                S5_r_vac_syb = "&#62;";
                S5_r_vac_cr = "不可接受";
                S5_r_vac_txtColr = "color:red";
            }
            //  'BB3 2/23/2000---4.10.61
            if (Wp >= W_r_r)
            {
                // This wear plate label uses the stored W_r_r, while the S4 labels repeat the
                // width formula inline.
                Wp_S5_r_syb = "大于";
                Wp_S5_r_cr = "考虑了";
                Wp_S5_r_txtColr = "color:black";
            }
            else
            {
                Wp_S5_r_cr = "没有考虑";
                Wp_S5_r_syb = "不少于";
                Wp_S5_r_txtColr = "color:red";
            }
            //--------{ Circumferential bending at Saddle Horns }-------
            if (S6_r_opr <= S6_opr_a)
            {
                // Horn bending compares S6_r with two thirds of Ss, the same limit for all three
                // conditions.
                S6_r_opr_cr = "可以接受";
                S6_r_opr_syb = "&#8804;";
                S6_r_opr_txtColr = "color:black";
            }
            else
            {
                S6_r_opr_cr = "不可接受";
                S6_r_opr_syb = "&#62;";
                S6_r_opr_txtColr = "color:red";
            }
            if (S6_r_test <= S6_test_a)
            {
                S6_r_test_cr = "可以接受";
                S6_r_test_syb = "&#8804;";
                S6_r_test_txtColr = "color:black";
            }
            else
            {
                S6_r_test_cr = "不可接受";
                S6_r_test_syb = "&#62;";
                S6_r_test_txtColr = "color:red";
            }
            if (S6_r_vac <= S6_vac_a)
            {
                S6_r_vac_cr = "可以接受";
                S6_r_vac_syb = "&#8804;";
                S6_r_vac_txtColr = "color:black";
            }
            else
            {
                S6_r_vac_cr = "不可接受";
                S6_r_vac_syb = "&#62;";
                S6_r_vac_txtColr = "color:red";
            }
            //END - Right side

            //--------{ Longitudinal Bending Stress }---

            if (S2t_l_opr <= S_opr_JE)
            {
                // The left checks start with the tensile S2t_l results against the JE allowables,
                // then the compressive S2c_l results against Sc.
                S2t_l_opr_cr = "可以接受";
                S2t_l_opr_syb = "&#8804;";
                S2t_l_opr_txtColr = "color:black";
            }
            else
            {
                S2t_l_opr_cr = "不可接受";
                S2t_l_opr_syb = "&#62;";
                S2t_l_opr_txtColr = "color:red";
            }
            if (S2t_l_test <= S_test_JE)
            {
                S2t_l_test_cr = "可以接受";
                S2t_l_test_syb = "&#8804;";
                S2t_l_test_txtColr = "color:black";
            }
            else
            {
                S2t_l_test_cr = "不可接受";
                S2t_l_test_syb = "&#62;";
                S2t_l_test_txtColr = "color:red";
            }

            if (S2t_l_vac <= S_vac_JE)
            {
                S2t_l_vac_cr = "可以接受";
                S2t_l_vac_syb = "&#8804;";
                S2t_l_vac_txtColr = "color:black";
            }
            else
            {
                S2t_l_vac_cr = "不可接受";
                S2t_l_vac_syb = "&#62;";
                S2t_l_vac_txtColr = "color:red";
            }
            if (S2c_l_opr <= Sc_opr)
            {
                S2c_l_opr_cr = "可以接受";
                S2c_l_opr_syb = "&#8804;";
                S2c_l_opr_txtColr = "color:black";
            }
            else
            {
                S2c_l_opr_cr = "不可接受";
                S2c_l_opr_syb = "&#62;";
                S2c_l_opr_txtColr = "color:red";
            }
            if (S2c_l_test <= Sc_test)
            {
                S2c_l_test_cr = "可以接受";
                S2c_l_test_syb = "&#8804;";
                S2c_l_test_txtColr = "color:black";
            }
            else
            {
                S2c_l_test_cr = "不可接受";
                S2c_l_test_syb = "&#62;";
                S2c_l_test_txtColr = "color:red";
            }
            if (S2c_l_vac <= Sc_vac)
            {
                S2c_l_vac_cr = "可以接受";
                S2c_l_vac_syb = "&#8804;";
                S2c_l_vac_txtColr = "color:black";
            }
            else
            {
                S2c_l_vac_cr = "不可接受";
                S2c_l_vac_syb = "&#62;";
                S2c_l_vac_txtColr = "color:red";
            }
            //--------{ Shear in the Web }------
            if (S3_l_opr <= S3_opr_a)
            {
                S3_l_opr_cr = "可以接受";
                S3_l_opr_syb = "&#8804;";
                S3_l_opr_txtColr = "color:black";
            }
            else
            {
                S3_l_opr_cr = "不可接受";
                S3_l_opr_syb = "&#62;";
                S3_l_opr_txtColr = "color:red";
            }
            if (S3_l_test <= S3_test_a)
            {
                S3_l_test_syb = "&#8804;";
                S3_l_test_cr = "可以接受";
                S3_l_test_txtColr = "color:black";
            }
            else
            {
                S3_l_test_syb = "&#62;";
                S3_l_test_cr = "不可接受";
                S3_l_test_txtColr = "color:red";
            }
            if (S3_l_vac <= S3_vac_a)
            {
                S3_l_vac_syb = "&#8804;";
                S3_l_vac_cr = "可以接受";
                S3_l_vac_txtColr = "color:black";
            }
            else
            {
                S3_l_vac_syb = "&#62;";
                S3_l_vac_cr = "不可接受";
                S3_l_vac_txtColr = "color:red";
            }
            //--------{ Compression in Wall at the Saddle Edge }------
            if (Math.Abs(S4_l_opr) <= (1.5 * S_opr))
            {
                // The left operating wall check writes its allowable inline as 1.5 times S_opr,
                // the same value as S4_opr_a; the test and vacuum checks use the stored
                // allowables.
                S4_l_opr_cr = "可以接受";
                S4_l_opr_syb = "&#8804;";
                S4_l_opr_txtColr = "color:black";
            }
            else
            {
                S4_l_opr_cr = "不可接受";
                S4_l_opr_syb = "&#62;";
                S4_l_opr_txtColr = "color:red";
            }
            if (Math.Abs(S4_l_test) <= S4_test_a)
            {
                S4_l_test_syb = "&#8804;";
                S4_l_test_cr = "可以接受";
                S4_l_test_txtColr = "color:black";
            }
            else
            {
                S4_l_test_syb = "&#62;";
                S4_l_test_cr = "不可接受";
                S4_l_test_txtColr = "color:red";
            }
                       
            if (Math.Abs(S4_l_vac) <= S4_vac_a)
            {
                S4_l_vac_syb = "&#8804;";
                S4_l_vac_cr = "可以接受";
                S4_l_vac_txtColr = "color:black";
            }
            else
            {
                S4_l_vac_syb = "&#62;";
                S4_l_vac_cr = "不可接受";
                S4_l_vac_txtColr = "color:red";
            }

            if (Wp >= b + 1.56 * Math.Sqrt((Ro_l * tn_l)))
            {
                Wp_S4_l_syb = "大于";
                Wp_S4_l_cr = "考虑了";
                Wp_S4_l_txtColr = "color:black";
            }
            else
            {
                Wp_S4_l_cr = "没有考虑";
                Wp_S4_l_syb = "不少于";
                Wp_S4_l_txtColr = "color:red";
            }
            //--------{ compresion stress in the ring at saddle edge }------
            //  'BB3 2/23/2000---4.10.61
            if (S5_l_opr <= 0.5 * Sy)
            {
                S5_l_opr_cr = "可以接受";
                S5_l_opr_syb = "&#8804;";
                S5_l_opr_txtColr = "color:black";
            }
            else
            {
                S5_l_opr_cr = "不可接受";
                S5_l_opr_syb = "&#62;";
                S5_l_opr_txtColr = "color:red";
            }

            //  'BB3 2/23/2000---4.10.61
            if (S5_l_test <= 0.5 * Sy)
            {
                S5_l_test_syb = "&#8804;";
                S5_l_test_cr = "可以接受";
                S5_l_test_txtColr = "color:black";
            }
            else
            {
                S5_l_test_syb = "&#62;";
                S5_l_test_cr = "不可接受";
                S5_l_test_txtColr = "color:red";
            }

            //  'BB3 2/23/2000---4.10.61
            if (S5_l_vac <= 0.5 * Sy)
            {
                S5_l_vac_syb = "&#8804;";
                S5_l_vac_cr = "可以接受";
                S5_l_vac_txtColr = "color:black";
            }
            else
            {
                S5_l_vac_syb = "&#62;";
                S5_l_vac_cr = "不可接受";
                S5_l_vac_txtColr = "color:red";
            }
           
            //  'BB3 2/23/2000---4.10.61
            if (Wp >= W_l_r)
            {
                Wp_S5_l_syb = "大于";
                Wp_S5_l_cr = "考虑了";
                Wp_S5_l_txtColr = "color:black";
            }
            else
            {
                Wp_S5_l_cr = "没有考虑";
                Wp_S5_l_syb = "不少于";
                Wp_S5_l_txtColr = "color:red";
            }
            //--------{ Circumferential bending at Saddle Horns }-------
            if (S6_l_opr <= (2.0 / 3.0) * Ss)
            {
                // The left horn bending checks use two thirds of Ss inline, which equals the
                // stored S6 allowables.
                S6_l_opr_cr = "可以接受";
                S6_l_opr_syb = "&#8804;";
                S6_l_opr_txtColr = "color:black";
            }
            else
            {
                S6_l_opr_cr = "不可接受";
                S6_l_opr_syb = "&#62;";
                S6_l_opr_txtColr = "color:red";
            }

            if (S6_l_test <= (2.0 / 3.0) * Ss)
            {
                S6_l_test_cr = "可以接受";
                S6_l_test_syb = "&#8804;";
                S6_l_test_txtColr = "color:black";
            }
            else
            {
                S6_l_test_cr = "不可接受";
                S6_l_test_syb = "&#62;";
                S6_l_test_txtColr = "color:red";
            }
            if (S6_l_vac <= (2.0 / 3.0) * Ss)
            {
                S6_l_vac_cr = "可以接受";
                S6_l_vac_syb = "&#8804;";
                S6_l_vac_txtColr = "color:black";
            }
            else
            {
                S6_l_vac_cr = "不可接受";
                S6_l_vac_syb = "&#62;";
                S6_l_vac_txtColr = "color:red";
            }
            // jumping for bolts
            //********************************

            if (Sb <= Sbs)
            {
                // Both bolt stresses share the single shear allowable Sbs.
                Sb_cr = "可以接受";
                Sb_syb = "&#8804;";
                Sb_txtColr = "color:black";
            }
            else
            {
                Sb_cr = "不可接受";
                Sb_syb = "&#62;";
                Sb_txtColr = "color:red";
            }
            if (St <= Sbs)
            {
                St_cr = "可以接受";
                St_syb = "&#8804;";
                St_txtColr = "color:black";
            }
            else
            {
                St_cr = "不可接受";
                St_syb = "&#62;";
                St_txtColr = "color:red";
            }
            // jumping for saddle dwsigbn implementing stiffner ribs
            //*************************************************************
            //** Checking of hs for < hpi : Stiffener Plate (since 3.7.12.6)
            //*************************************************************
            if (hs <= hpi)
            {
                // The stiffener height passes when hs does not exceed hpi. The geometric, section
                // and base checks from here on use the satisfied and not satisfied wording instead
                // of acceptable.
                hs_cr = "满足";
                hs_syb = "&#8804;";
                hs_txtColr = "color:black";
            }
            else
            {
                hs_cr = "不满足";
                hs_syb = "&#62;";
                hs_txtColr = "color:red";
            }
            if (S_saddleV <= Ss)
            {
                S_saddleV_syb = "&#8804;";
                S_saddleV_cr = "满足";
                S_saddleV_txtColr = "color:black";
            }
            else
            {
                S_saddleV_syb = "&#62;";
                S_saddleV_cr = "不满足";
                S_saddleV_txtColr = "color:red";
            }
            // The section stress that includes the horizontal force is graded against Sb_a, twice
            // Sy, while the vertical-only S_saddleV uses Ss.
            if (S_saddleT <= Sb_a)
            {
                S_saddleT_syb = "&#8804;";
                S_saddleT_cr = "满足";
                S_saddleT_txtColr = "color:black";
            }
            else
            {
                S_saddleT_syb = "&#62;";
                S_saddleT_cr = "不满足";
                S_saddleT_txtColr = "color:red";
            }
            // Compares the required base thickness tb_r with the entered tb; this check sets no
            // symbol string.
            if (tb_r <= tb)
            {
                tb_cr = "满足";
                tb_txtColr = "color:black";
            }
            else
            {
                tb_cr = "不满足";
                tb_txtColr = "color:red";
            }
            //***************************
            // checking for Sf and Safnd
            //***************************
            if (Sf <= Safnd)
            {
                // Foundation bearing check: Sf against Safnd, with its color written to
                // sf_txtColr.
                Sf_cr = "满足";
                Sf_syb = "&#8804;";
                sf_txtColr = "color:black";
            }
            else
            {
                Sf_cr = "不满足";
                Sf_syb = "&#62;";
                sf_txtColr = "color:red";
            }
        }

        /// <summary>
        /// English counterpart of Acceptance_CN. It sets the same properties from the same
        /// comparisons, with English verdicts and English wording for the wear plate labels, but it
        /// visits the checks in a different order.
        /// </summary>
        private void Acceptance_EN()
        {
            if (Ql_opr > Qr_opr)
            {
                Q_opr = Ql_opr;
                saddleGoverning = "left";
            }
            else
            {
                saddleGoverning = "right";
            }
            //--------{ Longitudinal Bending Stress }---
            if (S1t_opr <= S_opr_JE)
            {
                // The S1 comparisons and strings match the Chinese method, with acceptable and NOT
                // acceptable as the verdicts.
                S1t_opr_syb = "&#8804;";
                S1t_opr_cr = "acceptable";
                S1t_opr_txtColr = "color:black";
            }
            else
            {
                S1t_opr_syb = "&#62;";
                S1t_opr_cr = "NOT acceptable";
                S1t_opr_txtColr = "color:red";
            }
            if (S1c_opr <= Sc_opr)
            {
                S1c_opr_syb = "&#8804;";
                S1c_opr_cr = "acceptable";
                S1c_opr_txtColr = "color:black";
            }
            else
            {
                S1c_opr_syb = "&#62;";
                S1c_opr_cr = "NOT acceptable";
                S1c_opr_txtColr = "color:red";
            }
            if (S1t_test <= S_test_JE)
            {
                S1t_test_syb = "&#8804;";
                S1t_test_cr = "acceptable";
                S1t_test_txtColr = "color:black";
            }
            else
            {
                S1t_test_syb = "&#62;";
                S1t_test_cr = "NOT acceptable";
                S1t_test_txtColr = "color:red";
            }
            if (S1c_test <= Sc_test)
            {
                S1c_test_syb = "&#8804;";
                S1c_test_cr = "acceptable";
                S1c_test_txtColr = "color:black";
            }
            else
            {
                S1c_test_syb = "&#62;";
                S1c_test_cr = "NOT acceptable";
                S1c_test_txtColr = "color:red";
            }
            if (S1t_vac <= S_vac_JE)
            {
                S1t_vac_syb = "&#8804;";
                S1t_vac_cr = "acceptable";
                S1t_vac_txtColr = "color:black";
            }
            else
            {
                S1t_vac_syb = "&#62;";
                S1t_vac_cr = "NOT acceptable";
                S1t_vac_txtColr = "color:red";
            }
            if (S1c_vac <= Sc_vac)
            {
                S1c_vac_syb = "&#8804;";
                S1c_vac_cr = "acceptable";
                S1c_vac_txtColr = "color:black";
            }
            else
            {
                S1c_vac_syb = "&#62;";
                S1c_vac_cr = "NOT acceptable";
                S1c_vac_txtColr = "color:red";
            }
            //--------{ Circumferential Stress }------
            if (S2t_r_opr <= S_opr_JE)
            {
                S2t_r_opr_syb = "&#8804;";
                S2t_r_opr_cr = "acceptable";
                S2t_r_opr_txtColr = "color:black";
            }
            else
            {
                S2t_r_opr_syb = "&#62;";
                S2t_r_opr_cr = "NOT acceptable";
                S2t_r_opr_txtColr = "color:red";
            }
            if (S2c_r_opr <= Sc_opr)
            {
                S2c_r_opr_syb = "&#8804;";
                S2c_r_opr_cr = "acceptable";
                S2c_r_opr_txtColr = "color:black";
            }
            else
            {
                S2c_r_opr_syb = "&#62;";
                S2c_r_opr_cr = "NOT acceptable";
                S2c_r_opr_txtColr = "color:red";
            }
            if (S2t_r_test <= S_test_JE)
            {
                S2t_r_test_syb = "&#8804;";
                S2t_r_test_cr = "acceptable";
                S2t_r_test_txtColr = "color:black";
            }
            else
            {
                S2t_r_test_syb = "&#62;";
                S2t_r_test_cr = "NOT acceptable";
                S2t_r_test_txtColr = "color:red";
            }
            if (S2c_r_test <= Sc_test)
            {
                S2c_r_test_syb = "&#8804;";
                S2c_r_test_cr = "acceptable";
                S2c_r_test_txtColr = "color:black";
            }
            else
            {
                S2c_r_test_syb = "&#62;";
                S2c_r_test_cr = "NOT acceptable";
                S2c_r_test_txtColr = "color:red";
            }
            if (S2t_r_vac <= S_vac_JE)
            {
                S2t_r_vac_syb = "&#8804;";
                S2t_r_vac_cr = "acceptable";
                S2t_r_vac_txtColr = "color:black";
            }
            else
            {
                S2t_r_vac_syb = "&#62;";
                S2t_r_vac_cr = "NOT acceptable";
                S2t_r_vac_txtColr = "color:red";
            }
            if (S2c_r_vac <= Sc_vac)
            {
                S2c_r_vac_syb = "&#8804;";
                S2c_r_vac_cr = "acceptable";
                S2c_r_vac_txtColr = "color:black";
            }
            else
            {
                S2c_r_vac_syb = "&#62;";
                S2c_r_vac_cr = "NOT acceptable";
                S2c_r_vac_txtColr = "color:red";
            }
            //--------{ Shear in the Web }------
            if (S3_r_opr <= S3_opr_a)
            {
                S3_r_opr_syb = "&#8804;";
                S3_r_opr_cr = "acceptable";
                S3_r_opr_txtColr = "color:black";
            }
            else
            {
                S3_r_opr_syb = "&#62;";
                S3_r_opr_cr = "NOT acceptable";
                S3_r_opr_txtColr = "color:red";
            }
            if (S3_r_test <= S3_test_a)
            {
                S3_r_test_syb = "&#8804;";
                S3_r_test_cr = "acceptable";
                S3_r_test_txtColr = "color:black";
            }
            else
            {
                S3_r_test_syb = "&#62;";
                S3_r_test_cr = "NOT acceptable";
                S3_r_test_txtColr = "color:red";
            }
            if (S3_r_vac <= S3_vac_a)
            {
                S3_r_vac_syb = "&#8804;";
                S3_r_vac_cr = "acceptable";
                S3_r_vac_txtColr = "color:black";
            }
            else
            {
                S3_r_vac_syb = "&#62;";
                S3_r_vac_cr = "NOT acceptable";
                S3_r_vac_txtColr = "color:red";
            }
            //--------{ Compression in Wall at the Saddle Edge }------
            if (Math.Abs(S4_r_opr) <= S4_opr_a)
            {
                S4_r_opr_syb = "&#8804;";
                S4_r_opr_cr = "acceptable";
                S4_r_opr_txtColr = "color:black";
            }
            else
            {
                S4_r_opr_syb = "&#62;";
                S4_r_opr_cr = "NOT acceptable";
                S4_r_opr_txtColr = "color:red";
            }
            // In this method the left-side test and vacuum wall checks sit among the right-side
            // ones, and the left operating check comes later in the left section, so each of the
            // six S4 results is still graded once.
            if (Math.Abs(S4_l_test) <= S4_test_a)
            {
                S4_l_test_syb = "&#8804;";
                S4_l_test_cr = "acceptable";
                S4_l_test_txtColr = "color:black";
            }
            else
            {
                S4_l_test_syb = "&#62;";
                S4_l_test_cr = "NOT acceptable";
                S4_l_test_txtColr = "color:red";
            }
            if (Math.Abs(S4_l_vac) <= S4_vac_a)
            {
                S4_l_vac_syb = "&#8804;";
                S4_l_vac_cr = "acceptable";
                S4_l_vac_txtColr = "color:black";
            }
            else
            {
                S4_l_vac_syb = "&#62;";
                S4_l_vac_cr = "NOT acceptable";
                S4_l_vac_txtColr = "color:red";
            }
            if (Math.Abs(S4_r_test) <= S4_test_a)
            {
                S4_r_test_syb = "&#8804;";
                S4_r_test_cr = "acceptable";
                S4_r_test_txtColr = "color:black";
            }
            else
            {
                S4_r_test_syb = "&#62;";
                S4_r_test_cr = "NOT acceptable";
                S4_r_test_txtColr = "color:red";
            }
            if (Math.Abs(S4_r_vac) <= S4_vac_a)
            {
                S4_r_vac_syb = "&#8804;";
                S4_r_vac_cr = "acceptable";
                S4_r_vac_txtColr = "color:black";
            }
            else
            {
                S4_r_vac_syb = "&#62;";
                S4_r_vac_cr = "NOT acceptable";
                S4_r_vac_txtColr = "color:red";
            }
            // Both S4 wear plate labels are set here, left first, and each recomputes its
            // effective width inline.
            if (Wp >= b + 1.56 * Math.Sqrt((Ro_l * tn_l)))
            {
                Wp_S4_l_syb = "grearter than";
                Wp_S4_l_cr = "considered";
                Wp_S4_l_txtColr = "color:black";
            }
            else
            {
                Wp_S4_l_cr = "NOT considered";
                Wp_S4_l_syb = "not at least";
                Wp_S4_l_txtColr = "color:red";
            }
            if (Wp >= b + 1.56 * Math.Sqrt((Ro_r * tn_r)))
            {
                Wp_S4_r_syb = "grearter than";
                Wp_S4_r_cr = "considered";
                Wp_S4_r_txtColr = "color:black";
            }
            else
            {
                Wp_S4_r_cr = "NOT considered";
                Wp_S4_r_syb = "not at least";
                Wp_S4_r_txtColr = "color:red";
            }
            //--------{ compresion stress in the ring at saddle edge }------
            //  'BB3 2/23/2000---4.10.61
            if (S5_r_opr <= S5_opr_a)
            {
                S5_r_opr_syb = "&#8804;";
                S5_r_opr_cr = "acceptable";
                S5_r_opr_txtColr = "color:black";
            }
            else
            {
                S5_r_opr_syb = "&#62;";
                S5_r_opr_cr = "NOT acceptable";
                S5_r_opr_txtColr = "color:red";
            }

            //  'BB3 2/23/2000---4.10.61
            if (S5_r_test <= S5_test_a)
            {
                S5_r_test_syb = "&#8804;";
                S5_r_test_cr = "acceptable";
                S5_r_test_txtColr = "color:black";
            }
            else
            {
                S5_r_test_syb = "&#62;";
                S5_r_test_cr = "NOT acceptable";
                S5_r_test_txtColr = "color:red";
            }
            
            //  'BB3 2/23/2000---4.10.61
            if (S5_r_vac <= S5_vac_a)
            {
                S5_r_vac_syb = "&#8804;";
                S5_r_vac_cr = "acceptable";
                S5_r_vac_txtColr = "color:black";
            }
            else
            {
                S5_r_vac_syb = "&#62;";
                S5_r_vac_cr = "NOT acceptable";
                S5_r_vac_txtColr = "color:red";
            }
           
           
            //  'BB3 2/23/2000---4.10.61
            if (Wp >= W_r_r)
            {
                Wp_S5_r_syb = "grearter than";
                Wp_S5_r_cr = "considered";
                Wp_S5_r_txtColr = "color:black";
            }
            else
            {
                Wp_S5_r_cr = "NOT considered";
                Wp_S5_r_syb = "not at least";
                Wp_S5_r_txtColr = "color:red";
            }
            //--------{ Circumferential bending at Saddle Horns }-------
            if (S6_r_opr <= S6_opr_a)
            {
                S6_r_opr_cr = "acceptable";
                S6_r_opr_syb = "&#8804;";
                S6_r_opr_txtColr = "color:black";
            }
            else
            {
                S6_r_opr_cr = "NOT acceptable";
                S6_r_opr_syb = "&#62;";
                S6_r_opr_txtColr = "color:red";
            }
            if (S6_r_test <= S6_test_a)
            {
                S6_r_test_cr = "acceptable";
                S6_r_test_syb = "&#8804;";
                S6_r_test_txtColr = "color:black";
            }
            else
            {
                S6_r_test_cr = "NOT acceptable";
                S6_r_test_syb = "&#62;";
                S6_r_test_txtColr = "color:red";
            }
            if (S6_r_vac <= S6_vac_a)
            {
                S6_r_vac_cr = "acceptable";
                S6_r_vac_syb = "&#8804;";
                S6_r_vac_txtColr = "color:black";
            }
            else
            {
                S6_r_vac_cr = "NOT acceptable";
                S6_r_vac_syb = "&#62;";
                S6_r_vac_txtColr = "color:red";
            }
            //END - Right side

            //--------{ Longitudinal Bending Stress }---

            if (S2t_l_opr <= S_opr_JE)
            {
                S2t_l_opr_cr = "acceptable";
                S2t_l_opr_syb = "&#8804;";
                S2t_l_opr_txtColr = "color:black";
            }
            else
            {
                S2t_l_opr_cr = "NOT acceptable";
                S2t_l_opr_syb = "&#62;";
                S2t_l_opr_txtColr = "color:red";
            }
            if (S2t_l_test <= S_test_JE)
            {
                S2t_l_test_cr = "acceptable";
                S2t_l_test_syb = "&#8804;";
                S2t_l_test_txtColr = "color:black";
            }
            else
            {
                S2t_l_test_cr = "NOT acceptable";
                S2t_l_test_syb = "&#62;";
                S2t_l_test_txtColr = "color:red";
            }

            if (S2t_l_vac <= S_vac_JE)
            {
                S2t_l_vac_cr = "acceptable";
                S2t_l_vac_syb = "&#8804;";
                S2t_l_vac_txtColr = "color:black";
            }
            else
            {
                S2t_l_vac_cr = "NOT acceptable";
                S2t_l_vac_syb = "&#62;";
                S2t_l_vac_txtColr = "color:red";
            }
            if (S2c_l_opr <= Sc_opr)
            {
                S2c_l_opr_cr = "acceptable";
                S2c_l_opr_syb = "&#8804;";
                S2c_l_opr_txtColr = "color:black";
            }
            else
            {
                S2c_l_opr_cr = "NOT acceptable";
                S2c_l_opr_syb = "&#62;";
                S2c_l_opr_txtColr = "color:red";
            }
            if (S2c_l_test <= Sc_test)
            {
                S2c_l_test_cr = "acceptable";
                S2c_l_test_syb = "&#8804;";
                S2c_l_test_txtColr = "color:black";
            }
            else
            {
                S2c_l_test_cr = "NOT acceptable";
                S2c_l_test_syb = "&#62;";
                S2c_l_test_txtColr = "color:red";
            }
            if (S2c_l_vac <= Sc_vac)
            {
                S2c_l_vac_cr = "acceptable";
                S2c_l_vac_syb = "&#8804;";
                S2c_l_vac_txtColr = "color:black";
            }
            else
            {
                S2c_l_vac_cr = "NOT acceptable";
                S2c_l_vac_syb = "&#62;";
                S2c_l_vac_txtColr = "color:red";
            }
            //--------{ Shear in the Web }------
            if (S3_l_opr <= S3_opr_a)
            {
                S3_l_opr_cr = "acceptable";
                S3_l_opr_syb = "&#8804;";
                S3_l_opr_txtColr = "color:black";
            }
            else
            {
                S3_l_opr_cr = "NOT acceptable";
                S3_l_opr_syb = "&#62;";
                S3_l_opr_txtColr = "color:red";
            }
            if (S3_l_test <= S3_test_a)
            {
                S3_l_test_syb = "&#8804;";
                S3_l_test_cr = "acceptable";
                S3_l_test_txtColr = "color:black";
            }
            else
            {
                S3_l_test_syb = "&#62;";
                S3_l_test_cr = "NOT acceptable";
                S3_l_test_txtColr = "color:red";
            }
            if (S3_l_vac <= S3_vac_a)
            {
                S3_l_vac_syb = "&#8804;";
                S3_l_vac_cr = "acceptable";
                S3_l_vac_txtColr = "color:black";
            }
            else
            {
                S3_l_vac_syb = "&#62;";
                S3_l_vac_cr = "NOT acceptable";
                S3_l_vac_txtColr = "color:red";
            }
            //--------{ Compression in Wall at the Saddle Edge }------
            if (Math.Abs(S4_l_opr) <= 1.5 * S_opr)
            {
                S4_l_opr_cr = "acceptable";
                S4_l_opr_syb = "&#8804;";
                S4_l_opr_txtColr = "color:black";
            }
            else
            {
                S4_l_opr_cr = "NOT acceptable";
                S4_l_opr_syb = "&#62;";
                S4_l_opr_txtColr = "color:red";
            }
            // comparison to 0.5 Sy as ASME part V 4.17
            //'BB3 2/23/2000---4.10.61
            if (S5_l_opr <= 0.5 * Sy)
            {
                S5_l_opr_cr = "acceptable";
                S5_l_opr_syb = "&#8804;";
                S5_l_opr_txtColr = "color:black";
            }
            else
            {
                S5_l_opr_cr = "NOT acceptable";
                S5_l_opr_syb = "&#62;";
                S5_l_opr_txtColr = "color:red";
            }

            //'BB3 2/23/2000---4.10.61
            if (S5_l_test <= 0.5 * Sy)
            {
                S5_l_test_syb = "&#8804;";
                S5_l_test_cr = "acceptable";
                S5_l_test_txtColr = "color:black";
            }
            else
            {
                S5_l_test_syb = "&#62;";
                S5_l_test_cr = "NOT acceptable";
                S5_l_test_txtColr = "color:red";
            }

            //'BB3 2/23/2000---4.10.61
            if (S5_l_vac <= 0.5 * Sy)
            {
                S5_l_vac_syb = "&#8804;";
                S5_l_vac_cr = "acceptable";
                S5_l_vac_txtColr = "color:black";
            }
            else
            {
                S5_l_vac_syb = "&#62;";
                S5_l_vac_cr = "NOT acceptable";
                S5_l_vac_txtColr = "color:red";
            }
           
            //'BB3 2/23/2000---4.10.61
            if (Wp >= W_l_r)
            {
                Wp_S5_l_syb = "grearter than";
                Wp_S5_l_cr = "considered";
                Wp_S5_l_txtColr = "color:black";
            }
            else
            {
                Wp_S5_l_cr = "NOT considered";
                Wp_S5_l_syb = "not at least";
                Wp_S5_l_txtColr = "color:red";
            }
            //--------{ Circumferential bending at Saddle Horns }-------
            if (S6_l_opr <= (2.0 / 3.0) * Ss)
            {
                S6_l_opr_cr = "acceptable";
                S6_l_opr_syb = "&#8804;";
                S6_l_opr_txtColr = "color:black";
            }
            else
            {
                S6_l_opr_cr = "NOT acceptable";
                S6_l_opr_syb = "&#62;";
                S6_l_opr_txtColr = "color:red";
            }

            if (S6_l_test <= (2.0 / 3.0) * Ss)
            {
                S6_l_test_cr = "acceptable";
                S6_l_test_syb = "&#8804;";
                S6_l_test_txtColr = "color:black";
            }
            else
            {
                S6_l_test_cr = "NOT acceptable";
                S6_l_test_syb = "&#62;";
                S6_l_test_txtColr = "color:red";
            }
            if (S6_l_vac <= (2.0 / 3.0) * Ss)
            {
                S6_l_vac_cr = "acceptable";
                S6_l_vac_syb = "&#8804;";
                S6_l_vac_txtColr = "color:black";
            }
            else
            {
                S6_l_vac_cr = "NOT acceptable";
                S6_l_vac_syb = "&#62;";
                S6_l_vac_txtColr = "color:red";
            }
            // jumping for bolts
            //********************************

            if (Sb <= Sbs)
            {
                Sb_cr = "acceptable";
                Sb_syb = "&#8804;";
                Sb_txtColr = "color:black";
            }
            else
            {
                Sb_cr = "NOT acceptable";
                Sb_syb = "&#62;";
                Sb_txtColr = "color:red";
            }
            if (St <= Sbs)
            {
                St_cr = "acceptable";
                St_syb = "&#8804;";
                St_txtColr = "color:black";
            }
            else
            {
                St_cr = "NOT acceptable";
                St_syb = "&#62;";
                St_txtColr = "color:red";
            }
            // jumping for saddle dwsigbn implementing stiffner ribs
            //*************************************************************
            //** Checking of hs for < hpi : Stiffener Plate (since 3.7.12.6)
            //*************************************************************
            if (hs <= hpi)
            {
                // The stiffener, section, base and foundation checks use satisfactory and NOT
                // satisfactory as verdicts.
                hs_cr = "satisfactory";
                hs_syb = "&#8804;";
                hs_txtColr = "color:black";
            }
            else
            {
                hs_cr = "NOT satisfactory";
                hs_syb = "&#62;";
                hs_txtColr = "color:red";
            }
            if (S_saddleV <= Ss)
            {
                S_saddleV_syb = "&#8804;";
                S_saddleV_cr = "satisfactory";
                S_saddleV_txtColr = "color:black";
            }
            else
            {
                S_saddleV_syb = "&#62;";
                S_saddleV_cr = "NOT satisfactory";
                S_saddleV_txtColr = "color:red";
            }
            if (S_saddleT <= Sb_a)
            {
                S_saddleT_syb = "&#8804;";
                S_saddleT_cr = "satisfactory";
                S_saddleT_txtColr = "color:black";
            }
            else
            {
                S_saddleT_syb = "&#62;";
                S_saddleT_cr = "NOT satisfactory";
                S_saddleT_txtColr = "color:red";
            }
            if (tb_r <= tb)
            {
                tb_cr = "satisfactory";
                tb_txtColr = "color:black";
            }
            else
            {
                tb_cr = "NOT satisfactory";
                tb_txtColr = "color:red";
            }
            //***************************
            // checking for Sf and Safnd
            //***************************
            if (Sf <= Safnd)
            {
                // The foundation check depends on no earlier verdict; no check reads the strings
                // written by another.
                Sf_cr = "satisfactory";
                Sf_syb = "&#8804;";
                sf_txtColr = "color:black";
            }
            else
            {
                Sf_cr = "NOT satisfactory";
                Sf_syb = "&#62;";
                sf_txtColr = "color:red";
            }
        }

        /// <summary>
        /// Builds a weight for the saddle pair from volume-like terms: A3 from the base, A4 from
        /// the web area between A1 and A2, A6 from the L1 and A5 terms, and A7 from the wear plate.
        /// It scales their sum by 0.568 and stores it in SaddlePair, replacing whatever value
        /// SaddlePair held.
        /// </summary>
        private void SaddlePairWeight()
        {
            double A3 = E * F * tb;
            // This local Hr, Hs minus R cos(theta_r/2), hides the Hr property inside this method,
            // and Rr is R sin(theta_r/2). With R 48 and theta 120 degrees, Rr is about 41.57 and
            // the local Hr is Hs minus 24.
            double Hr = Hs - (R * Math.Cos(theta_r / 2));
            double Rr = R * Math.Sin(theta_r / 2);
            // A1 is a trapezoid with parallel sides E and Rr and height Hr. A2 is the sector area
            // of angle theta_r minus half of Rr times R cos(theta_r/2), and A4 multiplies A1 minus
            // A2 by the web thickness ts.
            double A1 = ((E + Rr) * Hr) / 2;
            double A2 = ((.5 * (R * R)) * theta_r) - ((.5 * Rr) * (R * Math.Cos(theta_r / 2)));
            double A4 = (A1 - A2) * ts;
            // L1 is twice the slanted length formed by half of Rr - E and the local Hr, times F.
            // A5 adds n ribs of F by Hr, and A6 multiplies the two by tw.
            double L1 = 2 * Math.Sqrt(((.5 * (Rr - E)) * (.5 * (Rr - E))) + (Hr * Hr)) * F;
            double A5 = n * F * Hr;
            double A6 = (L1 + A5) * tw;
            // A7 is theta_r times R times Wp, plus tp, and A9 sums the four parts before scaling.
            double A7 = (theta_r * R * Wp) + tp;
            double A9 = A3 + A4 + A6 + A7;
            SaddlePair = (0.568) * A9;
        }
    }
    #endregion
}
