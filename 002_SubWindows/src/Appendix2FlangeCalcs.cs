/*
 * Computes flange results on one of two paths, chosen by whether the passed flange object carries
 * a B16-type flange window. If it has none, the constructor keeps the Appendix 2 windows and the
 * attached cylinder, runs Appendix2Calcs and then Appendix2FlgMDMT, and copies hG, W, Wset, the
 * governing MDMT and the exemption text back onto the passed object. If it has one, the
 * constructor reads temperatures, flags and selections from the cylinder and flange windows. It
 * then gets rated MDMTs from FlangeRatedMDMT and BoltMDMT and records which one governs and
 * whether the design MDMT is exempt from impact testing. Results are left in public properties,
 * mostly as numbers or as "Yes"/"No" and colour strings.
 */
using System;
using System.Drawing;
using System.Linq;
using Common;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using SubWindows;

namespace SubWindows
{
	public partial class Appendix2FlangeCalcs
	{
		private bool hasCover;

		/// <summary>
		/// This and the following ten window fields are filled only on the Appendix 2 path, and at
		/// most one of them is set: the first non-null window in the constructor's fixed check
		/// order.
		/// </summary>
		public Appendix2RingTypeIntegralWin frmAppendix2RingTypeIntegralWin;

		public Appendix2RingTypeFullGasketWin frmAppendix2RingTypeFullGasketWin;

		public Appendix2RingTypeLooseWin frmAppendix2RingTypeLooseWin;

		public Appendix2WeldNeckIntegralWin frmAppendix2WeldNeckIntegralWin;

		public Appendix2SlipOnFullGasketWin frmAppendix2SlipOnFullGasketWin;

		public Appendix2SlipOnLooseWin frmAppendix2SlipOnLooseWin;

		public Appendix2SlipOnIntegralWin frmAppendix2SlipOnIntegralWin;

		public Appendix2ReverseIntegralWin frmAppendix2ReverseIntegralWin;

		public Appendix2ReverseLooseWin frmAppendix2ReverseLooseWin;

		public Appendix2LapJointLooseWin frmAppendix2LapJointLooseWin;

		public Appendix2SplitLooseWin frmAppendix2SplitLooseWin;

		public double MAEP_hub;



		private Appendix2FlangeWin svdAppendix2FlangeWin;

		private Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin;

		private ASMECylinder cylinderAttached;


		private bool isFromDesign;

		public string PartIdentifier { get; set; }

		public string ASMEEdition { get; set; }

		public string FlangeType { get; set; }

		public string FlangeMaterial { get; set; }

		public string AttachedTo { get; set; }

		public string ImpactTested { get; set; }

		public string Normalized { get; set; }

		public string FineGrainPractice { get; set; }

		public string PWHT { get; set; }

		public string OptimizeMDMTFindMAWP { get; set; }

		public double InternalPD { get; set; }

		public double InternalDT { get; set; }

		public double DesignMDMT_tmp { get; set; }

		public double ExternalDP { get; set; }

		public double ExternalDT { get; set; }

		public double CorrosionBore { get; set; }





		public double ThicknessT { get; set; }

		public string BoltMaterial { get; set; }

		public string Description { get; set; }

		public double CorrosionOnRoot { get; set; }

		public string IsBlindIncluded { get; set; }

		public string HasHub { get; set; }

		public double HubLength { get; set; }


		public double BoltSize { get; set; }

		public double tn_len { get; set; }

		public double tg { get; set; }

		public double tg_hub { get; set; }

		public double Ci_shell { get; set; }

		public double Co_shell { get; set; }

		public double Lv { get; set; }

		public string AttachmentType { get; set; }

		public double BoltAllowableStressSa { get; set; }

		public double BoltAllowableStressAmbtSb { get; set; }


		public double F { get; set; }










		public double Pi { get; set; }

		public double N { get; set; }


		public double fPair { get; set; }


























		public double U { get; set; }


		public double er { get; set; }


		public double tf { get; set; }


		public double Le { get; set; }











		public double h0r { get; set; }











		public double SHSTT { get; set; }













		public double SHSTTst { get; set; }


		public double Pex { get; set; }











		public double MGe { get; set; }





























		public string CircRT { get; set; }


		public double Radius { get; set; }

		public double Corrosion { get; set; }

		public double Pstatic { get; set; }

		public double BB { get; set; }

		public double AA { get; set; }

		public string EVChart { get; set; }

		public double Do { get; set; }

		public double ratioL2Do { get; set; }

		public double ratioDo2t { get; set; }

		public double Pa { get; set; }

		public double te { get; set; }

		public string governingCondition { get; set; }

		public double minThkUG16 { get; set; }

		public double BBm { get; set; }

		public double AAm { get; set; }

		public double Dom { get; set; }

		public double ratioL2Dom { get; set; }

		public double ratioDo2tm { get; set; }

		public double Pam { get; set; }

		public double tcor { get; set; }

		public double Rf { get; set; }

		public double Elong { get; set; }

		public string EexceedOrNot { get; set; }

		public string EexceedOrNotColor { get; set; }



		public double MAEP_neck { get; set; }


		public double MDMT_flg { get; set; }

		public double ratedMDMT { get; set; }

		public double MDMT_neck { get; set; }

		public double ImpactTestTemp { get; set; }

		public string MDMT_neck_ImpactOrNot { get; set; }

		public string MDMT_neck_ImpactOrNotColor { get; set; }

		public double MDMT_bolt { get; set; }

		public double HubReductionMDMT { get; set; }

		public double FlgReductionMDMT { get; set; }

		public string UCS66Curve { get; set; }

		public double CurveT { get; set; }

		public double HubCurveT { get; set; }

		public double stressRatio { get; set; }

		public double stressRatio_neck { get; set; }

		public string impactExempted { get; set; }

		public string impactExemptedColor { get; set; }


		public double g0_min { get; set; }


		public double hToh0 { get; set; }

		public double hToh0r { get; set; }

		public double g1tog0 { get; set; }





		public string ST1_exceed { get; set; }

		public string ST1_exceedColor { get; set; }

		public string ST2_exceed { get; set; }

		public string ST2_exceedColor { get; set; }







		public string STst1_exceed { get; set; }

		public string STst1_exceedColor { get; set; }

		public string STst2_exceed { get; set; }

		public string STst2_exceedColor { get; set; }







		public string STe1_exceed { get; set; }

		public string STe1_exceedColor { get; set; }

		public string STe2_exceed { get; set; }

		public string STe2_exceedColor { get; set; }







		public string STste1_exceed { get; set; }

		public string STste1_exceedColor { get; set; }

		public string STste2_exceed { get; set; }

		public string STste2_exceedColor { get; set; }




		public double td_neck { get; set; }

		public double tr_neck { get; set; }

		public double MAWP_neck { get; set; }

		public double MAP_neck { get; set; }




		public double B_ { get; set; }


		public double h { get; set; }

		public double h1 { get; set; }

		public double w { get; set; }

		public double h2 { get; set; }




		public string columnNo { get; set; }

		public string sketch { get; set; }

		public double attachedID { get; set; }


		public double alpha_r { get; set; }

		public double Yr { get; set; }

		public double Ur { get; set; }

		public double Tr { get; set; }

		public double dr { get; set; }

		public double Lr { get; set; }

		public double ST1 { get; set; }

		public double ST2 { get; set; }

		public double STst1 { get; set; }

		public double STst2 { get; set; }

		public double STe1 { get; set; }

		public double STe2 { get; set; }

		public double STste1 { get; set; }

		public double STste2 { get; set; }

		public double b_bevel { get; set; }

		public double tl { get; set; }

		public double G_mid { get; set; }

		public double L_OD { get; set; }
















		public double JE { get; set; }

		public double totalCor_len { get; set; }

		public string vChart { get; set; }

		public double tmin { get; set; }

		public string MDMTExemptionFlg { get; set; }

		public string MDMTExemptionNeck { get; set; }

		public string MDMTExemptionBlt { get; set; }

		public string MDMTDetails { get; set; }

		public string MDMTExemption { get; set; }

		public string MDMTExemptionColor { get; set; }


		public double MAWP_for_ratio { get; set; }



		public double testTemp { get; set; }








		public double SRad { get; set; }

		public double aPlusb { get; set; }

		public double tp { get; set; }

		public double aPlusb_limit { get; set; }

		public double tp_limit { get; set; }

		public string aPlusbExceedOrNot { get; set; }

		public string tpExceedOrNot { get; set; }




		public double vesselMAWP { get; set; }

		public double Weight_new { get; set; }

		public double Weight_cor { get; set; }

		public string FlangeDescription { get; set; }

		public double AmbTemperature { get; set; }

		public double DesignTemperature { get; set; }

		public double TestTemperature { get; set; }

		public double FlgMAP { get; set; }

		public double FlgMAWP { get; set; }

		public double FlgTest { get; set; }

		public double FlgPressureRatio { get; set; }

		public double FlgRatedMDMT { get; set; }

		public double Timpact { get; set; }

		public double tC { get; set; }

		public string alloyDesigFlg { get; set; }

		public string alloyTypeFlg { get; set; }

		public bool isAluminumAlloy { get; set; }

		public bool isHighAlloy { get; set; }

		public double RatedBoltMDMT { get; set; }

		public double MDMT_Flange { get; set; }

		public string MDMTGovBy { get; set; }

		public string PWHTperformed { get; set; }

		public string Produced { get; set; }

		public string MDMTCriteria { get; set; }

		public string MDMTCriteriaColor { get; set; }

		public string CircumferentialJointRadiography { get; set; }

		public double BoreDiameter { get; set; }

		public double LiquidStaticHeadFlange { get; set; }


		private double csDensity = 0.285;

		/// <summary>
		/// Holds 0.0625, one sixteenth.
		/// </summary>
		private double minUG16 = 1.0 / 16.0;

		public double t_amb { get; set; }

		/// <summary>
		/// The null test on frmASMEB16XFlangeWin picks the path, and the other path's inputs are
		/// never read. The Appendix 2 path needs a selection in cmbCircRT. The B16 path needs
		/// numeric text in the cylinder's test, design and MDMT boxes and selections in the flange
		/// window's combo boxes.
		/// </summary>
		public Appendix2FlangeCalcs(Appendix2FlangeASME appendix2Flange, ASMECylinder cylinderAttached, UserControl1 uc1, double vesselMAWP)
		{
			if (appendix2Flange.frmASMEB16XFlangeWin == null)
			{
				svdAppendix2FlangeWin = appendix2Flange.frmAppendix2FlangeWin;
				frmAppendix2FlangeTypeWin = appendix2Flange.frmAppendix2FlangeTypeWin;
				this.cylinderAttached = cylinderAttached;
				this.uc1 = uc1;
				// Only the first non-null window in this chain is kept. For example, if both the
				// ring-type integral and the weld-neck windows are set, only the ring-type
				// integral one is stored and frmAppendix2WeldNeckIntegralWin stays null.
				if (appendix2Flange.frmAppendix2RingTypeIntegralWin != null)
				{
					frmAppendix2RingTypeIntegralWin = appendix2Flange.frmAppendix2RingTypeIntegralWin;
				}
				else if (appendix2Flange.frmAppendix2RingTypeFullGasketWin != null)
				{
					frmAppendix2RingTypeFullGasketWin = appendix2Flange.frmAppendix2RingTypeFullGasketWin;
				}
				else if (appendix2Flange.frmAppendix2RingTypeLooseWin != null)
				{
					frmAppendix2RingTypeLooseWin = appendix2Flange.frmAppendix2RingTypeLooseWin;
				}
				else if (appendix2Flange.frmAppendix2WeldNeckIntegralWin != null)
				{
					frmAppendix2WeldNeckIntegralWin = appendix2Flange.frmAppendix2WeldNeckIntegralWin;
				}
				else if (appendix2Flange.frmAppendix2SlipOnFullGasketWin != null)
				{
					frmAppendix2SlipOnFullGasketWin = appendix2Flange.frmAppendix2SlipOnFullGasketWin;
				}
				else if (appendix2Flange.frmAppendix2SlipOnLooseWin != null)
				{
					frmAppendix2SlipOnLooseWin = appendix2Flange.frmAppendix2SlipOnLooseWin;
				}
				else if (appendix2Flange.frmAppendix2SlipOnIntegralWin != null)
				{
					frmAppendix2SlipOnIntegralWin = appendix2Flange.frmAppendix2SlipOnIntegralWin;
				}
				else if (appendix2Flange.frmAppendix2ReverseIntegralWin != null)
				{
					frmAppendix2ReverseIntegralWin = appendix2Flange.frmAppendix2ReverseIntegralWin;
				}
				else if (appendix2Flange.frmAppendix2ReverseLooseWin != null)
				{
					frmAppendix2ReverseLooseWin = appendix2Flange.frmAppendix2ReverseLooseWin;
				}
				else if (appendix2Flange.frmAppendix2LapJointLooseWin != null)
				{
					frmAppendix2LapJointLooseWin = appendix2Flange.frmAppendix2LapJointLooseWin;
				}
				else
				{
					if (appendix2Flange.frmAppendix2SplitLooseWin != null)
					{
						frmAppendix2SplitLooseWin = appendix2Flange.frmAppendix2SplitLooseWin;
					}
				}
				// SelectedItem.ToString() is called directly, so an empty selection throws instead
				// of giving a blank string.
				CircRT = appendix2Flange.frmAppendix2FlangeWin.cmbCircRT.SelectedItem.ToString();
				this.vesselMAWP = vesselMAWP;
				// The two calls run in this order, and the copy-back after them reads whatever
				// they leave in hG, W, Wset, MDMT_flg, MDMT_bolt, MDMTExemption and MDMTDetails.
				Appendix2Calcs();
				Appendix2FlgMDMT();
				appendix2Flange.hG = hG;
				appendix2Flange.W = W;
				appendix2Flange.Wset = Wset;
				// The governing value is the higher of the flange and bolt MDMTs. For example,
				// flange -20 and bolt -55 give -20.
				appendix2Flange.MDMT_flg = Math.Max(MDMT_flg, MDMT_bolt);
				appendix2Flange.MDMTExemption = MDMTExemption;
				appendix2Flange.MDMTDetails = MDMTDetails;
				// Returning here keeps the B16 path below from overwriting anything on this path.
				return;
			}
			// The ambient temperature is a fixed constant and is not read from any window.
			AmbTemperature = 80.0;
			TestTemperature = Convert.ToDouble(cylinderAttached.frmCylinder.txtTestTemp_T.Text);
			DesignTemperature = Convert.ToDouble(cylinderAttached.frmCylinder.txtInternal_T.Text);
			AttachedTo = cylinderAttached.frmCylinder.txtIdentifier.Text;
			DesignMDMT_tmp = Convert.ToDouble(cylinderAttached.frmCylinder.txtMDMT_T.Text);
			CircumferentialJointRadiography = appendix2Flange.frmASMEB16XFlangeWin.cmbcircSeamRT.SelectedItem.ToString();
			BoreDiameter = cylinderAttached.InnerDiameter;
			LiquidStaticHeadFlange = 0.0;
			// A "#" is appended to the class, so "300" becomes "300#". The no-flange check below
			// must therefore compare against "No Flange#".
			string flangeClass = appendix2Flange.frmASMEB16XFlangeWin.currentSelectedFlangeClass + "#";
			PartIdentifier = appendix2Flange.frmASMEB16XFlangeWin.txtIdentifier.Text;
			// The four checkboxes below are turned into "Yes"/"No" strings for reporting. Each one
			// is written on every pass through this path, even when the no-flange return follows.
			if (appendix2Flange.frmASMEB16XFlangeWin.chPWHT.Checked)
			{
				PWHTperformed = "Yes";
			}
			else
			{
				PWHTperformed = "No";
			}
			if (appendix2Flange.frmASMEB16XFlangeWin.chImpactTested.Checked)
			{
				ImpactTested = "Yes";
			}
			else
			{
				ImpactTested = "No";
			}
			// The material-norm checkbox sets FineGrainPractice, and Normalized is not assigned
			// anywhere in this constructor.
			if (appendix2Flange.frmASMEB16XFlangeWin.chMaterialNorm.Checked)
			{
				FineGrainPractice = "Yes";
			}
			else
			{
				FineGrainPractice = "No";
			}
			if (appendix2Flange.frmASMEB16XFlangeWin.chBlindFlg.Checked)
			{
				IsBlindIncluded = "Yes";
			}
			else
			{
				IsBlindIncluded = "No";
			}
			// With no flange selected, construction ends here. The description, pressures and all
			// MDMT results keep their default values.
			if (flangeClass == "No Flange#")
			{
				return;
			}
			// The discarded value means only the cast and the property read take effect. A
			// selected item that is not a ComboboxItem throws here.
			_ = ((ComboboxItem)appendix2Flange.frmASMEB16XFlangeWin.cmbMaterial.SelectedItem).materialGroup;
			string materialName = ((ComboboxItem)appendix2Flange.frmASMEB16XFlangeWin.cmbMaterial.SelectedItem).ToString();
			string nominalSize = ((ComboboxItem)appendix2Flange.frmASMEB16XFlangeWin.cmbNominalSize.SelectedItem).ToString();
			// For example, size "4", class "300#" and a material name M give "4 Class 300# M".
			FlangeDescription = nominalSize + " Class " + flangeClass + " " + materialName;
			FlgMAP = appendix2Flange.MAP_flg;
			FlgMAWP = appendix2Flange.MAWP_flg;
			// The vessel MAWP is compared against the flange MAP. For example, FlgMAP 200 gives
			// FlgTest 300, and MAWP 150 gives a ratio of 0.75. A FlgMAP of zero yields an infinite
			// or NaN ratio rather than an exception, because these are doubles.
			MAWP = vesselMAWP;
			FlgTest = 1.5 * FlgMAP;
			FlgPressureRatio = MAWP / FlgMAP;
			// Timpact, alloyDesigFlg, alloyTypeFlg and tC are not assigned earlier in this
			// constructor, so the calculator receives whatever values the instance already holds.
			// The impact-tested flag comes straight from the checkbox, not from the ImpactTested
			// string.
			FlangeRatedMDMT flangeRatedMDMT = new FlangeRatedMDMT(FlgPressureRatio, appendix2Flange.frmASMEB16XFlangeWin.chImpactTested.Checked, Timpact, alloyDesigFlg, alloyTypeFlg, tC, uc1);
			FlgRatedMDMT = flangeRatedMDMT.flgRatedMDMT;
			isAluminumAlloy = flangeRatedMDMT.isAluminumAlloy;
			isHighAlloy = flangeRatedMDMT.isHighAlloy;
			// All four bolt fields come from the same selected ComboboxItem. They are passed with
			// the unit system to BoltMDMT, whose MDMT_bolt becomes the bolt rating.
			string materialSpec = ((ComboboxItem)appendix2Flange.frmASMEB16XFlangeWin.cmbBoltMaterial.SelectedItem).materialSpec;
			string materialGrade = ((ComboboxItem)appendix2Flange.frmASMEB16XFlangeWin.cmbBoltMaterial.SelectedItem).materialGrade;
			string size = ((ComboboxItem)appendix2Flange.frmASMEB16XFlangeWin.cmbBoltMaterial.SelectedItem).Size;
			string materialClass = ((ComboboxItem)appendix2Flange.frmASMEB16XFlangeWin.cmbBoltMaterial.SelectedItem).materialClass;
			BoltMDMT boltMDMT = new BoltMDMT(materialSpec, materialGrade, size, materialClass, uc1.ud.units);
			RatedBoltMDMT = boltMDMT.MDMT_bolt;
			BoltMaterial = materialSpec + " " + materialGrade + " Bolt " + size;
			// Both language branches apply the same rules and differ only in their text. On a tie
			// the flange is named as governing, because the test uses >=. For example, flange -20
			// and bolt -20 give "Flange".
			if (uc1.isChineseReport)
			{
				if (FlgRatedMDMT >= RatedBoltMDMT)
				{
					MDMTGovBy = "法兰";
				}
				else
				{
					MDMTGovBy = "螺栓连接";
				}
				// The higher of the two ratings is compared against the design MDMT. For example,
				// flange -20, bolt -55 and design -20 give -20 <= -20, which is exempt. With a
				// design of -29 the test fails and the NOT-exempt text is chosen.
				MDMT_Flange = Math.Max(FlgRatedMDMT, RatedBoltMDMT);
				if (MDMT_Flange <= DesignMDMT_tmp)
				{
					// F0 rounds the design MDMT to a whole number, so -20.4 prints as "-20", and
					// "_T" follows it unchanged.
					MDMTCriteria = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T免于冲击测试。";
				}
				else
				{
					MDMTCriteria = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T不免于冲击测试。";
					// The colour is set only in the failing case. In the exempt case
					// MDMTCriteriaColor keeps its prior value, null unless set elsewhere.
					MDMTCriteriaColor = "color:red";
				}
			}
			else
			{
				if (FlgRatedMDMT >= RatedBoltMDMT)
				{
					MDMTGovBy = "Flange";
				}
				else
				{
					MDMTGovBy = "Bolting";
				}
				// Same rule as the Chinese branch: governing MDMT is the maximum of the flange and
				// bolt ratings. Exemption holds only when that maximum does not exceed the design
				// MDMT.
				MDMT_Flange = Math.Max(FlgRatedMDMT, RatedBoltMDMT);
				if (MDMT_Flange <= DesignMDMT_tmp)
				{
					MDMTCriteria = "Material is exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
				}
				else
				{
					MDMTCriteria = "Material is NOT exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
					// The red style marks the failing criterion for the report. The exempt case
					// leaves the colour property untouched.
					MDMTCriteriaColor = "color:red";
				}
			}
		}
	}
}
