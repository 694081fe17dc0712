/*
 * Turns the vessel's solid model into the calculation objects behind the report, working in two
 * passes over uc1.SolidModels.Children. The first pass finds the support and uses it to set the
 * reference line above grade. A WindCodeCalcs filled with the wind inputs then runs the lug-split,
 * vertical or horizontal wind method. Allowable pressures are read next, and in some design modes
 * design pressure replaces MAWP. The second pass dispatches on each child's type and appends
 * report objects to the form's lists, passing most new ones to TranslationToChinese for a Chinese
 * report. A second GetMAWP_MAP_MAEP supplies MDMT last.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class CalculationReport : Form
    {
        /// <summary>
        /// Builds every per-component calculation object the report needs, in the order the solid
        /// model's children are listed. Wind inputs and the allowable pressures are fixed first
        /// because the later component calculations take them as arguments.
        /// </summary>
        private void PreCalculations()
        {
            // The name is matched below with ==, which compares strings ordinally and with case,
            // so "asce 7-10" or a name with an extra space would match none of the lists.
            code = uc1.ud.frmWindCodeWinData.cmbWindCodesSelectedItem;

            // Only the listed code names load speed and elevation from a tab: US codes from the US
            // fields, Canadian and UBC codes from the Canadian fields, "User" from the user
            // fields. Any other name leaves V and baseAboveGround as they already were.
            if (code == "ASCE 7-10" || code == "ASCE 7-05" || code == "ASCE 7-02" || code == "ASCE 7-98" || code == "ASCE 7-95" ||
                     code == "ASCE 7-93" || code == "ASCE 7-88" || code == "IBC 2012" || code == "IBC 2009" || code == "IBC 2006" || code == "IBC 2000")
            {
                V = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S);
                baseAboveGround = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSElevation_L);

            }

            // The three groups of names share no entry, so at most one of these separate if blocks
            // assigns V and baseAboveGround.
            if (code == "NBC Canada 2015" || code == "NBC Canada 2010" || code == "NBC Canada 2005" || code == "NBC Canada 1995" || code == "NBC Canada 1990" ||
                    code == "UBC 1997" || code == "UBC 1994" || code == "UBC 1991")
            {
                V = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtCanWindSpeed_S);
                baseAboveGround = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtCanElevation_L);
            }

            if (code == "User")
            {
                V = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUserWindSpeed_S);
                baseAboveGround = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUserElevation_L);

            }


            // Both keep these defaults when no lug support is among the children, which rules out
            // the lug-split wind pass below.
            bool isSupportLugs = false;
            double lugDatumDist = 0;

            // Only the support type matters here. If the model holds more than one support, the
            // last one in child order sets referenceLineToGrade.
            foreach (Object objects in uc1.SolidModels.Children)
            {
                // Each child is tested with is and then cast again on every use. A child that
                // matches none of the four support types is passed over in this loop.
                if (objects is SkirtASME)
                {
                    // For a skirt, the reference line sits above grade by the skirt length plus
                    // its offset plus the base plate thickness.
                    referenceLineToGrade = ((SkirtASME)objects).SkirtLength + ((SkirtASME)objects).Offset + ((SkirtASME)objects).BasePlateThickness;
                }
                else if (objects is SupportLegsASME)
                {
                    // For legs, the stored leg elevation becomes the reference line as it stands,
                    // with no plate thickness or offset added.
                    referenceLineToGrade = ((SupportLegsASME)objects).existingLeglevation;
                }

                else if (objects is SaddlesASME)
                {
                    // Saddles set no referenceLineToGrade. Their height goes to the horizontal
                    // wind calculation further down.
                    saddleHeight = ((SaddlesASME)objects).SaddleHeightH;
                }
                else if (objects is SupportLugsASME)
                {
                    // Lugs are the only support that sets isSupportLugs. With several lug objects,
                    // the last one's datum distance is the one kept.
                    referenceLineToGrade = ((SupportLugsASME)objects).existingLuglevation;
                    isSupportLugs = true;
                    // The lug datum distance is kept so the vessel can be split above and below
                    // the lugs for wind.
                    lugDatumDist = ((SupportLugsASME)objects).DistanceToDatum;
                }

            }

            // Adds the elevation of the base above grade, so every height that follows is measured
            // from grade. For example, a 3000 skirt length, 50 offset and 25 plate give 3075, and
            // a 1000 elevation makes this 4075.
            referenceLineToGrade += baseAboveGround;
            // h is the total height from grade to the top of the vessel model.
            h = uc1.ud.topestRightestZ + referenceLineToGrade;

            // These factors always come from the US fields and the common coefficient field,
            // whatever code is selected.
            Kzt = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSTopographicFactor);
            // Unlike V, Kzt and Kd do not depend on the code branch, so a Canadian, UBC or User
            // code still needs numbers in the US factor fields.
            Kd = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSWindDirFactor);
            // Cf goes to the wind calculator only. The platform reports further down take Kzt, Kd
            // and V but no Cf.
            Cf = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtWindCoef);

            // The calculator gets its own copy of every wind input. It must be filled in before
            // any of the WindLoadsToSave calls below.
            WindCodeCalcs windCodeCalcs = new WindCodeCalcs();
            // The calculator gets the same uc1, so it can read the model and form data itself. The
            // doubles below are copied from this form's fields as they stand now.
            windCodeCalcs.uc1 = this.uc1;
            // By this point referenceLineToGrade and h already include baseAboveGround, because
            // the addition and the h sum run before these assignments.
            windCodeCalcs.referenceLineToGrade = referenceLineToGrade;
            windCodeCalcs.baseAboveGround = this.baseAboveGround;
            windCodeCalcs.h = this.h;
            windCodeCalcs.Kzt = this.Kzt;
            windCodeCalcs.Kd = this.Kd;
            windCodeCalcs.V = this.V;
            windCodeCalcs.Cf = this.Cf;
            // gQ and gv are not set in this method. They are passed with whatever values the
            // form's fields hold when PreCalculations runs.
            windCodeCalcs.gQ = gQ;
            windCodeCalcs.gv = gv;

            // A vertical vessel on lugs gets two separate wind passes, one over the parts above
            // the lug datum and one over the parts below it.
            if (uc1.isHorVessel == false && isSupportLugs)
            {
                // ObjectSortedByLugs is built from the model and the lug datum distance, and its
                // two lists feed the two wind passes.
                ObjectSortedByLugs objectSortedByLugs = new ObjectSortedByLugs(uc1, lugDatumDist);

                List<double> zUtopList = objectSortedByLugs.topZ1List;
                List<double> zUbottomList = objectSortedByLugs.bottomZ1List;

                // Both passes run on the same windCodeCalcs object, top list first and bottom
                // second. Only the list and the label string differ, and both calls get the same
                // lugDatumDist.
                windCodeCalcs.WindLoadsToSaveLugs(zUtopList, "top", lugDatumDist);
                windCodeCalcs.WindLoadsToSaveLugs(zUbottomList, "bottom", lugDatumDist);
            }
            else if (uc1.ud.isHorVessel == false)
            {
                // A vertical vessel with a skirt, with legs or with no support found takes this
                // single WindLoadsToSave pass.
                windCodeCalcs.WindLoadsToSave();
            }
            else
            {
                // A horizontal vessel needs the saddle height before its wind loads can be worked
                // out.
                windCodeCalcs.saddleHeight = saddleHeight;
                // saddleHeight holds the value from the last saddle in child order. If no saddle
                // was found, it keeps the value the field held before.
                windCodeCalcs.WindLoadsToSaveHor();
            }
           

            // seismicCode is stored here, but the skirt block below reads the seismic combo box
            // again directly when it decides whether to add seismic cases.
            seismicCode = uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem;

            // The allowable pressures come from the whole model. They are passed to the head,
            // transition, nozzle and flange calculations below, so this has to run before the
            // component loop.
            GetMAWP_MAP_MAEP getMAWP_MAP_MAEP = new GetMAWP_MAP_MAEP(uc1);
            // All five values come from one instance, so they describe the same state of the
            // model.
            MAWP = getMAWP_MAP_MAEP.MAWP;
            MAP = getMAWP_MAP_MAEP.MAP;
            MAEP = getMAWP_MAP_MAEP.MAEP;
            MAWPlimitedPart = getMAWP_MAP_MAEP.MAWPlimitedPart;
            MAPlimitedPart = getMAWP_MAP_MAEP.MAPlimitedPart;

            // When MAWP is not being calculated, or nozzles are designed for design pressure (mode
            // 1), the design pressure stands in for MAWP in everything that follows. MAP and MAEP
            // keep their calculated values.
            if (!uc1.ud.frmSetDesignModeWinData.chCalculateMAWP || uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1)
            {
               
               // From here on, MAWP means design pressure in these modes for heads, transitions,
               // nozzles, flanges, covers and WRC runs. For example, mode 1 with a design pressure
               // of 1.5 gives every nozzle report an MAWP of 1.5. MAWPlimitedPart is not changed
               // and still comes from the calculated value.
               MAWP = uc1.ud.designPressure;
            }

            // Created before the component loop and not referenced again in this method.
            CalVacuumLength calVacuumLength = new CalVacuumLength(this.uc1);

            // Children are visited in stored order, and each matches at most one branch of the
            // else-if chain. A child of any other type, including legs, lugs and saddles, adds
            // nothing in this loop.
            foreach (Object objects in uc1.SolidModels.Children)
            {
                if (objects is SkirtASME)
                {
                    // The skirt report takes uc1.ud.currentCode, not the wind code name held in
                    // code.
                    SkirtCalcsReport skirtCalcsReport = new SkirtCalcsReport((SkirtASME)objects, uc1.ud.currentCode, this.uc1);
                    if (uc1.isChineseReport)
                    {
                        // objTranslationToChinese is a field, and each translation overwrites it,
                        // so after the method it holds only the last translator. The constructor
                        // call is the only use made of it here.
                        objTranslationToChinese = new TranslationToChinese(skirtCalcsReport);
                    }
                    // The skirt report is added whether or not the skirt has base ring data.
                    lstSkirtCalcsReport.Add(skirtCalcsReport);
                
                    // The base ring checks run only when the skirt has base ring data. Each wind
                    // case below builds a new SkirtBaseRingCalcs with the same shear and moment
                    // and a different base weight. The base-ring style chosen on the form picks
                    // the wind method.
                    if (((SkirtASME)objects).frmBaseRingWin != null)
                    {
                       
                        // Runs the weight summary before the skirt's base weights are read below.
                        objWeightSummaryReport = new WeightSummaryReport();
                        // uc1 is assigned before WeightCalcs is called, because this object takes
                        // it as a field, not through its constructor. The field
                        // objWeightSummaryReport is rebuilt for each skirt that has a base ring.
                        objWeightSummaryReport.uc1 = this.uc1;
                        objWeightSummaryReport.WeightCalcs();

                        // weight, shear and moment are form fields reused by every case below.
                        // Each case reassigns weight, and the seismic cases also reassign shear
                        // and moment.
                        weight = ((SkirtASME)objects).oprWeightCorBase;
                        shear = ((SkirtASME)objects).bottomWindShear;
                        moment = ((SkirtASME)objects).bottomWindMoment;

                        // Wind moments are converted from N·m to N·mm in SI. The seismic moments
                        // further down use a kg·mm to N·mm conversion instead.
                        if (this.uc1.ud.units == "SI")
                        {
                            // The conversion runs once, so all six wind cases share a moment that
                            // is already in N·mm. For example, 2.5 N·m is held as 2500 N·mm.
                            moment = UnitsConverter.NmToNmm(moment);
                        }


                        // Each case builds a new SkirtBaseRingCalcs from the skirt's three forms,
                        // so every entry in the list is a separate object.
                        objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                            ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                        // The four radio buttons are tested in a fixed order, and only the first
                        // checked one runs its method. If none is checked, no base-plate method
                        // runs, but Criteria still runs and the entry is still added.
                        if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.SingleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                        {
                            objSkirtBaseRingCalcs.ExtChairBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.DoubleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                        {
                            objSkirtBaseRingCalcs.BoltChairWind(this.uc1);
                        }

                        // Criteria runs after the chosen base-plate method. The load and condition
                        // strings are only labels for the report.
                        objSkirtBaseRingCalcs.Criteria(this.uc1);
                        // load and condition are set after Criteria has run, so they label the
                        // entry but are not inputs to that call.
                        objSkirtBaseRingCalcs.load = "Wind";
                        objSkirtBaseRingCalcs.condition = "operating, corroded";
                        // The list gets six wind entries per skirt, in this order: operating
                        // corroded, operating new, empty corroded, empty new, vacuum corroded and
                        // test new.
                        lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);

                        // Only the weight changes from the previous case. The same base-plate
                        // choice is tested again.
                        weight = ((SkirtASME)objects).oprWeightNewBase;

                        objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                            ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                        if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.SingleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                        {
                            objSkirtBaseRingCalcs.ExtChairBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.DoubleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                        {
                            objSkirtBaseRingCalcs.BoltChairWind(this.uc1);
                        }

                        objSkirtBaseRingCalcs.Criteria(this.uc1);
                        objSkirtBaseRingCalcs.load = "Wind";
                        objSkirtBaseRingCalcs.condition = "operating, new";
                        lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);


                        // The two empty cases follow the two operating cases, corroded first and
                        // then new.
                        weight = ((SkirtASME)objects).emptyWeightCorBase;

                        objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                            ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                        if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.SingleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                        {
                            objSkirtBaseRingCalcs.ExtChairBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.DoubleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                        {
                            objSkirtBaseRingCalcs.BoltChairWind(this.uc1);
                        }

                        objSkirtBaseRingCalcs.Criteria(this.uc1);
                        objSkirtBaseRingCalcs.load = "Wind";
                        objSkirtBaseRingCalcs.condition = "empty, corroded";
                        lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);

                        weight = ((SkirtASME)objects).emptyWeightNewBase;

                        objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                            ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                        if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.SingleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                        {
                            objSkirtBaseRingCalcs.ExtChairBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.DoubleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                        {
                            objSkirtBaseRingCalcs.BoltChairWind(this.uc1);
                        }

                        objSkirtBaseRingCalcs.Criteria(this.uc1);
                        objSkirtBaseRingCalcs.load = "Wind";
                        objSkirtBaseRingCalcs.condition = "empty, new";
                        lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);

                        // The vacuum case reuses the corroded operating weight, and the test case
                        // below uses the new test weight.
                        weight = ((SkirtASME)objects).oprWeightCorBase;

                        // The vacuum wind entry therefore has the same weight, shear and moment as
                        // the operating corroded entry, and differs only in its condition label.
                        objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                            ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                        if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.SingleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                        {
                            objSkirtBaseRingCalcs.ExtChairBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.DoubleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                        {
                            objSkirtBaseRingCalcs.BoltChairWind(this.uc1);
                        }

                        objSkirtBaseRingCalcs.Criteria(this.uc1);
                        objSkirtBaseRingCalcs.load = "Wind";
                        objSkirtBaseRingCalcs.condition = "vacuum, corroded";
                        lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);


                        // Test weight with the new base. There is no corroded test case.
                        weight = ((SkirtASME)objects).testWeightNewBase;

                        objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                            ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                        if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.SingleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                        {
                            objSkirtBaseRingCalcs.ExtChairBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                        {
                            objSkirtBaseRingCalcs.DoubleBasePlateWind(this.uc1);
                        }
                        else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                        {
                            objSkirtBaseRingCalcs.BoltChairWind(this.uc1);
                        }

                        objSkirtBaseRingCalcs.Criteria(this.uc1);
                        objSkirtBaseRingCalcs.load = "Wind";
                        objSkirtBaseRingCalcs.condition = "test, new";
                        lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);

                        // The seismic cases are added only when a seismic code other than "None"
                        // is selected. Each weight case pairs with its own seismic shear and
                        // moment: operating, empty, vacuum and test.
                        if (((SkirtASME)objects).frmBaseRingWin != null && uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
                        {
                            // One SDS value is read once and given to all six seismic cases.
                            double Sd = objSeismicCodeData.SDS;

                            // The operating cases use Wsop and Mtop, the empty cases Wsemp and
                            // Mtemp, the vacuum case Wsva and Mtva, and the test case Wstest and
                            // Mttest.
                            weight = ((SkirtASME)objects).oprWeightCorBase;
                            shear = ((SkirtASME)objects).Wsop;
                            moment = ((SkirtASME)objects).Mtop;

                            if (this.uc1.ud.units == "SI")
                            {
                                // Only the moment is converted. Shear is passed as read in either
                                // unit system. Each seismic case converts its own freshly read
                                // moment, so no value is converted twice.
                                moment = UnitsConverter.kgmmToNmm(moment);
                            }

                            objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                                ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                            // SDS is assigned after construction and before the seismic base-plate
                            // method is called, so the value is already set when that method runs.
                            objSkirtBaseRingCalcs.SDS = Sd;

                            if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                            {
                                // The radio buttons are tested in the same order as in the wind
                                // cases, but each calls the Seismic variant of its method.
                                objSkirtBaseRingCalcs.SingleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                            {
                                objSkirtBaseRingCalcs.ExtChairBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.DoubleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                            {
                                objSkirtBaseRingCalcs.BoltChairSeismic(this.uc1);
                            }

                            objSkirtBaseRingCalcs.Criteria(this.uc1);
                            // Wind and seismic entries share one list and are told apart by their
                            // load and condition labels.
                            objSkirtBaseRingCalcs.load = "Seismic";
                            objSkirtBaseRingCalcs.condition = "operating, corroded";
                            lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);

                            // Operating new reuses the operating shear and moment, read from the
                            // skirt and converted again.
                            weight = ((SkirtASME)objects).oprWeightNewBase;
                            shear = ((SkirtASME)objects).Wsop;
                            moment = ((SkirtASME)objects).Mtop;

                            if (this.uc1.ud.units == "SI")
                            {
                                moment = UnitsConverter.kgmmToNmm(moment);
                            }

                            objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                                ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                            objSkirtBaseRingCalcs.SDS = Sd;

                            if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.SingleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                            {
                                objSkirtBaseRingCalcs.ExtChairBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.DoubleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                            {
                                objSkirtBaseRingCalcs.BoltChairSeismic(this.uc1);
                            }

                            objSkirtBaseRingCalcs.Criteria(this.uc1);
                            objSkirtBaseRingCalcs.load = "Seismic";
                            objSkirtBaseRingCalcs.condition = "operating, new";
                            lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);


                            // The empty cases switch to the empty seismic shear and moment.
                            weight = ((SkirtASME)objects).emptyWeightCorBase;
                            shear = ((SkirtASME)objects).Wsemp;
                            moment = ((SkirtASME)objects).Mtemp;

                            if (this.uc1.ud.units == "SI")
                            {
                                moment = UnitsConverter.kgmmToNmm(moment);
                            }

                            objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                                ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                            objSkirtBaseRingCalcs.SDS = Sd;

                            if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.SingleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                            {
                                objSkirtBaseRingCalcs.ExtChairBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.DoubleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                            {
                                objSkirtBaseRingCalcs.BoltChairSeismic(this.uc1);
                            }

                            objSkirtBaseRingCalcs.Criteria(this.uc1);
                            objSkirtBaseRingCalcs.load = "Seismic";
                            objSkirtBaseRingCalcs.condition = "empty, corroded";
                            lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);

                            weight = ((SkirtASME)objects).emptyWeightNewBase;
                            shear = ((SkirtASME)objects).Wsemp;
                            moment = ((SkirtASME)objects).Mtemp;

                            if (this.uc1.ud.units == "SI")
                            {
                                moment = UnitsConverter.kgmmToNmm(moment);
                            }

                            objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                                ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                            objSkirtBaseRingCalcs.SDS = Sd;

                            if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.SingleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                            {
                                objSkirtBaseRingCalcs.ExtChairBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.DoubleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                            {
                                objSkirtBaseRingCalcs.BoltChairSeismic(this.uc1);
                            }

                            objSkirtBaseRingCalcs.Criteria(this.uc1);
                            objSkirtBaseRingCalcs.load = "Seismic";
                            objSkirtBaseRingCalcs.condition = "empty, new";

                            lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);


                            // As in the wind set, the vacuum case uses the corroded operating
                            // weight, here paired with its own shear Wsva and moment Mtva.
                            weight = ((SkirtASME)objects).oprWeightCorBase;
                            shear = ((SkirtASME)objects).Wsva;
                            moment = ((SkirtASME)objects).Mtva;

                            if (this.uc1.ud.units == "SI")
                            {
                                moment = UnitsConverter.kgmmToNmm(moment);
                            }

                            objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                                ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                            objSkirtBaseRingCalcs.SDS = Sd;

                            if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.SingleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                            {
                                objSkirtBaseRingCalcs.ExtChairBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.DoubleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                            {
                                objSkirtBaseRingCalcs.BoltChairSeismic(this.uc1);
                            }

                            objSkirtBaseRingCalcs.Criteria(this.uc1);
                            objSkirtBaseRingCalcs.load = "Seismic";
                            objSkirtBaseRingCalcs.condition = "vacuum, corroded";
                            lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);

                            // The test case pairs the new test weight with Wstest and Mttest.
                            weight = ((SkirtASME)objects).testWeightNewBase;
                            shear = ((SkirtASME)objects).Wstest;
                            moment = ((SkirtASME)objects).Mttest;

                            if (this.uc1.ud.units == "SI")
                            {
                                moment = UnitsConverter.kgmmToNmm(moment);
                            }

                            objSkirtBaseRingCalcs = new SkirtBaseRingCalcs(true, ((SkirtASME)objects).frmSkirtSupportWin, ((SkirtASME)objects).frmBaseRingWin,
                                ((SkirtASME)objects).frmSingleBasePlateWin, this.uc1, weight, shear, moment);

                            objSkirtBaseRingCalcs.SDS = Sd;

                            if (((SkirtASME)objects).frmBaseRingWin.rdSingleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.SingleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdExternalChairs.Checked)
                            {
                                objSkirtBaseRingCalcs.ExtChairBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdDoubleBasePlate.Checked)
                            {
                                objSkirtBaseRingCalcs.DoubleBasePlateSeismic(this.uc1);
                            }
                            else if (((SkirtASME)objects).frmBaseRingWin.rdCenteredBoltChair.Checked)
                            {
                                objSkirtBaseRingCalcs.BoltChairSeismic(this.uc1);
                            }

                            objSkirtBaseRingCalcs.Criteria(this.uc1);
                            objSkirtBaseRingCalcs.load = "Seismic";
                            objSkirtBaseRingCalcs.condition = "test, new";
                            // With a seismic code selected, a skirt with base ring data adds
                            // twelve entries: six wind and then six seismic, in the same condition
                            // order.
                            lstSkirtBaseRingCalcs.Add(objSkirtBaseRingCalcs);


                            // Translates every base-ring entry in the list, including entries
                            // added for earlier skirts.
                            if (uc1.isChineseReport)
                            {
                                // This block sits inside the seismic branch, so base-ring entries
                                // are translated only when a seismic code other than "None" is
                                // selected.
                                for (int j = 0; j < lstSkirtBaseRingCalcs.Count; j++)
                                {
                                    if (uc1.isChineseReport)
                                    {
                                        objTranslationToChinese = new TranslationToChinese(lstSkirtBaseRingCalcs[j]);
                                    }
                                }
                            }
                        }

                    }
                }
                else if (objects is Ellipsoid)
                {
                    // Each ellipsoidal head report gets MAWP as it stands after the design-mode
                    // replacement above.
                    EllipsoidCalcsReport EllipsoidCalcsReport = new EllipsoidCalcsReport((Ellipsoid)objects, this.uc1, MAWP);
                    if (uc1.isChineseReport)
                    {
                        objTranslationToChinese = new TranslationToChinese(EllipsoidCalcsReport);
                    }
                    lstEllipsoidCalcsReport.Add(EllipsoidCalcsReport);
                }

                else if (objects is FlangeDishedHeadASME)
                {
                    // Flanged and dished heads use the same report class as ellipsoids but go to
                    // their own list, lstFDHeadCalcsReport.
                    EllipsoidCalcsReport FDHeadCalcsReport = new EllipsoidCalcsReport((FlangeDishedHeadASME)objects, this.uc1, MAWP);
                    if (uc1.isChineseReport)
                    {
                        objTranslationToChinese = new TranslationToChinese(FDHeadCalcsReport);
                    }
                    lstFDHeadCalcsReport.Add(FDHeadCalcsReport);
                }

                else if (objects is TransitionASME)
                {
                    // The transition report takes all three allowable pressures. Its thickness and
                    // cone reinforcement lists are copied out before PreTransition runs.
                    objTransitionCalcsReport = new TransitionCalcsReport(MAWP, MAEP, MAP, (TransitionASME)objects, uc1);
                    
                    // objTransitionCalcsReport, lstVerticalTransitionThickness and
                    // lstConeEndReinforcement are fields, so each transition overwrites the values
                    // from the one before.
                    lstVerticalTransitionThickness = objTransitionCalcsReport.lstVerticalTransitionThickness;
                    
                    lstConeEndReinforcement = objTransitionCalcsReport.lstConeEndReinforcement;
                    if (uc1.isChineseReport)
                    {
                        objTranslationToChinese = new TranslationToChinese(objTransitionCalcsReport);
                    }
                 
                    // PreTransition takes no arguments and is called once the fields above hold
                    // this transition's data, so it has to stay after those assignments.
                    PreTransition();

                }
                else if (objects is VacuumRingASME)
                {
                    // One report is made per ring index, so RingNumber of zero adds nothing.
                    for (int i = 0; i < ((VacuumRingASME)objects).RingNumber; i++)
                    {
                        // Each report is built from the same ring object with its index i, which
                        // runs from 0 to RingNumber minus 1. For example, a RingNumber of 3 adds
                        // reports for 0, 1 and 2.
                        VringCalcsReport VringCalcsReport = new VringCalcsReport((VacuumRingASME)objects, this.uc1, i);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(VringCalcsReport);
                        }
                        lstVringCalcsReport.Add(VringCalcsReport);
                    }
                }
                else if (objects is NozzleASME)
                {
                    // The nozzle's offset along the vessel finds the part it sits on, and that
                    // part's pressures.
                    InfoAttachedTo NInfo = new InfoAttachedTo(Convert.ToDouble(((NozzleASME)objects).frmNozzleTypesWin.txtOffsetL_L.Text), uc1);

                    double extPressure = NInfo.extPressure;
                    double designPressure = NInfo.designPressure;
                    // Thickness starts at 0 and exmptReinfr at false. Each rule below can only
                    // turn the flag on, never off.
                    double thicknessTodtermineExemption = 0;
                    bool exmptReinfr = false;
                    // Checks run in a fixed order: cylinder, ellipsoidal head, FD head,
                    // transition, blind cover. The first match gives the thickness used for the
                    // exemption check. With no match the thickness stays 0.
                    if (object.ReferenceEquals(NInfo.cylinderFound, null) == false)
                    {
                        // Cylinders and heads give td, a transition gives tsl and a blind cover
                        // gives tr_cover, so the value compared below depends on the host type.
                        thicknessTodtermineExemption = NInfo.cylinderFound.td;
                    }
                    else if (object.ReferenceEquals(NInfo.ellipsoidalHeadFound, null) == false)
                    {
                        thicknessTodtermineExemption = NInfo.ellipsoidalHeadFound.td;
                    }
                    else if (object.ReferenceEquals(NInfo.FDHeadFound, null) == false)
                    {
                        thicknessTodtermineExemption = NInfo.FDHeadFound.td;
                    }
                    else if (object.ReferenceEquals(NInfo.transitionFound, null) == false)
                    {
                        thicknessTodtermineExemption = NInfo.transitionFound.tsl;
                    }
                    else if (object.ReferenceEquals(NInfo.appendix2BlindFound, null) == false)
                    {
                        thicknessTodtermineExemption = NInfo.appendix2BlindFound.tr_cover;
                    }

                    // The opening size is the bore with the inner corrosion allowance added on
                    // both sides. For example, a bore of 3.0 with 0.125 allowance gives 3.25.
                    double nozzleLength = ((NozzleASME)objects).BoreSize + 2 * NInfo.innerCA;

                    // In SI the inch limits are turned into mm, so the same rule holds in both
                    // unit systems. Any single condition that holds marks the nozzle exempt.
                    if (uc1.ud.units == "SI")
                    {
                        // InchTomm turns the limits into 9.525 mm for 0.375 in, 88.9 mm for 3.5 in
                        // and 60.325 mm for 2.375 in. For example, an 8 mm thickness with an 80 mm
                        // opening is exempt.
                        if ((thicknessTodtermineExemption < UnitsConverter.InchTomm(0.375)) && nozzleLength < UnitsConverter.InchTomm(3.5))
                        {
                            exmptReinfr = true;
                        }
                        // This case needs the thickness to be exactly equal to the limit, with no
                        // tolerance.
                        if (thicknessTodtermineExemption == UnitsConverter.InchTomm(0.375) && nozzleLength < UnitsConverter.InchTomm(2.375))
                        {
                            // A thickness of exactly 9.525 mm with a 50 mm opening is exempt by
                            // this rule. The same thickness with a 70 mm opening is not, and the
                            // first rule also fails because it needs a thickness strictly below
                            // the limit.
                            exmptReinfr = true;
                        }

                        // The studding and threaded-coupling rules ignore thickness. With either
                        // box checked, an opening under 60.325 mm is exempt at any host thickness.
                        if (((NozzleASME)objects).frmSavedPipeLookUpWin.chBtnStudding.Checked && (nozzleLength < UnitsConverter.InchTomm(2.375)))
                        {
                            exmptReinfr = true;
                        }

                        if (((NozzleASME)objects).frmSavedPipeLookUpWin.chBtnThreadedCpl.Checked && (nozzleLength < UnitsConverter.InchTomm(2.375)))
                        {
                            exmptReinfr = true;
                        }
                    }
                    else
                    {
                        // For example, a thickness of 0.3 and an opening of 2.75 are both below
                        // their limits, so the nozzle is exempt from the reinforcement
                        // calculation.
                        if ((thicknessTodtermineExemption < 0.375) && nozzleLength < 3.5)
                        {
                            // If no host part was found, the thickness is still 0, so any opening
                            // under 3.5 counts as exempt by this rule.
                            exmptReinfr = true;
                        }
                        // For example, a thickness of 0.375 with a 2.0 opening is exempt, while
                        // 0.375 with a 3.0 opening is not, since the first rule needs a thickness
                        // strictly below 0.375.
                        if (thicknessTodtermineExemption == 0.375 && nozzleLength < 2.375)
                        {
                            exmptReinfr = true;
                        }

                        // These boxes are read from the nozzle's saved pipe lookup form. A studded
                        // connection with an opening of 2.0 is exempt even at a host thickness of
                        // 0.5.
                        if (((NozzleASME)objects).frmSavedPipeLookUpWin.chBtnStudding.Checked && (nozzleLength < 2.375))
                        {
                            exmptReinfr = true;
                        }

                        if (((NozzleASME)objects).frmSavedPipeLookUpWin.chBtnThreadedCpl.Checked && (nozzleLength < 2.375))
                        {
                            exmptReinfr = true;
                        }
                    }

                    // The nozzle report gets all three pressures. exmptReinfr is set on it after
                    // construction, so the constructor does not have that value.
                    objNozzleCalcsReport = new NozzleCalcsReport(this.uc1, (NozzleASME)objects, MAWP, MAP, MAEP);
                    objNozzleCalcsReport.exmptReinfr = exmptReinfr;
                    // The exemption is written both to the report and to the nozzle object itself.
                    if (exmptReinfr)
                    {
                        // This method only ever sets the nozzle's Exempted to true and never
                        // clears it.
                        objNozzleCalcsReport.Reinforcement = "Exempted";
                        ((NozzleASME)objects).Exempted = true;
                    }
                    else
                    {

                        // A nozzle that is not exempt gets a single space, not an empty string.
                        objNozzleCalcsReport.Reinforcement = " ";
                    }

                    if (uc1.isChineseReport)
                    {
                        objTranslationToChinese = new TranslationToChinese(objNozzleCalcsReport);
                    }

                    lstNozzleCalcsReport.Add(objNozzleCalcsReport);

                    // cmbDesignNozzleFor picks the internal pressure that reinforcement is checked
                    // at: 0 uses MAWP and MAP, 1 uses design pressure, 2 uses chamber MAWP. A
                    // nonzero external pressure on the host part adds external checks at that
                    // pressure and at MAEP. The true flag marks those external runs.
                    if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 0 && extPressure == 0)
                    {
                        // P is set before Reinforcement is called, because the pressure is not
                        // passed as an argument. Each run uses a new object, so the MAWP and MAP
                        // results stay separate.
                        NozzleReinforcement Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = MAWP;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, false);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementMAWP.Add(Reinforcement);

                        Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = MAP;
                        // isMAP marks this second object as the MAP run. The MAWP object leaves it
                        // unset.
                        Reinforcement.isMAP = true;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, false);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementMAP.Add(Reinforcement);
                    }
                    else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 0 && extPressure != 0)
                    {
                        // Mode 0 with external pressure repeats the two internal runs and adds two
                        // external ones, four entries in all.
                        NozzleReinforcement Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = MAWP;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, false);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementMAWP.Add(Reinforcement);

                        Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = MAP;
                        Reinforcement.isMAP = true;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, false);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementMAP.Add(Reinforcement);

                        Reinforcement = new NozzleReinforcement();
                        // NInfo.extPressure is the same value as the local extPressure tested in
                        // the condition.
                        Reinforcement.P = NInfo.extPressure;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, true);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementEP.Add(Reinforcement);

                        Reinforcement = new NozzleReinforcement();
                        // MAEP is the model-wide value read before the loop, while the external
                        // pressure above comes from the host part.
                        Reinforcement.P = MAEP;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, true);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementMAEP.Add(Reinforcement);
                    }
                    else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1 && extPressure == 0)
                    {
                        // This design pressure is the host part's value from InfoAttachedTo, not
                        // uc1.ud.designPressure, which replaced MAWP earlier.
                        NozzleReinforcement Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = designPressure;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, false);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        // In modes 1 and 2 the same object also goes into the MAWP list, so report
                        // code reading that list finds an entry for every nozzle.
                        lstNozzleReinforcementDp.Add(Reinforcement);
                        lstNozzleReinforcementMAWP.Add(Reinforcement);
                    }
                    else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1 && extPressure != 0)
                    {
                        // Mode 1 with external pressure makes one internal run at design pressure,
                        // put into two lists, plus the two external runs.
                        NozzleReinforcement Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = designPressure;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, false);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementDp.Add(Reinforcement);
                        lstNozzleReinforcementMAWP.Add(Reinforcement);

                        Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = NInfo.extPressure;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, true);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementEP.Add(Reinforcement);

                        Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = MAEP;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, true);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementMAEP.Add(Reinforcement);
                    }
                    else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 2 && extPressure == 0)
                    {
                        // chamberMAWP also comes from InfoAttachedTo, so nozzles on different
                        // parts can be checked at different pressures. A mode value other than 0,
                        // 1 or 2 matches none of these branches and adds no reinforcement entry.
                        NozzleReinforcement Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = NInfo.chamberMAWP;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, false);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementChamberMAWP.Add(Reinforcement);
                        lstNozzleReinforcementMAWP.Add(Reinforcement);
                    }
                    else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 2 && extPressure != 0)
                    {
                        // Mode 2 with external pressure follows the mode 1 pattern, with chamber
                        // MAWP in place of design pressure.
                        NozzleReinforcement Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = NInfo.chamberMAWP;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, false);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementChamberMAWP.Add(Reinforcement);
                        lstNozzleReinforcementMAWP.Add(Reinforcement);

                        Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = NInfo.extPressure;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, true);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementEP.Add(Reinforcement);

                        Reinforcement = new NozzleReinforcement();
                        Reinforcement.P = MAEP;
                        Reinforcement.Reinforcement((NozzleASME)objects, this.uc1, true);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(Reinforcement);
                        }
                        lstNozzleReinforcementMAEP.Add(Reinforcement);
                    }
                    // Every nozzle adds exactly one entry to each WRC list, null when there is no
                    // data. This keeps those lists index-aligned with lstNozzleCalcsReport.
                    if (((NozzleASME)objects).lstWRC107 != null)
                    {
                        // These hold the first run's stresses so that the pad run below can be
                        // enveloped against them.
                        double Pl_x = 0;
                        double Pl_y = 0;
                        double Pl_Pb_Q = 0;

                        // Each WRC object is set up field by field. Every input must be in place
                        // before WRC537Nozzle is called, since that call takes only uc1.
                        WRC WRCObj = new WRC();
                        WRCObj.frmNozzleTypesWin = ((NozzleASME)objects).frmNozzleTypesWin;
                        WRCObj.frmNozzleDetailsWin = ((NozzleASME)objects).frmNozzleDetailsWin;
                        // FlangeNeckDiameter is used as the nozzle OD and BoreSize as the ID.
                        WRCObj.nozzleOD = ((NozzleASME)objects).FlangeNeckDiameter;
                        WRCObj.nozzleID = ((NozzleASME)objects).BoreSize;
                        WRCObj.IsOnFirstHead = ((NozzleASME)objects).IsOnFirstHead;
                        WRCObj.IsOnSecondHead = ((NozzleASME)objects).IsOnSecondHead;
                        WRCObj.lstWRC107 = ((NozzleASME)objects).lstWRC107;
                        // The stress intensification factor from NozzleStress is shared by every
                        // WRC run for this nozzle.
                        NozzleStress objNozzleStress = new NozzleStress(((NozzleASME)objects).frmNozzleTypesWin, ((NozzleASME)objects).frmNozzleDetailsWin, MAWP, this.uc1);

                        WRCObj.I = objNozzleStress.SIF;

                        // The round and hollow attachment flags are set to true for every WRC run
                        // in this method.
                        WRCObj.isRoundAttch = true;
                        WRCObj.isHollowAttch = true;
                        WRCObj.isNozzleWRC = true;
                        // The first run uses MAWP, which may be design pressure after the mode
                        // replacement above.
                        WRCObj.P = MAWP;

                        // After this call, the Pl_x, Pl_y and Pl_Pb_Q read just below hold the
                        // results of this run.
                        WRCObj.WRC537Nozzle(uc1);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(WRCObj);
                        }
                        // The list keeps this object. Assigning WRCObj again later creates a new
                        // instance, so this entry is not overwritten.
                        lstNozzleWRC.Add(WRCObj);

                        Pl_x = WRCObj.Pl_x;
                        Pl_y = WRCObj.Pl_y;
                        Pl_Pb_Q = WRCObj.Pl_Pb_Q;

                        // The hot-down object is set up like the first run, including isNozzleWRC,
                        // and differs only in P.
                        WRC WRCObj_HotDown = new WRC();
                        WRCObj_HotDown.frmNozzleTypesWin = ((NozzleASME)objects).frmNozzleTypesWin;
                        WRCObj_HotDown.frmNozzleDetailsWin = ((NozzleASME)objects).frmNozzleDetailsWin;
                        WRCObj_HotDown.nozzleOD = ((NozzleASME)objects).FlangeNeckDiameter;
                        WRCObj_HotDown.nozzleID = ((NozzleASME)objects).BoreSize;
                        WRCObj_HotDown.IsOnFirstHead = ((NozzleASME)objects).IsOnFirstHead;
                        WRCObj_HotDown.IsOnSecondHead = ((NozzleASME)objects).IsOnSecondHead;
                        WRCObj_HotDown.lstWRC107 = ((NozzleASME)objects).lstWRC107;
                        WRCObj_HotDown.I = objNozzleStress.SIF;
                        WRCObj_HotDown.isRoundAttch = true;
                        WRCObj_HotDown.isHollowAttch = true;
                        WRCObj_HotDown.isNozzleWRC = true;
                        // The hot-down case repeats the same load run with zero internal pressure.
                        WRCObj_HotDown.P = 0;

                        WRCObj_HotDown.WRC537Nozzle(uc1);
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(WRCObj_HotDown);
                        }
                        lstNozzleWRCHotDown.Add(WRCObj_HotDown);

                        // The hot-down stresses are kept apart from the pressurised ones so that
                        // each pad envelope uses its own set.
                        double Pl_x_HotDown = WRCObj_HotDown.Pl_x;
                        double Pl_y_HotDown = WRCObj_HotDown.Pl_y;
                        double Pl_Pb_Q_HotDown = WRCObj_HotDown.Pl_Pb_Q;

                        // For nozzle types 2, 4 and 8, a second WRC run is made without
                        // isNozzleWRC. Its stresses are enveloped with the first run by taking the
                        // larger of each, so the pad entry reports the worse of the two.
                        if (((NozzleASME)objects).frmNozzleTypesWin.rdBtnNozzleType2.Checked == true ||
                            ((NozzleASME)objects).frmNozzleTypesWin.rdBtnNozzleType4.Checked == true ||
                            ((NozzleASME)objects).frmNozzleTypesWin.rdBtnNozzleType8.Checked == true)
                        {
                            WRCObj = new WRC();
                            WRCObj.frmNozzleTypesWin = ((NozzleASME)objects).frmNozzleTypesWin;
                            WRCObj.frmNozzleDetailsWin = ((NozzleASME)objects).frmNozzleDetailsWin;
                            WRCObj.nozzleOD = ((NozzleASME)objects).FlangeNeckDiameter;
                            WRCObj.nozzleID = ((NozzleASME)objects).BoreSize;
                            WRCObj.IsOnFirstHead = ((NozzleASME)objects).IsOnFirstHead;
                            WRCObj.IsOnSecondHead = ((NozzleASME)objects).IsOnSecondHead;
                            WRCObj.lstWRC107 = ((NozzleASME)objects).lstWRC107;

                            WRCObj.I = objNozzleStress.SIF;
                            WRCObj.isRoundAttch = true;
                            WRCObj.isHollowAttch = true;
                            // The pad run also uses MAWP, so pressure is not what separates it
                            // from the first run.
                            WRCObj.P = MAWP;

                            WRCObj.WRC537Nozzle(uc1);

                            // For example, a first run Pl_x of 120 and a pad run of 150 give 150,
                            // while 120 and 90 give 120.
                            Pl_x = Math.Max(WRCObj.Pl_x, Pl_x);
                            Pl_y = Math.Max(WRCObj.Pl_y, Pl_y);
                            Pl_Pb_Q = Math.Max(WRCObj.Pl_Pb_Q, Pl_Pb_Q);

                            // Only Pl_x, Pl_y, Pl and Pl_Pb_Q on the pad object are overwritten
                            // with enveloped values.
                            WRCObj.Pl_x = Pl_x;
                            WRCObj.Pl_y = Pl_y;
                            // Pl is set to the larger of the two enveloped local stresses. The
                            // hot-down pad entry below does not reset Pl.
                            WRCObj.Pl = Math.Max(Pl_x, Pl_y);
                            WRCObj.Pl_Pb_Q = Pl_Pb_Q;
                            if (uc1.isChineseReport)
                            {
                                objTranslationToChinese = new TranslationToChinese(WRCObj);
                            }
                            // The pressurised pad entry goes into lstNozzlePadWRC, and its
                            // hot-down twin below goes into lstNozzlePadWRCHotDown.
                            lstNozzlePadWRC.Add(WRCObj);


                            //---- hot down
                            WRCObj_HotDown = new WRC();
                            // The hot-down pad run repeats the pressurised pad setup with P set to
                            // 0.
                            WRCObj_HotDown.frmNozzleTypesWin = ((NozzleASME)objects).frmNozzleTypesWin;
                            WRCObj_HotDown.frmNozzleDetailsWin = ((NozzleASME)objects).frmNozzleDetailsWin;
                            WRCObj_HotDown.nozzleOD = ((NozzleASME)objects).FlangeNeckDiameter;
                            WRCObj_HotDown.nozzleID = ((NozzleASME)objects).BoreSize;
                            WRCObj_HotDown.IsOnFirstHead = ((NozzleASME)objects).IsOnFirstHead;
                            WRCObj_HotDown.IsOnSecondHead = ((NozzleASME)objects).IsOnSecondHead;
                            WRCObj_HotDown.lstWRC107 = ((NozzleASME)objects).lstWRC107;
                            WRCObj_HotDown.I = objNozzleStress.SIF;
                            WRCObj_HotDown.isRoundAttch = true;
                            WRCObj_HotDown.isHollowAttch = true;
                            WRCObj_HotDown.P = 0;

                            WRCObj_HotDown.WRC537Nozzle(uc1);

                            // Enveloped against the first hot-down run, in the same way as the
                            // pressurised pad case.
                            Pl_x_HotDown = Math.Max(WRCObj_HotDown.Pl_x, Pl_x_HotDown);
                            Pl_y_HotDown = Math.Max(WRCObj_HotDown.Pl_y, Pl_y_HotDown);
                            Pl_Pb_Q_HotDown = Math.Max(WRCObj_HotDown.Pl_Pb_Q, Pl_Pb_Q_HotDown);

                            WRCObj_HotDown.Pl_x = Pl_x_HotDown;
                            WRCObj_HotDown.Pl_y = Pl_y_HotDown;
                            WRCObj_HotDown.Pl_Pb_Q = Pl_Pb_Q_HotDown;

                            if (uc1.isChineseReport)
                            {
                                objTranslationToChinese = new TranslationToChinese(WRCObj_HotDown);
                            }
                            lstNozzlePadWRCHotDown.Add(WRCObj_HotDown);
                        }
                        else
                        {
                            // Types other than 2, 4 and 8 get no pad run, only these null
                            // placeholders.
                            lstNozzlePadWRC.Add(null);
                            lstNozzlePadWRCHotDown.Add(null);
                        }
                    }
                    else
                    {
                        // Without WRC 107 load data, all four WRC lists get null for this nozzle,
                        // and no NozzleStress is built.
                        lstNozzleWRC.Add(null);
                        lstNozzlePadWRC.Add(null);

                        lstNozzleWRCHotDown.Add(null);
                        lstNozzlePadWRCHotDown.Add(null);   

                    }
                }
                else if (objects is Appendix2FlangeASME)
                {
                    // Flanges from the Appendix 2 form and from the B16 standard-flange form both
                    // use Appendix2FlangeCalcs. Only the Appendix 2 path sets columnNo and can add
                    // a bolted cover.
                    if (((Appendix2FlangeASME)objects).frmAppendix2FlangeTypeWin != null)
                    {
                        // The host cylinder is found by the tag chosen in the attached-to box, so
                        // an item must be selected there.
                        FindCylinder findCylinder = new FindCylinder(this.uc1.SolidModels,
                            ((Appendix2FlangeASME)objects).frmAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());

                        // When both flange forms are set, the Appendix 2 form is tested first, so
                        // the flange is calculated only from it. The MAWP passed is the same value
                        // the nozzles received.
                        Appendix2FlangeCalcs objAppendix2FlangeCalcs = new Appendix2FlangeCalcs((Appendix2FlangeASME)objects, findCylinder.cylinderFound, this.uc1, MAWP);
                        objAppendix2FlangeCalcs.columnNo = ((Appendix2FlangeASME)objects).frmAppendix2FlangeTypeWin.ColumnNo;
                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(objAppendix2FlangeCalcs);
                        }
                        lstAppendix2FlangeCalcs.Add(objAppendix2FlangeCalcs);

                        // The cover report is added only when the include box is checked. The
                        // flange entry is added either way.
                        if (((Appendix2FlangeASME)objects).frmAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
                        {
                            // The cover is checked with the flange's own geometry and bolt loads,
                            // so these come from the flange object rather than from the cover
                            // form.
                            double FID_Bolt = ((Appendix2FlangeASME)objects).FlgID;
                            double FOD_Bolt = ((Appendix2FlangeASME)objects).FlgOD;
                            double BC_Bolt = ((Appendix2FlangeASME)objects).BoltCircle;
                            double hG_Bolt = ((Appendix2FlangeASME)objects).hG;
                            double W_Bolt = ((Appendix2FlangeASME)objects).W;
                            double Wset_Bolt = ((Appendix2FlangeASME)objects).Wset;
                            BoltedCoverWin frmBoltedCoverWin = ((Appendix2FlangeASME)objects).frmBoltedCoverWin;
                            FlatHeadWin frmFlatHeadWin = ((Appendix2FlangeASME)objects).frmFlatHeadWin;

                            // The cover report takes the bolted-cover and flat-head forms together
                            // with the six values read from the flange object.
                            BlindCoverReport BlindCoverReportObj = new BlindCoverReport(frmBoltedCoverWin, frmFlatHeadWin, this.uc1, FID_Bolt, FOD_Bolt, BC_Bolt, hG_Bolt, W_Bolt, Wset_Bolt);

                            if (this.uc1.ud.units == "SI")
                            {
                                // The MDMT cover calculation has separate SI and US methods. Both
                                // are given the cover form, MAWP and uc1.
                                BlindCoverReportObj.MDMTCoverCalcs_SI(((Appendix2FlangeASME)objects).frmBoltedCoverWin, MAWP, uc1);
                            }
                            else
                            {
                                BlindCoverReportObj.MDMTCoverCalcs_US(((Appendix2FlangeASME)objects).frmBoltedCoverWin, MAWP, uc1);
                            }

                            if (uc1.isChineseReport)
                            {
                                objTranslationToChinese = new TranslationToChinese(BlindCoverReportObj);
                            }

                            // The bolt MDMT comes from the flange calculation and is set after
                            // translation.
                            BlindCoverReportObj.MDMT_bolt = objAppendix2FlangeCalcs.MDMT_bolt;
                            // The cover is added only after MDMT_bolt has been copied onto it.
                            lstBlindCoverReport.Add(BlindCoverReportObj);
                        }

                    }
                    else if (((Appendix2FlangeASME)objects).frmASMEB16XFlangeWin != null)
                    {
                        // SelectedItem must not be null, because ToString is called on it
                        // directly.
                        FindCylinder findCylinder = new FindCylinder(uc1.SolidModels, ((Appendix2FlangeASME)objects).frmASMEB16XFlangeWin.cmbAttachedTo.SelectedItem.ToString());

                        Appendix2FlangeCalcs objAppendix2FlangeCalcs = new Appendix2FlangeCalcs((Appendix2FlangeASME)objects, findCylinder.cylinderFound, this.uc1, MAWP);

                        if (uc1.isChineseReport)
                        {
                            objTranslationToChinese = new TranslationToChinese(objAppendix2FlangeCalcs);
                        }

                        // B16 flanges go to the same list as Appendix 2 flanges and never add a
                        // bolted cover.
                        lstAppendix2FlangeCalcs.Add(objAppendix2FlangeCalcs);
                    }
                }

                else if (objects is CircularPlatformASME)
                {
                    // SI and US use different constructors. The leading true selects the SI one.
                    if (this.uc1.ud.units == "SI")
                    {
                        // Both constructors take h, Kzt, Kd and V as set in the wind setup above,
                        // plus the exposure text from the wind form. gQ and gv are passed as the
                        // form holds them.
                        objPlatformCalcs = new PlatformCalcsReport(true, (CircularPlatformASME)objects, h, Kzt, Kd, V,
                            this.uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem, gQ, gv, referenceLineToGrade, baseAboveGround);
                    }
                    else
                    {
                        objPlatformCalcs = new PlatformCalcsReport((CircularPlatformASME)objects, h, Kzt, Kd, V,
                        this.uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem, gQ, gv, referenceLineToGrade, baseAboveGround);
                    }

                    // A platform is linked to the part found at its datum height; rectangular
                    // platforms use their top datum.
                    InfoAttachedTo info = new InfoAttachedTo(Convert.ToDouble(((CircularPlatformASME)objects).frmLadderAndPlatformWin.txtPltDatum_L.Text), uc1);
                    objPlatformCalcs.AttachedTo = info.getAttachedToTag;

                    if (uc1.isChineseReport)
                    {
                        objTranslationToChinese = new TranslationToChinese(objPlatformCalcs);
                    }

                    // objPlatformCalcs is a field reused by each platform, while the list keeps
                    // every instance.
                    lstPlatformCalcsReport.Add(objPlatformCalcs);

                }
                else if (objects is RectangularPlatformASME)
                {

                    if (this.uc1.ud.units == "SI")
                    {
                        objPlatformCalcs = new PlatformCalcsReport(true, (RectangularPlatformASME)objects, h, Kzt, Kd, V,
                           this.uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem, gQ, gv, referenceLineToGrade, baseAboveGround);
                    }
                    else
                    {
                        objPlatformCalcs = new PlatformCalcsReport((RectangularPlatformASME)objects, h, Kzt, Kd, V,
                        this.uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem, gQ, gv, referenceLineToGrade, baseAboveGround);
                    }

                    // Rectangular platforms are located by txtTopDatum_L, not txtPltDatum_L.
                    InfoAttachedTo info = new InfoAttachedTo(Convert.ToDouble(((RectangularPlatformASME)objects).frmLadderAndPlatformWin.txtTopDatum_L.Text), uc1);
                    objPlatformCalcs.AttachedTo = info.getAttachedToTag;

                    if (uc1.isChineseReport)
                    {
                        objTranslationToChinese = new TranslationToChinese(objPlatformCalcs);
                    }

                    // Rectangular platforms go to lstTopPlatformCalcsReport, a separate list from
                    // the circular ones.
                    lstTopPlatformCalcsReport.Add(objPlatformCalcs);

                }

            }

            // Built again after the component loop, and MDMT is read only from this second
            // instance.
            getMAWP_MAP_MAEP = new GetMAWP_MAP_MAEP(this.uc1);
            // Only MDMT is taken from this new instance. MAWP, MAP and MAEP keep the values set
            // before the loop.
            MDMT = getMAWP_MAP_MAEP.MDMT;

        }
    }
}
