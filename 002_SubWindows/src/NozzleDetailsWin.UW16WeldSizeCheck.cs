/*
 * Works out minimum weld sizes for whichever nozzle type is selected in the linked nozzle-types
 * window, then writes them into this form's labels and text boxes. UW16WeldSizeCheck first sets
 * the v_075 and v_025 caps for the current unit system. It then takes at most one branch of an
 * else-if chain keyed on the type radio buttons, and inside most branches a full-penetration
 * checkbox chooses between two formula sets. Each minimum is shown in a label with the length unit
 * appended, and the matching text box is raised to it when lower; user values are otherwise left
 * alone except where an explicit upper cap applies.
 */
using System; 
using Common;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class NozzleDetailsWin : System.Windows.Forms.Form
    {
		void UW16WeldSizeCheck() 
		{
			// The caps must be set before the type branches run, because nearly all of them read
			// v_075 or v_025. Any units value other than "SI" keeps the inch numbers as they are.
			if(uc2.ud.units == "SI")
			{
				v_075 = UnitsConverter.InchTomm(0.75);
				v_025 = UnitsConverter.InchTomm(0.25);
			}
			else
			{
				v_075 = (0.75);
				v_025 = (0.25);
			}
			// Every branch follows the same order: compute minima, write the labels, then raise
			// the text boxes. Label text is written before the box checks, so it always shows the
			// computed minimum even when the box already holds more.
			if(RefToNozzleTypesWin.rdBtnNozzleType1.Checked)
			{
				if(chType1GrvFullPentr.Checked)
				{
					// Example in inches: tn = 0.5, shellThk = 1.0 gives t = min(0.75, 0.5, 1.0) =
					// 0.5. Then f = min(0.25, 0.35) = 0.25, and leg41 = 0.25 / 0.7 ≈ 0.357.
					double t = Math.Min(Math.Min(v_075, tn), shellThk);
					double f = Math.Min(v_025, 0.7 * t);
					leg41 = f/0.7;

					// With full penetration checked, no lower groove minimum is computed, so its
					// label is hidden.
					lbType1LowerGroove_L.Visible = false;

				}
				else
				{
					double t = Math.Min(Math.Min(v_075, tn), shellThk);
					double f = Math.Min(v_025, 0.7 * t);
					//sub400 of ASME
					leg41 = f/0.7;
					////sub300 of ASME
					double g = f/(1 / 1.0);
					// Continuing t = 0.5, f = 0.25: g = f / (1 / 1.0) = 0.25 and ts = 0.625.
					// leg41_sub400 = (0.625 − 0.25) / 0.7 ≈ 0.536.
					double ts = 1.25 * t;
					
					double leg41_sub400 = (ts - (1.0 * g))/0.7;
					

					// This reads leg41 before the Max below replaces it. Since 0.7 * leg41 equals
					// f here, leg41_sub300 = ts − f = 0.375, which is 0.7 × leg41_sub400. The Max
					// calls then give leg41 ≈ 0.536 and g = 0.375.
					double leg41_sub300 = ts - 0.7 * leg41;
					leg41 = Math.Max(leg41, leg41_sub400);
					g = Math.Max(g , leg41_sub300);

					lbType1LowerGroove_L.Visible = true;
					lbType1LowerGroove_L.Text = g.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
					// The box is only raised, never lowered. A larger value the user typed is
					// kept.
					if(Convert.ToDouble(this.txtType1LowerGrooveWeld_L.Text) < g)
					{
						this.txtType1LowerGrooveWeld_L.Text = g.ToString(this.txtDataFmt);
					}

				}

				// Shows whichever leg41 the chosen checkbox path produced.
				lbType1InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
				if(Convert.ToDouble(this.txtType1InnerFillet_L.Text) < leg41)
				{
					this.txtType1InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
			{
				if(chType2GrvFullPentr.Checked)
				{
					// The nozzle-side thickness is also limited by tp here, unlike type 1, which
					// limits by shellThk.
					double tn1 = Math.Min(Math.Min(v_075, tn), tp);
					double f = Math.Min(v_025, 0.7 * tn1);
					leg41 = f / 0.7;
																
					double tp1 = Math.Min(Math.Min(v_075, tp), shellThk);
					
					// The outer leg is half of tp1 converted to a leg length. Example: tp = 0.3,
					// shellThk = 1.0 gives tp1 = 0.3, fweld = 0.15, leg42 ≈ 0.214.
					double fweld = 0.5 * tp1;
					leg42 = fweld/0.7;


					lbType2UpperGroove_L.Visible = false;
					lbType2LowerGroove_L.Visible = false;

				}
				else
				{
					double tn1 = Math.Min(Math.Min(v_075, tn), tp);
					double f = Math.Min(v_025, 0.7 * tn1);
					//sub400 of ASME
					leg41 = f / 0.7;
																
					double tp1 = Math.Min(Math.Min(v_075, tp), shellThk);
					
					double fweld = 0.5 * tp1;
					leg42 = fweld/0.7;
					////sub300 of ASME
					
					double leg41_sub300 = 0.7 * tn1 / (1.0);
				
					// The lower groove minimum uses tn and shellThk rather than tp1. The upper
					// groove minimum reuses tn1.
					double leg42_sub300 = 0.7 * Math.Min(Math.Min(v_075, tn), shellThk) / (1.0);
				
				
					lbType2UpperGroove_L.Visible = true;
					lbType2LowerGroove_L.Visible = true;
					lbType2UpperGroove_L.Text = leg41_sub300.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
					lbType2LowerGroove_L.Text = leg42_sub300.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
					if(Convert.ToDouble(this.txtType2UpperGrooveWeld_L.Text) < leg41_sub300)
					{
						this.txtType2UpperGrooveWeld_L.Text = leg41_sub300.ToString(this.txtDataFmt);
					}
					if(Convert.ToDouble(this.txtType2LowerGrooveWeld_L.Text) < leg42_sub300)
					{
						this.txtType2LowerGrooveWeld_L.Text = leg42_sub300.ToString(this.txtDataFmt);
					}
				}
				lbType2InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
				lbType2OuterFillet_L.Text = leg42.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;

				if(Convert.ToDouble(this.txtType2InnerFillet_L.Text) < leg41)
				{
					this.txtType2InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
				if(Convert.ToDouble(this.txtType2OuterFillet_L.Text) < leg42)
				{
					this.txtType2OuterFillet_L.Text = leg42.ToString(this.txtDataFmt);
				}	
		
				// This runs after the raise above, so when leg42 exceeds tp the box ends at tp.
				// The upper cap wins over the minimum.
				if(Convert.ToDouble(this.txtType2OuterFillet_L.Text) > tp)
				{
					this.txtType2OuterFillet_L.Text = tp.ToString(this.txtDataFmt);
				}
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
			{
				if(chType3GrvFullPentr.Checked)
				{
					double t = Math.Min(Math.Min(v_075, tn), shellThk);
					double f = Math.Min(v_025, 0.7 * t);
					leg41 = f/0.7;
					

					// The lower fillet is also limited by 0.7 × innerProj. Example: t = 0.5,
					// innerProj = 0.2 gives g1 = min(0.25, 0.35, 0.14) = 0.14, so leg43 = 0.2.
					double ti = this.innerProj;
					double g1 = Math.Min(Math.Min(v_025, 0.7 * t), 0.7 * ti);
					leg43 = g1 / 0.7;

					lbType3LowerGroove_L.Visible = false;

				}
				else
				{
					double t = Math.Min(Math.Min(v_075, tn), shellThk);
					double f = Math.Min(v_025, 0.7 * t);
					//sub400 of ASME
					leg41 = f/0.7;
					////sub300 of ASME
					double g = f/(1 / 1.0);
					double ts = 1.25 * t;
					
					double leg41_sub400 = (ts - (1.0 * g))/0.7;
					

					double leg41_sub300 = ts - 0.7 * leg41;
					leg41 = Math.Max(leg41, leg41_sub400);
					g = Math.Max(g , leg41_sub300);

					double ti = this.innerProj;

					// leg43 is set the same way in both branches.
					double g1 = Math.Min(Math.Min(v_025, 0.7 * t), 0.7 * ti);
					leg43 = g1 / 0.7;

					lbType3LowerGroove_L.Visible = true;
					lbType3LowerGroove_L.Text = g.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
					if(Convert.ToDouble(this.txtType3LowerGrooveWeld_L.Text) < g)
					{
						this.txtType3LowerGrooveWeld_L.Text = g.ToString(this.txtDataFmt);
					}

				}

				lbType3InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
				lbType3LowerFillet_L.Text = leg43.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
				if(Convert.ToDouble(this.txtType3InnerFillet_L.Text) < leg41)
				{
					this.txtType3InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
				if(Convert.ToDouble(this.txtType3LowerFillet_L.Text) < leg43)
				{
					this.txtType3LowerFillet_L.Text = leg43.ToString(this.txtDataFmt);
				}		
				
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
			{
				if(chType4GrvFullPentr.Checked)
				{
					double tn1 = Math.Min(Math.Min(v_075, tn), tp);
					double f = Math.Min(v_025, 0.7 * tn1);
					leg41 = f / 0.7;
																
					double tp1 = Math.Min(Math.Min(v_075, tp), shellThk);
					
					double fweld = 0.5 * tp1;
					leg42 = fweld/0.7;


					double ti = this.innerProj;
					// The lower fillet for type 4 uses the shellThk-limited nozzle thickness, not
					// tn1, which is limited by tp.
					double g1 = Math.Min(Math.Min(v_025, 0.7 * Math.Min(Math.Min(v_075, tn), shellThk)), 0.7 * ti);
					leg43 = g1 / 0.7;

					lbType4UpperGroove_L.Visible = false;
					lbType4LowerGroove_L.Visible = false;

				}
				else
				{
					double tn1 = Math.Min(Math.Min(v_075, tn), tp);
					double f = Math.Min(v_025, 0.7 * tn1);
					//sub400 of ASME
					leg41 = f / 0.7;
																
					double tp1 = Math.Min(Math.Min(v_075, tp), shellThk);
					
					double fweld = 0.5 * tp1;
					leg42 = fweld/0.7;
					
					// leg43_sub400 is shown only as the lower groove minimum. It does not change
					// leg43.
					double leg43_sub400 = 0.7 * Math.Min(Math.Min(v_075, tn), shellThk);
					
					double ti = this.innerProj;

					double g1 = Math.Min(Math.Min(v_025, 0.7 * Math.Min(Math.Min(v_075, tn), shellThk)), 0.7 * ti);
					leg43 = g1 / 0.7;
				
					lbType4UpperGroove_L.Visible = true;
					lbType4LowerGroove_L.Visible = true;
					lbType4LowerGroove_L.Text = leg43_sub400.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
					if(Convert.ToDouble(this.txtType4LowerGrooveWeld_L.Text) < leg43_sub400)
					{
						this.txtType4LowerGrooveWeld_L.Text = leg43_sub400.ToString(this.txtDataFmt);
					}
				}
				lbType4InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
				lbType4OuterFillet_L.Text = leg42.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
				// All three fillet labels are written regardless of the checkbox. The outer fillet
				// box below is then capped at tp in the same way as type 2.
				lbType4LowerFillet_L.Text = leg43.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;

				if(Convert.ToDouble(this.txtType4InnerFillet_L.Text) < leg41)
				{
					this.txtType4InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
				if(Convert.ToDouble(this.txtType4OuterFillet_L.Text) < leg42)
				{
					this.txtType4OuterFillet_L.Text = leg42.ToString(this.txtDataFmt);
				}	
				if(Convert.ToDouble(this.txtType4LowerFillet_L.Text) < leg43)
				{
					this.txtType4LowerFillet_L.Text = leg43.ToString(this.txtDataFmt);
				}
		
				if(Convert.ToDouble(this.txtType4OuterFillet_L.Text) > tp)
				{
					this.txtType4OuterFillet_L.Text = tp.ToString(this.txtDataFmt);
				}
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType5.Checked)
			{
				// Type 5 applies no v_075 or v_025 caps. The leg is simply tdn / 0.7, e.g. tdn =
				// 0.21 gives 0.3.
				double leg41_sub500 = tdn;
								
				leg41 = leg41_sub500 /0.7;
				lbType5InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;

				if(Convert.ToDouble(this.txtType5InnerFillet_L.Text) < leg41)
				{
					this.txtType5InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType6.Checked)
			{
				// The small hub thickness takes the role tn plays for other types. The inner
				// fillet minimum is half the capped value as a leg length.
				double t_hub = Convert.ToDouble(this.txtType6HubSmallThk_L.Text);


				double tn1 = Math.Min(Math.Min(v_075, t_hub), shellThk);
				double f = 0.5 * tn1;
				leg41 = f/0.7;

				t_hub = Convert.ToDouble(this.txtType6HubLargerThk_L.Text);
				

				double tp1 = Math.Min(Math.Min(v_075, t_hub), shellThk);
				
				// The groove minimum is 0.7 × tp1, where tp1 comes from the larger hub thickness
				// as read at this point, before the taper check below can raise it.
				double fweld = 0.7 * tp1 /(1.0);	
				
				lbType6InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
				lbType6Groove_L.Text = fweld.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;

				// The boxes are read again into fields so the taper check compares against the
				// user's current values.
				this.t_hubSmallThk = Convert.ToDouble(this.txtType6HubSmallThk_L.Text);
				this.t_hubLargeThk = Convert.ToDouble(this.txtType6HubLargerThk_L.Text);

				double D = Convert.ToDouble(this.txtType6HubDiameter_L.Text);
				double d = Convert.ToDouble(this.RefToNozzleTypesWin.txtPipeOD_L.Text);
			

				// The hub diameter is raised to the pipe OD so that x below cannot be negative.
				if(D < d)
				{
					D = d;
					this.txtType6HubDiameter_L.Text = d.ToString(this.txtDataFmt);
				}
				// Example: D = 10, d = 8 gives x = 1. With t_hubSmallThk = 0.5 and tan 30° ≈
				// 0.577, y ≈ 1.077, so a larger thickness below that is raised to it.
				double x = (D - d)/2.0;
				double theta = 30 * (Math.PI/180.0);
				double y = this.t_hubSmallThk + x * Math.Tan(theta);

				if(this.t_hubLargeThk < y)
				{
					this.t_hubLargeThk = y;
					txtType6HubLargerThk_L.Text = y.ToString(this.txtDataFmt);
				}
				
				// The label shows y even when the box already held a larger thickness.
				lbt1_min_L.Text = y.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;

				if(Convert.ToDouble(this.txtType6InnerFillet_L.Text) < leg41)
				{
					this.txtType6InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
				
				// This applies after the raise, so when leg41 exceeds t_hubSmallThk the box ends
				// at t_hubSmallThk.
				if(Convert.ToDouble(this.txtType6InnerFillet_L.Text) > (t_hubSmallThk))
				{
					this.txtType6InnerFillet_L.Text = (t_hubSmallThk).ToString(this.txtDataFmt);
				}

				if(Convert.ToDouble(this.txtType6NozzleGrooveWeld_L.Text) < fweld)
				{
					this.txtType6NozzleGrooveWeld_L.Text = fweld.ToString(this.txtDataFmt);
				}
				
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
			{
				// Type 7 uses the same formula as type 1 with full penetration, with no groove
				// minimum.
				double tn1 = Math.Min(Math.Min(v_075, tn), shellThk);
				double f = Math.Min(v_025, 0.7 * tn1);
				//sub400 of ASME
				leg41 = f / 0.7;
				
				lbType7InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;

				if(Convert.ToDouble(this.txtType7InnerFillet_L.Text) < leg41)
				{
					this.txtType7InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
			{
				// Type 8 repeats the type 2 full-penetration fillet formulas, including the tp cap
				// on the outer fillet, with no checkbox.
				double tn1 = Math.Min(Math.Min(v_075, tn), tp);
				double f = Math.Min(v_025, 0.7 * tn1);
				//sub400 of ASME
				leg41 = f / 0.7;

														
				double tp1 = Math.Min(Math.Min(v_075,tp), shellThk);
				
				double fweld = 0.5 * tp1;
				leg42 = fweld/0.7;

				lbType8InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
				lbType8OuterFillet_L.Text = leg42.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
				if(Convert.ToDouble(this.txtType8InnerFillet_L.Text) < leg41)
				{
					this.txtType8InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
				if(Convert.ToDouble(this.txtType8OuterFillet_L.Text) < leg42)
				{
					this.txtType8OuterFillet_L.Text = leg42.ToString(this.txtDataFmt);
				}	
				if(Convert.ToDouble(this.txtType8OuterFillet_L.Text) > tp)
				{
					this.txtType8OuterFillet_L.Text = tp.ToString(this.txtDataFmt);
				}
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
			{
				if(chType9GrvFullPentr.Checked)
				{
					double t = Math.Min(Math.Min(v_075, tn), shellThk);
					double f = Math.Min(v_025, 0.7 * t);
					//sub400
					leg41 = f/0.7;

				}
				else
				{
					// Same formulas as the type 1 non-full-penetration path.
					double t = Math.Min(Math.Min(v_075, tn), shellThk);
					double f = Math.Min(v_025, 0.7 * t);
					//sub400 of ASME
					leg41 = f/0.7;
					////sub300 of ASME
					double g = f/(1 / 1.0);
					double ts = 1.25 * t;
					
					double leg41_sub400 = (ts - (1.0 * g))/0.7;
					

					double leg41_sub300 = ts - 0.7 * leg41;
					leg41 = Math.Max(leg41, leg41_sub400);
					g = Math.Max(g , leg41_sub300);


					lbType9LowerGroove_L.Text = g.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;

					if(Convert.ToDouble(this.txtType9LowerGrooveWeld_L.Text) < g)
					{
						this.txtType9LowerGrooveWeld_L.Text = g.ToString(this.txtDataFmt);
					}

				}

				lbType9InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
				if(Convert.ToDouble(this.txtType9InnerFillet_L.Text) < leg41)
				{
					this.txtType9InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
				
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType10.Checked)
			{
				if(chType10GrvFullPentr.Checked)
				{
					double t = Math.Min(Math.Min(v_075, tn), shellThk);
					double f = Math.Min(v_025, 0.7 * t);
					//sub400 of ASME
					leg41 = f/0.7;

				}
				else
				{
					double t = Math.Min(Math.Min(v_075, tn), shellThk);
					double f = Math.Min(v_025, 0.7 * t);
					//sub400 of ASME
					leg41 = f/0.7;
					////sub300 of ASME
					double g = f/(1 / 1.0);
					double ts = 1.25 * t;
					
					double leg41_sub400 = (ts - (1.0 * g))/0.7;
					

					double leg41_sub300 = ts - 0.7 * leg41;
					leg41 = Math.Max(leg41, leg41_sub400);
					g = Math.Max(g , leg41_sub300);

					double ti = this.innerProj;

					// Same innerProj-limited lower fillet rule as type 3.
					double g1 = Math.Min(Math.Min(v_025, 0.7 * t), 0.7 * ti);
					leg43 = g1 / 0.7;

					lbType10LowerGroove_L.Text = g.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
					lbType10LowerFillet_L.Text = leg43.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
					
					if(Convert.ToDouble(this.txtType10LowerGrooveWeld_L.Text) < g)
					{
						this.txtType10LowerGrooveWeld_L.Text = g.ToString(this.txtDataFmt);
					}
					
					if(Convert.ToDouble(this.txtType10LowerFillet_L.Text) < leg43)
					{
						this.txtType10LowerFillet_L.Text = leg43.ToString(this.txtDataFmt);
					}
				}

				lbType10InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
				if(Convert.ToDouble(this.txtType10InnerFillet_L.Text) < leg41)
				{
					this.txtType10InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
				
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
			{
				// For type 11 both legs come from tp and shellThk, not tn. leg43 = 0.7 × tn1 / 0.7
				// reduces to tn1 itself, and leg41 = 0.5 × tn1 / 0.7.
				double tn1 = Math.Min(Math.Min(v_075, tp), shellThk);
				double f = 0.5 * tn1;

				leg41 = f / 0.7;
																				
				double ff = 0.7 *Math.Min(Math.Min(v_075, tp), shellThk);
				
				leg43 = ff/0.7;

				lbType11InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
				lbType11LowerFillet_L.Text = leg43.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
				if(Convert.ToDouble(this.txtType11InnerFillet_L.Text) < leg41)
				{
					this.txtType11InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
				if(Convert.ToDouble(this.txtType11LowerFillet_L.Text) < leg43)
				{
					this.txtType11LowerFillet_L.Text = leg43.ToString(this.txtDataFmt);
				}
				
			}
			else if(RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
			{
				if(chType12GrvFullPentr.Checked)
				{
					// Full penetration on type 12 uses min(tp, shellThk) with no v_075 or v_025
					// cap. Since f = 0.7 × t, leg41 comes out equal to t.
					double t = Math.Min(tp, shellThk);
					double f = 0.7 * t;
					//sub400 of ASME
					leg41 = f/0.7;

				}
				else
				{
					

					// Same sub300/sub400 pair as type 1, computed on tn1. f1_sub300 plays the role
					// of g.
					double tn1 = Math.Min(Math.Min(v_075, tn), shellThk);
					double f = Math.Min(v_025, 0.7 * tn1);
					//sub400 of ASME
					leg41 = f / 0.7;
					////sub300 of ASME
					double f1_sub300 = f/(1 / 1.0);
					double t1_sub300 = 1.25 * tn1;
					
					double leg41_sub400 = (t1_sub300 - (1.0 * f1_sub300))/0.7;
					

					double leg41_sub300 = t1_sub300 - 0.7 * leg41;
					leg41 = Math.Max(leg41, leg41_sub400);
					f1_sub300 = Math.Max(f1_sub300, leg41_sub300);

				
					lbType12LowerGroove_L.Text = f1_sub300.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
					if(Convert.ToDouble(this.txtType12LowerGrooveWeld_L.Text) < f1_sub300)
					{
						this.txtType12LowerGrooveWeld_L.Text = f1_sub300.ToString(this.txtDataFmt);
					}
					
				}

				lbType12InnerFillet_L.Text = leg41.ToString(this.txtDataFmt) + this.objUnitStrings.unitL;
			
				if(Convert.ToDouble(this.txtType12InnerFillet_L.Text) < leg41)
				{
					this.txtType12InnerFillet_L.Text = leg41.ToString(this.txtDataFmt);
				}
				
			}

		}
	 
    }
}
