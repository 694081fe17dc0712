/*
 * Gathers every input for an Appendix 2 flange check from the setup windows into this class's
 * fields, then runs the calculation routine for the chosen flange type. Appendix2Calcs first reads
 * the shared data: units, identifier, material flags, design pressures and temperatures, gasket
 * and bolt values, and the attached shell's thickness and corrosion. It then looks up elasticity
 * and allowable stress at three temperatures. Next it branches on the flange-type combo index and
 * reads that type's own window. Each branch estimates new and corroded flange weight, calls its
 * Flange… routine and sets tg. Those routines work on the same fields, so each branch assigns its
 * inputs before making the call.
 */
using System;

namespace SubWindows
{
	public partial class Appendix2FlangeCalcs
	{
		public void Appendix2Calcs()
		{


			// Units are decided once here. Every later text field is parsed as typed, in whichever
			// unit system the window is in.
			if (uc1.ud.units == "SI")
			{
				// This converts csDensity in place, so the weight products below (volume ×
				// csDensity) come out in the same unit system as the dimensions.
				csDensity = Common.UnitsConverter.lbfin3ToKgmm3(csDensity);
				// The ambient reference of 70 is a Fahrenheit figure. It goes through FToC so that
				// the ambient material lookup below uses a temperature in the SI scale.
				t_amb = Common.UnitsConverter.FToC(70);
			}
			else
			{
				// In US units the ambient reference temperature is used as 70 directly.
				t_amb = 70;
			}

			//CIdentifier
			PartIdentifier = svdAppendix2FlangeWin.txtIdentifier.Text;

			//ASME Edition
			ASMEEdition = svdAppendix2FlangeWin.uc1.ud.currentCode;

			//Flange Type
			if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 0)
				FlangeType = "Ring Type Integral";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 1)
				FlangeType = "Ring Type Full Face Gasket";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 2)
				FlangeType = "Ring Type Loose";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 3)
				FlangeType = "Weld Neck Integral";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 4)
				FlangeType = "Slip On Full Face Gasket";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 5)
				FlangeType = "Slip On Loose";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 6)
				FlangeType = "Slip On Integral";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 7)
				FlangeType = "Reverse Integral";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 8)
				FlangeType = "Reverse Loose";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 9)
				FlangeType = "Lap Joint Loose";
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 10)
				FlangeType = "Split Loose";

			//Attached TO
			AttachedTo = frmAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString();

			//Flange Material
			FlangeMaterial = svdAppendix2FlangeWin.cmbMaterial.SelectedItem.ToString();


			// Impact tested
			if (svdAppendix2FlangeWin.chImpactTested.Checked)
				ImpactTested = "Yes";
			else
				ImpactTested = "No";

			//Normalized
			if (svdAppendix2FlangeWin.chMaterialNorm.Checked)
				Normalized = "Yes";
			else
				Normalized = "No";

			//FineGrainPractice
			if (svdAppendix2FlangeWin.chProduceFine.Checked)
				FineGrainPractice = "Yes";
			else
				FineGrainPractice = "No";

			//PWHT
			if (svdAppendix2FlangeWin.chPWHT.Checked)
				PWHT = "Yes";
			else
				PWHT = "No";

			//Optimize

			if (svdAppendix2FlangeWin.chMDMT.Checked)
				OptimizeMDMTFindMAWP = "Yes";
			else
				OptimizeMDMTFindMAWP = "No";

			//Internal Pressure
			InternalPD = Convert.ToDouble(svdAppendix2FlangeWin.txtInternal_P.Text);

			//Internal Design Temperature
			InternalDT = Convert.ToDouble(svdAppendix2FlangeWin.txtInternal_T.Text);

			//MDMT Design Temperature
			DesignMDMT_tmp = Convert.ToDouble(svdAppendix2FlangeWin.txtMDMT_T.Text);

			//External Design pressure
			ExternalDP = Convert.ToDouble(svdAppendix2FlangeWin.txtExternal_P.Text);

			//External Design Temperature
			ExternalDT = Convert.ToDouble(svdAppendix2FlangeWin.txtExternal_T.Text);

			//Test temperature
			testTemp = Convert.ToDouble(svdAppendix2FlangeWin.txtTestTemp_T.Text);

			//Corrosion In Bore
			CorrosionBore = Convert.ToDouble(svdAppendix2FlangeWin.txtInnerCor_L.Text);

			//Corrosion in Flange
			CorrosionFlange = Convert.ToDouble(svdAppendix2FlangeWin.txtOuterCor_L.Text);

			//Gasket Factor
			m = Convert.ToDouble(frmAppendix2FlangeTypeWin.txtGasketFactorM.Text);

			//Gasket y unit seating stress
			y = Convert.ToDouble(frmAppendix2FlangeTypeWin.txtGasketFactorY_P.Text);

			//*JO Rigidity factor
			J0 = Convert.ToDouble(frmAppendix2FlangeTypeWin.txtRigiFactor.Text);
			// A rigidity factor entered as 0, or left at 0, is replaced by 1, so later
			// calculations never see a zero J0.
			if (J0 == 0)
				J0 = 1;

			//Gasket Thickness
			ThicknessT = Convert.ToDouble(frmAppendix2FlangeTypeWin.txtGasketThk_L.Text);

			//Bolt Material
			BoltMaterial = frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedItem.ToString();

			//Bolt Type
			if (frmAppendix2FlangeTypeWin.cmbBoltType.SelectedIndex == 0)
				Description = "Series 8";
			else if (frmAppendix2FlangeTypeWin.cmbBoltType.SelectedIndex == 1)
				Description = "Coarse";
			else if (frmAppendix2FlangeTypeWin.cmbBoltType.SelectedIndex == 2)
				Description = "Metric Bolt";

			//Corrosion Onthe Root
			CorrosionOnRoot = Convert.ToDouble(frmAppendix2FlangeTypeWin.txtBoltCorrosion.Text);



			//Shell wall thickness
			tn_len = Convert.ToDouble(cylinderAttached.frmCylinderDimensions.txtShellThk_L.Text);

			//Shell Corrosion at inside
			Ci_shell = Convert.ToDouble(cylinderAttached.frmCylinder.txtInnerCor_L.Text);

			//Shell corrosion at outside
			Co_shell = Convert.ToDouble(cylinderAttached.frmCylinder.txtOuterCor_L.Text);

			//Lv
			Lv = Math.Max(cylinderAttached.leTop, cylinderAttached.leBottom);

			//Has Cover
			hasCover = frmAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked;

			// P and Pi parse the same internal-pressure text as InternalPD. Pe and Pex repeat the
			// external pressure. The Flange… routines read these copies.
			P = Convert.ToDouble(svdAppendix2FlangeWin.txtInternal_P.Text);
			Pi = P;
			Pe = Convert.ToDouble(svdAppendix2FlangeWin.txtExternal_P.Text);
			Pex = Pe;
			// Sa is the bolt allowable stress from the ambient lookup object. Sb comes from the
			// design-temperature object. Both are taken as already computed by the flange-type
			// window.
			Sa = frmAppendix2FlangeTypeWin.boltAllowableStressAmbt.allowableStress;
			Sb = frmAppendix2FlangeTypeWin.boltAllowableStress.allowableStress;
			// The selected material item's Value must be a boxed int, or the cast throws
			// InvalidCastException. One is added before it is handed to MaterialProperties as the
			// material's position in uc1.materialTable.
			int op_temp_value = (int)((Common.ComboboxItem)svdAppendix2FlangeWin.cmbMaterial.SelectedItem).Value + 1;
			flgTypeIndex = frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex;

			// The first lookup uses the internal design temperature text. It fills E, and Sfo and
			// Sno both get the same allowable stress. materialPropertiesObject is then reassigned,
			// so each set of fields must be read before the next lookup replaces the object.
			MaterialProperties materialPropertiesObject = new MaterialProperties(svdAppendix2FlangeWin.txtInternal_T.Text, op_temp_value, this.uc1.materialTable, this.uc1);
			E = materialPropertiesObject.elasticity;
			Sfo = materialPropertiesObject.allowableStress;
			Sno = materialPropertiesObject.allowableStress;
			// t_amb is turned into text because MaterialProperties takes its temperature as a
			// string, just like the text-box values in the other two lookups.
			materialPropertiesObject = new MaterialProperties(t_amb.ToString(), op_temp_value, this.uc1.materialTable, this.uc1);
			Est = materialPropertiesObject.elasticity;
			Sfa = materialPropertiesObject.allowableStress;
			Sna = materialPropertiesObject.allowableStress;

			// The third lookup is at the external design temperature. It gives Ev, and Sfv and Snv
			// both receive the same allowable stress.
			materialPropertiesObject = new MaterialProperties(svdAppendix2FlangeWin.txtExternal_T.Text, op_temp_value, this.uc1.materialTable, this.uc1);
			Ev = materialPropertiesObject.elasticity;
			Sfv = materialPropertiesObject.allowableStress;
			Snv = materialPropertiesObject.allowableStress;

			//load moment, radial load
			if (svdAppendix2FlangeWin.chUseTheseValues.Checked == true)
			{
				// Moment and radial load are read only when the option is checked. Otherwise Mb
				// and Fr keep whatever values they already held.
				Mb = Convert.ToDouble(svdAppendix2FlangeWin.txtMoment.Text);
				Fr = Convert.ToDouble(svdAppendix2FlangeWin.txtRadialLoad.Text);
			}

			//---Flange with Ring Type Integral
			if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 0)
			{
				//Input
				HasHub = "No";
				// In this type HubLength is read from the lower fillet weld box, the same text
				// that sets h below.
				HubLength = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtLowerFilletWeld_L.Text);
				isBoltFullLoad = frmAppendix2RingTypeIntegralWin.chAppendix.Checked;
				// The sketch 8 tag is the default. Sketch 7, 9 or 10 replaces it only when that
				// radio button is checked, so AttachmentType always gets some sketch.
				string str = frmAppendix2RingTypeIntegralWin.rdSketch8.Tag.ToString();
				if (frmAppendix2RingTypeIntegralWin.rdSketch7.Checked == true)
					str = frmAppendix2RingTypeIntegralWin.rdSketch7.Tag.ToString();
				else if (frmAppendix2RingTypeIntegralWin.rdSketch9.Checked == true)
					str = frmAppendix2RingTypeIntegralWin.rdSketch9.Tag.ToString();
				else if (frmAppendix2RingTypeIntegralWin.rdSketch10.Checked == true)
					str = frmAppendix2RingTypeIntegralWin.rdSketch10.Tag.ToString();

				// numBolts.Value is a decimal, cast to double to match the other numeric fields.
				NumOfBolts = (double)frmAppendix2RingTypeIntegralWin.numBolts.Value;


				// The bolt size is parsed from the look-up button's caption. The caption must
				// therefore hold a plain number at this point.
				BoltSize = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.btnBoltLookUp.Text);
				AttachmentType = "Fig. 2-4, " + str;
				isBoltCircleBeyondFlange = frmAppendix2RingTypeIntegralWin.chBoltCircle.Checked;

				A = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtFlgOD_L.Text);
				B = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtAttachedID_L.Text);
				C = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtBDC_L.Text);
				gasketOD = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtGasketOD_L.Text);
				gasketID = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtGasketID_L.Text);
				t = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtFlgThk_L.Text);
				g0 = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtThkG0_L.Text);
				g1 = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtThkG1_L.Text);
				h = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtLowerFilletWeld_L.Text);
				h1 = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtUpperFilletWeld_L.Text);
				Le = Convert.ToDouble(frmAppendix2RingTypeIntegralWin.txtLe_L.Text);
				// Ab is taken as already computed by the flange window and is not recalculated
				// here.
				Ab = frmAppendix2RingTypeIntegralWin.Ab;



				// Despite its name, area1 is a volume. It is the ring between diameters A and
				// B+2·g0 times thickness t, minus bolt holes of diameter BoltSize+0.25. Example:
				// A=20, B=12, g0=0.5, t=2, 8 bolts of 0.75. The ring is π(400−169)/4·2 ≈ 362.9.
				// The holes are 8·π/4·1²·2 ≈ 12.6. So area1 ≈ 350.3.
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow((B + (2 * g0)), 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				// In the corroded volume the outside diameter shrinks by 2·CorrosionFlange and
				// every thickness by CorrosionFlange. The inner diameter B+2·g0 is kept as is.
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow((B + (2 * g0)), 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t-CorrosionFlange);


				// Each weight is the volume times csDensity, which was already converted for SI
				// above.
				Weight_new = area1 * csDensity;
				Weight_cor = area2 * csDensity;


				// The routine runs only after all the fields above are set. The tg step after it
				// reads e as it stands once this routine returns.
				FlangeRingTypeIntegral();

				//tg
				double ta = (A - B) / 2 - tn_len - CorrosionBore - CorrosionFlange;
				// tg is the larger of a quarter of the net radial width ta and min(ta, t−e).
				// Example: A=20, B=12, tn_len=0.5, both corrosions 0.125, t=2, e=0.5. Then
				// ta=3.25, tb=0.8125, tc=1.5, td=1.5, so tg=1.5. If t−e were negative, tg would
				// fall back to ta/4.
				double tb = ta / 4;
				double tc = t - e;
				double td = Math.Min(ta, tc);
				tg = Math.Max(tb, td);
			}

			//---Flange with Ring Type Full
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 1)
			{
				//Input
				h = Convert.ToDouble(frmAppendix2RingTypeFullGasketWin.txtLowerFilletWeld_L.Text);
				// This branch reads no gasket diameters and does not set isBoltFullLoad. Those
				// fields keep whatever values they held before.
				h1 = Convert.ToDouble(frmAppendix2RingTypeFullGasketWin.txtUpperFilletWeld_L.Text);
				HasHub = "No";
				Le = Convert.ToDouble(frmAppendix2RingTypeFullGasketWin.txtLe_L.Text);

				// The Fig. 3a tag is the default, and it is replaced only when 4a or 4b is
				// checked.
				string str = frmAppendix2RingTypeFullGasketWin.rdFig3a.Tag.ToString();
				if (frmAppendix2RingTypeFullGasketWin.rdFig4a.Checked == true)
					str = frmAppendix2RingTypeFullGasketWin.rdFig4a.Tag.ToString();
				else if (frmAppendix2RingTypeFullGasketWin.rdFig4b.Checked == true)
					str = frmAppendix2RingTypeFullGasketWin.rdFig4b.Tag.ToString();

				NumOfBolts = (double)frmAppendix2RingTypeFullGasketWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2RingTypeFullGasketWin.btnBoltLookUp.Text);
				AttachmentType = "Fig. 2-4, " + str;

				A = Convert.ToDouble(frmAppendix2RingTypeFullGasketWin.txtFlgOD_L.Text);
				B = Convert.ToDouble(frmAppendix2RingTypeFullGasketWin.txtAttachedID_L.Text);
				C = Convert.ToDouble(frmAppendix2RingTypeFullGasketWin.txtBDC_L.Text);
				t = Convert.ToDouble(frmAppendix2RingTypeFullGasketWin.txtFlgThk_L.Text);
				Ab = frmAppendix2RingTypeFullGasketWin.Ab;
				// n and d1 (BoltSize+0.125) are set only in the full-face-gasket branches, just
				// before their calculation routine runs.
				n = NumOfBolts;
				d1 = BoltSize + 0.125;
				//weight
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				// For a plain ring the bore used in the weight is B itself, with no g0 term. The
				// corroded volume removes flange-face corrosion from the OD and the thickness
				// only.
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);

				Weight_new = area1 * csDensity;
				Weight_cor = area2 * csDensity;



				// The tg step below reads e after this routine has run.
				FlangeRingTypeFullFaceGasket();

				//tg
				double ta = (A - B) / 2 - CorrosionBore - CorrosionFlange;
				// This is the same tg rule as the integral ring, except that the shell thickness
				// is not subtracted from the radial width.
				double tb = ta / 4;
				double tc = t - e;
				double td = Math.Min(ta, tc);
				tg = Math.Max(tb, td);
			}

			//---Flange with Ring Type Loose
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 2)
			{
				//Input
				HasHub = "No";
				// isBoltFullLoad comes from this window's Appendix check box. The full-face branch
				// above does not set it.
				isBoltFullLoad = frmAppendix2RingTypeLooseWin.chAppendix.Checked;
				Le = Convert.ToDouble(frmAppendix2RingTypeLooseWin.txtLe_L.Text);

				// The Fig. 3a tag is the default, and it is overridden by 4a or 4b when checked.
				string str = frmAppendix2RingTypeLooseWin.rdFig3a.Tag.ToString();
				if (frmAppendix2RingTypeLooseWin.rdFig4a.Checked == true)
					str = frmAppendix2RingTypeLooseWin.rdFig4a.Tag.ToString();
				else if (frmAppendix2RingTypeLooseWin.rdFig4b.Checked == true)
					str = frmAppendix2RingTypeLooseWin.rdFig4b.Tag.ToString();

				NumOfBolts = (double)frmAppendix2RingTypeLooseWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2RingTypeLooseWin.btnBoltLookUp.Text);
				AttachmentType = "Fig. 2-4, " + str;
				isBoltCircleBeyondFlange = frmAppendix2RingTypeLooseWin.chBoltCircle.Checked;

				A = Convert.ToDouble(frmAppendix2RingTypeLooseWin.txtFlgOD_L.Text);
				B = Convert.ToDouble(frmAppendix2RingTypeLooseWin.txtAttachedID_L.Text);
				h = Convert.ToDouble(frmAppendix2RingTypeLooseWin.txtLowerFilletWeld_L.Text);
				h1 = Convert.ToDouble(frmAppendix2RingTypeLooseWin.txtUpperFilletWeld_L.Text);
				t = Convert.ToDouble(frmAppendix2RingTypeLooseWin.txtFlgThk_L.Text);
				gasketOD = Convert.ToDouble(frmAppendix2RingTypeLooseWin.txtGasketOD_L.Text);
				gasketID = Convert.ToDouble(frmAppendix2RingTypeLooseWin.txtGasketID_L.Text);
				C = Convert.ToDouble(frmAppendix2RingTypeLooseWin.txtBDC_L.Text);
				Ab = frmAppendix2RingTypeLooseWin.Ab;

				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);
				//weight

				Weight_new = area1 * csDensity;
				Weight_cor = area2 * csDensity;

				// Weights and every geometry field are set before this routine runs, and tg then
				// reads e afterwards.
				FlangeRingTypeLoose();

				//tg
				double ta = (A - B) / 2 - CorrosionBore - CorrosionFlange;
				// The rule here is ta less both corrosions, with tn_len left out, the same as for
				// the full-face ring.
				double tb = ta / 4;
				double tc = t - e;
				double td = Math.Min(ta, tc);
				tg = Math.Max(tb, td);
			}
			//---Flange with Weld Neck Integral
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 3)
			{


				//Input
				HasHub = "Yes";
				// HubLength and h both come from the hub-length box in this branch.
				isBoltFullLoad = frmAppendix2WeldNeckIntegralWin.chAppendix.Checked;
				HubLength = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtHubLength_L.Text);

				NumOfBolts = (double)frmAppendix2WeldNeckIntegralWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.btnBoltLookUp.Text);

				A = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtFlgOD_L.Text);
				B = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtAttachedID_L.Text);
				g0 = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtThkG0_L.Text);
				g1 = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtThkG1_L.Text);
				h = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtHubLength_L.Text);
				t = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtFlgThk_L.Text);
				Le = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtFlgLength_L.Text);
				gasketOD = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtGasketOD_L.Text);
				gasketID = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtGasketID_L.Text);
				C = Convert.ToDouble(frmAppendix2WeldNeckIntegralWin.txtBDC_L.Text);
				Ab = frmAppendix2WeldNeckIntegralWin.Ab;

				// The weld neck has one fixed sketch, so no radio button is consulted.
				AttachmentType = "Figure 2-4 sketch (6a)";

				// Lv was reset to max(leTop, leBottom) earlier in this same call, so adding the
				// hub length here does not build up over repeated calls.
				Lv = Lv + h;

				isBoltCircleBeyondFlange = frmAppendix2WeldNeckIntegralWin.chBoltCircle.Checked;

				//weight
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);
				// The hub is a frustum of radii R1=B/2+g1 and R0=B/2+g0 over height h,
				// π/3·h·(R1²+R0²+R1·R0), minus the bore cylinder π·B²/4·h. Example: B=12, g1=1,
				// g0=0.5, h=3. This gives π·136.75 ≈ 429.6 minus 108π ≈ 339.3, so the hub is about
				// 90.3.
				double tubehub = Math.PI / 3 * h * (Math.Pow((B / 2 + g1), 2) + Math.Pow((B / 2 + g0), 2) + (B / 2 + g1) * (B / 2 + g0)) - h * Math.PI * B * B / 4;
				// The corroded hub shrinks both outer radii by CorrosionFlange and widens the bore
				// term to (B+CorrosionBore)².
				double tubehub_new = Math.PI / 3 * h * (Math.Pow((B / 2 + g1 - CorrosionFlange), 2) + Math.Pow((B / 2 + g0 - CorrosionFlange), 2) + (B / 2 + g1 - CorrosionFlange) * (B / 2 + g0 - CorrosionFlange)) - h * Math.PI * Math.Pow(B + CorrosionBore, 2) / 4;

				Weight_new = (area1 + tubehub) * csDensity;
				Weight_cor = (area2 + tubehub_new) * csDensity;

				// The hub volume is included in both weights before the routine is called.
				FlangeWeldNeckIntegral();

				// HubCalcs runs only when the call did not come from the design path. For this
				// type tg is then simply the shell thickness tn_len.
				if (isFromDesign == false)
				{
					HubCalcs();
				}

				//tg
				tg = tn_len;
			}

			//---Flange with Slip On Full Face Gasket
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 4)
			{
				//Input
				HasHub = "Yes";
				isBoltFullLoad = frmAppendix2SlipOnFullGasketWin.chAppendix.Checked;


				string str = frmAppendix2SlipOnFullGasketWin.rdSketch3.Tag.ToString();
				if (frmAppendix2SlipOnFullGasketWin.rdSketch4.Checked == true)
					str = frmAppendix2SlipOnFullGasketWin.rdSketch4.Tag.ToString();
				else if (frmAppendix2SlipOnFullGasketWin.rdSketch4c.Checked == true)
					str = frmAppendix2SlipOnFullGasketWin.rdSketch4c.Tag.ToString();

				NumOfBolts = (double)frmAppendix2SlipOnFullGasketWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.btnBoltLookUp.Text);

				AttachmentType = "Fig. 2-4, " + str;

				A = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtFlgOD_L.Text);
				B = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtAttachedID_L.Text);
				C = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtBDC_L.Text);
				g0 = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtThkG0_L.Text);
				g1 = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtThkG1_L.Text);
				t = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtFlgThk_L.Text);
				Le = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtLe_L.Text);
				h1 = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtUpperFilletWeld_L.Text);
				h2 = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtLowerFilletWeld_L.Text);
				// For slip-on types h is the hub length plus the lower fillet weld h2, so the hub
				// weight below covers both.
				h = Convert.ToDouble(frmAppendix2SlipOnFullGasketWin.txtHubLength_L.Text) + h2;
				Ab = frmAppendix2SlipOnFullGasketWin.Ab;

				// The slip-on full-face branch sets n and d1 just as the ring full-face branch
				// does.
				n = NumOfBolts;
				d1 = BoltSize + 0.125;
				//weight
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);
				// This uses the same frustum-minus-bore hub volume as the weld neck, built on the
				// combined height h.
				double tubehub = Math.PI / 3 * h * (Math.Pow((B / 2 + g1), 2) + Math.Pow((B / 2 + g0), 2) + (B / 2 + g1) * (B / 2 + g0)) - h * Math.PI * B * B / 4;
				double tubehub_new = Math.PI / 3 * h * (Math.Pow((B / 2 + g1 - CorrosionFlange), 2) + Math.Pow((B / 2 + g0 - CorrosionFlange), 2) + (B / 2 + g1 - CorrosionFlange) * (B / 2 + g0 - CorrosionFlange)) - h * Math.PI * Math.Pow(B + CorrosionBore, 2) / 4;

				Weight_new = (area1 + tubehub) * csDensity;
				Weight_cor = (area2 + tubehub_new) * csDensity;

				// The routine runs after the weights are set. tg then reads e.
				FlangeSlipOnFullFaceGasket();


				//tg
				double ta = (A - B) / 2 - CorrosionBore - CorrosionFlange;
				// The tg rule is the same as for the non-integral ring types, with tn_len not
				// subtracted.
				double tb = ta / 4;
				double tc = t - e;
				double td = Math.Min(ta, tc);
				tg = Math.Max(tb, td);
			}

			//---Flange with Slip On Loose
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 5)
			{
				//Input
				HasHub = "Yes";
				isBoltFullLoad = frmAppendix2SlipOnLooseWin.chAppendix.Checked;


				string str = frmAppendix2SlipOnLooseWin.rdSketch3.Tag.ToString();
				if (frmAppendix2SlipOnLooseWin.rdSketch4.Checked == true)
					str = frmAppendix2SlipOnLooseWin.rdSketch4.Tag.ToString();
				else if (frmAppendix2SlipOnLooseWin.rdSketch4c.Checked == true)
					str = frmAppendix2SlipOnLooseWin.rdSketch4c.Tag.ToString();

				NumOfBolts = (double)frmAppendix2SlipOnLooseWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2SlipOnLooseWin.btnBoltLookUp.Text);
				AttachmentType = "Fig. 2-4, " + str;

				A = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtFlgOD_L.Text);
				B = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtAttachedID_L.Text);
				C = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtBDC_L.Text);
				g0 = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtThkG0_L.Text);
				g1 = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtThkG1_L.Text);
				t = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtFlgThk_L.Text);
				Le = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtLe_L.Text);
				h1 = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtUpperFilletWeld_L.Text);
				h2 = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtLowerFilletWeld_L.Text);
				// The effective hub height again adds the lower fillet weld h2 to the hub length.
				h = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtHubLength_L.Text) + h2;
				gasketOD = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtGasketOD_L.Text);
				gasketID = Convert.ToDouble(frmAppendix2SlipOnLooseWin.txtGasketID_L.Text);
				Ab = frmAppendix2SlipOnLooseWin.Ab;

				//weight
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);

				// The hub volume and its corroded form match the other slip-on branches.
				double tubehub = Math.PI / 3 * h * (Math.Pow((B / 2 + g1), 2) + Math.Pow((B / 2 + g0), 2) + (B / 2 + g1) * (B / 2 + g0)) - h * Math.PI * B * B / 4;
				double tubehub_new = Math.PI / 3 * h * (Math.Pow((B / 2 + g1 - CorrosionFlange), 2) + Math.Pow((B / 2 + g0 - CorrosionFlange), 2) + (B / 2 + g1 - CorrosionFlange) * (B / 2 + g0 - CorrosionFlange)) - h * Math.PI * Math.Pow(B + CorrosionBore, 2) / 4;

				Weight_new = (area1 + tubehub) * csDensity;
				Weight_cor = (area2 + tubehub_new) * csDensity;

				// e must be current after this routine for the tg lines below.
				FlangeSlipOnLoose();


				//tg
				double ta = (A - B) / 2 - CorrosionBore - CorrosionFlange;
				double tb = ta / 4;
				double tc = t - e;
				double td = Math.Min(ta, tc);
				tg = Math.Max(tb, td);
			}
			//---Flange with Slip On Integral
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 6)
			{
				//Input
				HasHub = "Yes";
				isBoltFullLoad = frmAppendix2SlipOnIntegralWin.chAppendix.Checked;

				string str = frmAppendix2SlipOnIntegralWin.rdSketch8a.Tag.ToString();
				if (frmAppendix2SlipOnIntegralWin.rdSketch9a.Checked == true)
					str = frmAppendix2SlipOnIntegralWin.rdSketch9a.Tag.ToString();
				else if (frmAppendix2SlipOnIntegralWin.rdSketch10a.Checked == true)
					str = frmAppendix2SlipOnIntegralWin.rdSketch10a.Tag.ToString();

				NumOfBolts = (double)frmAppendix2SlipOnIntegralWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.btnBoltLookUp.Text);

				AttachmentType = "Fig. 2-4, " + str;

				A = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtFlgOD_L.Text);
				B = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtAttachedID_L.Text);
				C = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtBDC_L.Text);
				g0 = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtThkG0_L.Text);
				g1 = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtThkG1_L.Text);
				t = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtFlgThk_L.Text);
				Le = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtLe_L.Text);
				h1 = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtUpperFilletWeld_L.Text);
				h2 = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtLowerFilletWeld_L.Text);
				// The combined height h is built the same way as in the other slip-on branches.
				h = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtHubLength_L.Text) + h2;
				gasketOD = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtGasketOD_L.Text);
				gasketID = Convert.ToDouble(frmAppendix2SlipOnIntegralWin.txtGasketID_L.Text);
				Ab = frmAppendix2SlipOnIntegralWin.Ab;

				//weight
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);

				double tubehub = Math.PI / 3 * h * (Math.Pow((B / 2 + g1), 2) + Math.Pow((B / 2 + g0), 2) + (B / 2 + g1) * (B / 2 + g0)) - h * Math.PI * B * B / 4;
				double tubehub_new = Math.PI / 3 * h * (Math.Pow((B / 2 + g1 - CorrosionFlange), 2) + Math.Pow((B / 2 + g0 - CorrosionFlange), 2) + (B / 2 + g1 - CorrosionFlange) * (B / 2 + g0 - CorrosionFlange)) - h * Math.PI * Math.Pow(B + CorrosionBore, 2) / 4;

				Weight_new = (area1 + tubehub) * csDensity;
				Weight_cor = (area2 + tubehub_new) * csDensity;

				// The routine runs with h, g0, g1 and the gasket diameters already set.
				FlangeSlipOnIntegral();

				//tg
				double ta = (A - B) / 2 - tn_len - CorrosionBore - CorrosionFlange;
				// The integral slip-on subtracts the shell thickness tn_len from the radial width,
				// like the integral ring type.
				double tb = ta / 4;
				double tc = t - e;
				double td = Math.Min(ta, tc);
				tg = Math.Max(tb, td);
			}

			//---Flange with Reverse Integral
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 7)
			{
				//Input
				HasHub = "Yes";
				isBoltFullLoad = frmAppendix2ReverseIntegralWin.chAppendix.Checked;
				NumOfBolts = (double)frmAppendix2ReverseIntegralWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2ReverseIntegralWin.btnBoltLookUp.Text);
				A = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtFlgOD_L.Text);
				C = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtBDC_L.Text);
				g0 = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtThkG0_L.Text);
				g1 = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtThkG1_L.Text);
				// For the reverse flange B is derived from the outside diameter as A − 2·g0. The
				// attached inside diameter goes into B_ and is used for the weights.
				B = A - 2 * g0;
				// B_ is the bore used in both weight volumes in this branch.
				B_ = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtAttachedID_L.Text);
				h = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtHubLength_L.Text);
				t = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtFlgThk_L.Text);
				Le = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtFlgLength_L.Text);
				gasketOD = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtGasketOD_L.Text);
				gasketID = Convert.ToDouble(frmAppendix2ReverseIntegralWin.txtGasketID_L.Text);
				Ab = frmAppendix2ReverseIntegralWin.Ab;

				// Lv is increased by the hub height, starting from the value set at the top of
				// this call.
				Lv = Lv + h;

				//weight
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B_, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				// The corroded volume shrinks the OD by 2·CorrosionFlange and grows the bore B_ by
				// 2·CorrosionBore.
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B_ - 2 * CorrosionBore, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);

				// The reverse hub grows inward. Its volume is the full cylinder π·A²/4·h minus a
				// frustum of radii A/2−g1 and A/2−g0.
				double tubehub = -Math.PI / 3 * h * (Math.Pow((A / 2 - g1), 2) + Math.Pow((A / 2 - g0), 2) + (A / 2 - g1) * (A / 2 - g0)) + h * Math.PI * A * A / 4;
				// With corrosion both inner radii grow by CorrosionBore, and the outer cylinder
				// uses A − 2·CorrosionFlange.
				double tubehub_new = -Math.PI / 3 * h * (Math.Pow((A / 2 - g1 + CorrosionBore), 2) + Math.Pow((A / 2 - g0 + CorrosionBore), 2) + (A / 2 - g1 + CorrosionBore) * (A / 2 - g0 + CorrosionBore)) + h * Math.PI * Math.Pow(A - 2 * CorrosionFlange, 2) / 4;

				Weight_new = (area1 + tubehub) * csDensity;
				Weight_cor = (area2 + tubehub_new) * csDensity;
				// This is called after weights and Lv are set. HubCalcs below is again skipped
				// when the call comes from design.
				FlangeReverseIntegral();

				if (isFromDesign == false)
				{
					HubCalcs();
				}

				//tg
				double ta = (t - CorrosionBore - CorrosionFlange) / 4;
				// tg is the larger of a quarter of the corroded flange thickness and the shell
				// thickness. Example: t=2, corrosions 0.125 each, tn_len=0.5 gives max(0.4375,
				// 0.5)=0.5.
				double tb = tn_len;
				tg = Math.Max(ta, tb);
			}

			//---Flange with Reverse Loose
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 8)
			{
				//Input
				HasHub = "No";
				isBoltFullLoad = frmAppendix2ReverseLooseWin.chAppendix.Checked;

				string str = frmAppendix2ReverseLooseWin.rdFig3a.Tag.ToString();
				if (frmAppendix2ReverseLooseWin.rdFig4a.Checked == true)
					str = frmAppendix2ReverseLooseWin.rdFig4a.Tag.ToString();
				else if (frmAppendix2ReverseLooseWin.rdFigUWc.Checked == true)
					str = frmAppendix2ReverseLooseWin.rdFigUWc.Tag.ToString();
				else if (frmAppendix2ReverseLooseWin.rdFigUWd.Checked == true)
					str = frmAppendix2ReverseLooseWin.rdFigUWd.Tag.ToString();



				NumOfBolts = (double)frmAppendix2ReverseLooseWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2ReverseLooseWin.btnBoltLookUp.Text);

				AttachmentType = "Fig. 2-4, " + str;

				A = Convert.ToDouble(frmAppendix2ReverseLooseWin.txtFlgOD_L.Text);
				// B is set equal to the outside diameter. The attached inside diameter goes into
				// B_, which the weights use.
				B = A;
				B_ = Convert.ToDouble(frmAppendix2ReverseLooseWin.txtAttachedID_L.Text);
				C = Convert.ToDouble(frmAppendix2ReverseLooseWin.txtBDC_L.Text);
				t = Convert.ToDouble(frmAppendix2ReverseLooseWin.txtFlgThk_L.Text);
				// tp (edge distance) and b_bevel (bevel depth) are read only in this branch, for
				// the two checks below.
				tp = Convert.ToDouble(frmAppendix2ReverseLooseWin.txtEdgeDistance_L.Text);
				b_bevel = Convert.ToDouble(frmAppendix2ReverseLooseWin.txtBevelDepth_L.Text);
				gasketOD = Convert.ToDouble(frmAppendix2ReverseLooseWin.txtGasketOD_L.Text);
				gasketID = Convert.ToDouble(frmAppendix2ReverseLooseWin.txtGasketID_L.Text);
				Ab = frmAppendix2ReverseLooseWin.Ab;

				//a_plus_b logic
				aPlusb = tn_len + b_bevel;
				// Example: tn_len=0.5 and b_bevel=0.75 give aPlusb=1.25. With Ci_shell and
				// Co_shell both 0.125 the limit is 1+0.25=1.25, so the check passes because the
				// test is >=.
				aPlusb_limit = 2 * tn_len + Ci_shell + Co_shell;
				// The edge-distance limit is the smaller of 0.25 and tn_len, plus flange
				// corrosion. For tn_len=0.5 and CorrosionFlange=0.125 that is 0.375.
				tp_limit = Math.Min(0.25, tn_len) + CorrosionFlange;

				// The result is kept only as the text "OK" or "failed" and does not stop the
				// calculation.
				if (aPlusb >= aPlusb_limit)
				{
					aPlusbExceedOrNot = "OK";
				}
				else
				{
					aPlusbExceedOrNot = "failed";
				}

				// This check also records only a text status, and FlangeReverseLoose runs either
				// way.
				if (tp >= tp_limit)
				{
					tpExceedOrNot = "OK";
				}
				else
				{
					tpExceedOrNot = "failed";
				}

				//weight
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B_, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B_ - 2 * CorrosionBore, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);

				// This flange has no hub term, so the weights are just the ring volumes times
				// density.
				Weight_new = area1 * csDensity;
				Weight_cor = area2 * csDensity;

				// Both status strings and the weights are set before this routine runs.
				FlangeReverseLoose();

				//tg
				double ta = (A - B) / 2 - CorrosionBore - CorrosionFlange;
				double tb = ta / 4;
				double tc = t - e;
				double td = Math.Min(ta, tc);
				tg = Math.Max(tb, td);
			}
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 9)
			{
				//Input
				isBoltFullLoad = frmAppendix2LapJointLooseWin.chAppendix.Checked;

				// The sketch 1 tag is the default, replaced only when sketch 1a is checked.
				string str = frmAppendix2LapJointLooseWin.rdSketch1.Tag.ToString();
				if (frmAppendix2LapJointLooseWin.rdSketch1a.Checked == true)
					str = frmAppendix2LapJointLooseWin.rdSketch1a.Tag.ToString();

				NumOfBolts = (double)frmAppendix2LapJointLooseWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2LapJointLooseWin.btnBoltLookUp.Text);

				AttachmentType = "Fig. 2-4, " + str;

				isBoltCircleBeyondFlange = frmAppendix2LapJointLooseWin.chBoltCircle.Checked;
				A = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtFlgOD_L.Text);
				B = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtFlgID_L.Text);
				C = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtBDC_L.Text);
				gasketOD = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtGasketOD_L.Text);
				gasketID = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtGasketID_L.Text);
				// tl, L_OD and G are read here and in the split branch only.
				tl = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtLapThk_L.Text);
				L_OD = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtLapOD_L.Text);
				G = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtGasketG_L.Text);
				Ab = frmAppendix2LapJointLooseWin.Ab;


				t = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtFlgThk_L.Text);
				// In this branch HasHub and the hub dimensions come from a check box. The matching
				// routine runs right here, before the weights are computed.
				if (frmAppendix2LapJointLooseWin.chHasHub.Checked == true)
				{
					HasHub = "Yes";
					h = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtHubh_L.Text);
					g0 = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtHubg0_L.Text);
					g1 = Convert.ToDouble(frmAppendix2LapJointLooseWin.txtHubg1_L.Text);
					FlangeLapJointLoose();
				}
				else
				{
					HasHub = "No";
					// With no hub, h, g0 and g1 are zeroed, so both hub volume terms below
					// evaluate to zero.
					h = 0;
					g0 = 0;
					g1 = 0;
					FlangeLapJointLooseNoHub();
				}

				//weight
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				// The corroded ring removes flange-face corrosion only, keeping bore B.
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);
				// The hub volume uses the same frustum formula as the weld neck. It is zero when h
				// is 0.
				double tubehub = Math.PI / 3 * h * (Math.Pow((B / 2 + g1), 2) + Math.Pow((B / 2 + g0), 2) + (B / 2 + g1) * (B / 2 + g0)) - h * Math.PI * B * B / 4;
				double tubehub_new = Math.PI / 3 * h * (Math.Pow((B / 2 + g1 - CorrosionFlange), 2) + Math.Pow((B / 2 + g0 - CorrosionFlange), 2) + (B / 2 + g1 - CorrosionFlange) * (B / 2 + g0 - CorrosionFlange)) - h * Math.PI * Math.Pow(B + CorrosionBore, 2) / 4;

				Weight_new = (area1 + tubehub) * csDensity;
				Weight_cor = (area2 + tubehub_new) * csDensity;
				//tg
				double ta = (t - CorrosionBore - CorrosionFlange) / 4;
				// As for the reverse integral, tg is the larger of a quarter of the corroded
				// thickness and tn_len.
				double tb = tn_len;
				tg = Math.Max(ta, tb);
			}
			else if (frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 10)
			{
				//Input
				isBoltFullLoad = frmAppendix2SplitLooseWin.chAppendix.Checked;


				// The sketch 1 tag is used unless sketch 1a is checked.
				string str = frmAppendix2SplitLooseWin.rdSketch1.Tag.ToString();
				if (frmAppendix2SplitLooseWin.rdSketch1a.Checked == true)
					str = frmAppendix2SplitLooseWin.rdSketch1a.Tag.ToString();

				NumOfBolts = (double)frmAppendix2SplitLooseWin.numBolts.Value;

				BoltSize = Convert.ToDouble(frmAppendix2SplitLooseWin.btnBoltLookUp.Text);

				AttachmentType = "Fig. 2-4, " + str;

				isBoltCircleBeyondFlange = frmAppendix2SplitLooseWin.chBoltCircle.Checked;
				A = Convert.ToDouble(frmAppendix2SplitLooseWin.txtFlgOD_L.Text);
				B = Convert.ToDouble(frmAppendix2SplitLooseWin.txtFlgID_L.Text);
				L_OD = Convert.ToDouble(frmAppendix2SplitLooseWin.txtLapOD_L.Text);
				G = Convert.ToDouble(frmAppendix2SplitLooseWin.txtGasketG_L.Text);
				t = Convert.ToDouble(frmAppendix2SplitLooseWin.txtFlgThk_L.Text);
				tl = Convert.ToDouble(frmAppendix2SplitLooseWin.txtLapThk_L.Text);
				gasketOD = Convert.ToDouble(frmAppendix2SplitLooseWin.txtGasketOD_L.Text);
				gasketID = Convert.ToDouble(frmAppendix2SplitLooseWin.txtGasketID_L.Text);
				C = Convert.ToDouble(frmAppendix2SplitLooseWin.txtBDC_L.Text);
				Ab = frmAppendix2SplitLooseWin.Ab;
				// fPair is 2 by default and becomes 0.75 only when rdPair is checked. It is set
				// here before either split routine runs.
				fPair = 2;
				if (frmAppendix2SplitLooseWin.rdPair.Checked == true)
					fPair = 0.75;
				// The hub check box sets HasHub, h, g0 and g1 and picks the routine, which runs
				// before the weights are computed.
				if (frmAppendix2SplitLooseWin.chHasHub.Checked == true)
				{
					HasHub = "Yes";
					h = Convert.ToDouble(frmAppendix2SplitLooseWin.txtHubh_L.Text);
					g0 = Convert.ToDouble(frmAppendix2SplitLooseWin.txtHubg0_L.Text);
					g1 = Convert.ToDouble(frmAppendix2SplitLooseWin.txtHubg1_L.Text);
					FlangeSplitLoose();
				}
				else
				{
					// The zeroed hub dimensions make tubehub and tubehub_new both 0, so the
					// weights reduce to the ring volumes.
					HasHub = "No";
					h = 0;
					g0 = 0;
					g1 = 0;
					FlangeSplitLooseNoHub();
				}

				//weight
				double area1 = Math.PI * (Math.Pow(A, 2) - Math.Pow(B, 2)) / 4 * t - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * t;
				double area2 = Math.PI * (Math.Pow(A - 2 * CorrosionFlange, 2) - Math.Pow(B, 2)) / 4 * (t - CorrosionFlange) - NumOfBolts * Math.PI / 4 * Math.Pow(BoltSize + 0.25, 2) * (t - CorrosionFlange);
				double tubehub = Math.PI / 3 * h * (Math.Pow((B / 2 + g1), 2) + Math.Pow((B / 2 + g0), 2) + (B / 2 + g1) * (B / 2 + g0)) - h * Math.PI * B * B / 4;
				double tubehub_new = Math.PI / 3 * h * (Math.Pow((B / 2 + g1 - CorrosionFlange), 2) + Math.Pow((B / 2 + g0 - CorrosionFlange), 2) + (B / 2 + g1 - CorrosionFlange) * (B / 2 + g0 - CorrosionFlange)) - h * Math.PI * Math.Pow(B + CorrosionBore, 2) / 4;

				// The weights are set after the split routine, so that routine does not see this
				// call's Weight_new or Weight_cor.
				Weight_new = (area1 + tubehub) * csDensity;
				Weight_cor = (area2 + tubehub_new) * csDensity;


				//tg
				double ta = (t - CorrosionBore - CorrosionFlange) / 4;
				// tg follows the same rule as the lap joint: the larger of a quarter of the
				// corroded flange thickness and tn_len.
				double tb = tn_len;
				tg = Math.Max(ta, tb);
			}
		}

	}
}
