using System;
using System.Data;

namespace SubWindows
{
    public class PressureSummary
    {
        /// <summary>
        /// noteNo is passed by ref so numbering carries across calls. Each recognised component
        /// takes the current number as its note label and then increments it. For example, a caller
        /// starting at 1 that passes a cylinder and then a nozzle gets "Note 1" and "Note 2", and
        /// ends holding 3. An item of any other type leaves both the row and noteNo untouched.
        /// </summary>
        public PressureSummary(DataRow addedRow, object item, UserControl1 uc1, ref int noteNo)
        {
            // The type tests run in order and only the first match fills the row. Design pressure
            // and temperatures are copied as the raw, unparsed text of the component's input
            // window, so whatever was typed lands in the row.
            if (item is ASMECylinder)
            {
                addedRow["Identifier"] = (item as ASMECylinder).frmCylinder.txtIdentifier.Text;
                addedRow["DesignP"] = (item as ASMECylinder).frmCylinder.txtInternal_P.Text;
                addedRow["DesignT"] = (item as ASMECylinder).frmCylinder.txtInternal_T.Text;
                addedRow["ExternalTe"] = (item as ASMECylinder).frmCylinder.txtExternal_T.Text;
                // "F2" renders two decimals, so an MDMT of -28.9 becomes "-28.90".
                addedRow["MDMT"] = (item as ASMECylinder).chamberMDMT.ToString("F2");
                // MAWP, MAP and MAEP come from the dimensions window's chamber values and are
                // stored as they are, without the numeric formatting used in the nozzle branch.
                addedRow["MAWP"] = (item as ASMECylinder).frmCylinderDimensions.chamberMAWP;
                addedRow["MAP"] = (item as ASMECylinder).frmCylinderDimensions.chamberMAP;
                addedRow["MAEP"] = (item as ASMECylinder).frmCylinderDimensions.chamberMAEP;
                // The label uses the number from before the increment below.
                addedRow["MDMTExemption"] = "Note " + noteNo.ToString();
                addedRow["Exemption"] = (item as ASMECylinder).MDMTExemption;
                addedRow["Details"] = (item as ASMECylinder).MDMTDetails;
                noteNo++;
                // Impact testing is read from the window's checkbox and stored as the text "Yes"
                // or "No", not as a boolean.
                if ((item as ASMECylinder).frmCylinder.chImpactTested.Checked)
                    addedRow["ImpactTested"] = "Yes";
                else
                    addedRow["ImpactTested"] = "No";
            }
            else if (item is TransitionASME)
            {
                addedRow["Identifier"] = (item as TransitionASME).frmTransitionWin.txtIdentifier.Text;
                addedRow["DesignP"] = (item as TransitionASME).frmTransitionWin.txtInternal_P.Text;
                addedRow["DesignT"] = (item as TransitionASME).frmTransitionWin.txtInternal_T.Text;
                addedRow["ExternalTe"] = (item as TransitionASME).frmTransitionWin.txtExternal_T.Text;
                addedRow["MDMT"] = (item as TransitionASME).MDMT.ToString("F2");
                addedRow["MAWP"] = (item as TransitionASME).MAWP;
                addedRow["MAP"] = (item as TransitionASME).MAP;
                addedRow["MAEP"] = (item as TransitionASME).MAEP;
                addedRow["MDMTExemption"] = "Note " + noteNo.ToString();
                addedRow["Exemption"] = (item as TransitionASME).MDMTExemption;
                addedRow["Details"] = (item as TransitionASME).MDMTDetails;
                noteNo++;
                if ((item as TransitionASME).frmTransitionWin.chImpactTested.Checked)
                    addedRow["ImpactTested"] = "Yes";
                else
                    addedRow["ImpactTested"] = "No";
            }
            else if (item is Ellipsoid)
            {
                addedRow["Identifier"] = (item as Ellipsoid).frmEllipsoidal.txtIdentifier.Text;
                addedRow["DesignP"] = (item as Ellipsoid).frmEllipsoidal.txtInternal_P.Text;
                addedRow["DesignT"] = (item as Ellipsoid).frmEllipsoidal.txtInternal_T.Text;
                addedRow["ExternalTe"] = (item as Ellipsoid).frmEllipsoidal.txtExternal_T.Text;
                // The reported MDMT is the higher of the head and straight-flange values, so a
                // head at -20 and a flange at -15 give "-15.00".
                addedRow["MDMT"] = Math.Max((item as Ellipsoid).MDMTsf, (item as Ellipsoid).MDMT).ToString("F2");
                addedRow["MAWP"] = (item as Ellipsoid).frmEllipsoidalHeadDimensions.chamberMAWP;
                addedRow["MAP"] = (item as Ellipsoid).frmEllipsoidalHeadDimensions.chamberMAP;
                // Head MAEP is computed at this point by RatedHeadMAEP from the ellipsoid and the
                // control, rather than read from a stored value.
                RatedHeadMAEP r = new RatedHeadMAEP();
                addedRow["MAEP"] = r.MAEPOnly((Ellipsoid)item, uc1);
                addedRow["MDMTExemption"] = "Note " + noteNo.ToString();
                noteNo++;
                if ((item as Ellipsoid).frmEllipsoidal.chImpactTested.Checked)
                    addedRow["ImpactTested"] = "Yes";
                else
                    addedRow["ImpactTested"] = "No";

                // This is the same comparison as the Max above, so the text names the value that
                // was reported. On a tie the head is named.
                if ((item as Ellipsoid).MDMTsf > (item as Ellipsoid).MDMT)
                    addedRow["Exemption"] = "Straight Flange governes MDMT";
                else
                    addedRow["Exemption"] = "Head governes MDMT";

                // "F0" rounds to whole numbers, so a head at -20.4 and a flange at -15 give "Head
                // MDMT: -20_T; SF: -15_T".
                addedRow["Details"] = "Head MDMT: " + (item as Ellipsoid).MDMT.ToString("F0") + "_T; SF: " + (item as Ellipsoid).MDMTsf.ToString("F0") + "_T";
            }
            else if (item is NozzleASME)
            {
                // Only the mark, ratings and MDMT data come from the nozzle itself. The design
                // pressure and temperatures are taken from the component the nozzle sits on,
                // located below.
                addedRow["Identifier"] = (item as NozzleASME).frmNozzleTypesWin.txtNozzleMark.Text; ;
                addedRow["MDMT"] = (item as NozzleASME).MDMT.ToString("F2"); ;
                // Nozzle pressures are the reinforcement results, rounded to whole numbers with
                // "F0".
                addedRow["MAWP"] = (item as NozzleASME).MAWP_Reinforcement.ToString("F0"); ;
                addedRow["MAP"] = (item as NozzleASME).MAP_Reinforcement.ToString("F0");
                addedRow["MAEP"] = (item as NozzleASME).MAEP.ToString("F0");
                addedRow["MDMTExemption"] = "Note " + noteNo.ToString();
                addedRow["Exemption"] = (item as NozzleASME).MDMTExemption;
                addedRow["Details"] = (item as NozzleASME).MDMTDetails;
                noteNo++;
                // Looks up the component named by the nozzle's offset datum. Whichever of its
                // cylinder or ellipsoidal head windows is set supplies the design conditions; if
                // neither is set, those three columns are not written here.
                InfoAttachedTo info = new InfoAttachedTo((item as NozzleASME).NozzleOffsetDatum, uc1);
                if (info.frmCylinderWin != null)
                {
                    addedRow["DesignP"] = info.frmCylinderWin.txtInternal_P.Text;
                    addedRow["DesignT"] = info.frmCylinderWin.txtInternal_T.Text;
                    addedRow["ExternalTe"] = info.frmCylinderWin.txtExternal_T.Text;
                }
                else if (info.frmEllipsoidalHeadWin != null)
                {
                    addedRow["DesignP"] = info.frmEllipsoidalHeadWin.txtInternal_P.Text;
                    addedRow["DesignT"] = info.frmEllipsoidalHeadWin.txtInternal_T.Text;
                    addedRow["ExternalTe"] = info.frmEllipsoidalHeadWin.txtExternal_T.Text;
                }

                // This runs after the datum lookup, so for a nozzle on the first head the
                // "firstSealHead" window's values replace whatever the datum lookup wrote.
                if((item as NozzleASME).IsOnFirstHead)
                {
                    InfoAttachedTo info2 = new InfoAttachedTo("firstSealHead", uc1);

                    addedRow["DesignP"] = info2.frmEllipsoidalHeadWin.txtInternal_P.Text;
                    addedRow["DesignT"] = info2.frmEllipsoidalHeadWin.txtInternal_T.Text;
                    addedRow["ExternalTe"] = info2.frmEllipsoidalHeadWin.txtExternal_T.Text;
                }
                // The nozzle window's impact checkbox is named chImpact, unlike the chImpactTested
                // boxes in the other windows.
                if ((item as NozzleASME).frmNozzleTypesWin.chImpact.Checked)
                    addedRow["ImpactTested"] = "Yes";
                else
                    addedRow["ImpactTested"] = "No";
            }
            else if (item is Appendix2FlangeASME)
            {
                addedRow["Identifier"] = (item as Appendix2FlangeASME).frmAppendix2FlangeWin.txtIdentifier.Text;
                addedRow["DesignP"] = (item as Appendix2FlangeASME).frmAppendix2FlangeWin.txtInternal_P.Text;
                addedRow["DesignT"] = (item as Appendix2FlangeASME).frmAppendix2FlangeWin.txtInternal_T.Text;
                addedRow["ExternalTe"] = (item as Appendix2FlangeASME).frmAppendix2FlangeWin.txtExternal_T.Text;
                // The flange's MDMT and ratings come from its own _flg results rather than from a
                // dimensions window.
                addedRow["MDMT"] = (item as Appendix2FlangeASME).MDMT_flg.ToString("F2");
                addedRow["MAWP"] = (item as Appendix2FlangeASME).MAWP_flg;
                addedRow["MAP"] = (item as Appendix2FlangeASME).MAP_flg;
                addedRow["MAEP"] = (item as Appendix2FlangeASME).MAEP_flg;
                addedRow["MDMTExemption"] = "Note " + noteNo.ToString();
                if ((item as Appendix2FlangeASME).frmAppendix2FlangeWin.chImpactTested.Checked)
                    addedRow["ImpactTested"] = "Yes";
                else
                    addedRow["ImpactTested"] = "No";

                // The increment comes after the label is written, matching the other branches.
                noteNo++;
            }
        }
    }
}
