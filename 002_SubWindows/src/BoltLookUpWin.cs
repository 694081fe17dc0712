/*
 * Shows one thread series of bolts from the shared "Bolts" table in a read-only grid, preselects a
 * row, and on OK writes the chosen bolt's size and areas straight into the fields and controls of
 * the window that opened it. Before the form is shown, the caller must assign uc, boltTypeSelected
 * and one of the RefTo... references. BoltLookUpWin_Load then reads that caller's earlier size,
 * builds a filtered table for the series and picks a starting row, and btnOK_Click reads the
 * grid's current row back. Both handlers test the caller references in the same fixed order and
 * act only on the first one that is not null. When uc.ud.units is "SI" and the bolt type is not a
 * metric label, the table's inch values are converted to millimetres before they are handed over.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Common;

namespace SubWindows
{
    public partial class BoltLookUpWin : Form
    {
        /// <summary>
        /// Only builds the controls. The grid is filled later in BoltLookUpWin_Load, which reads
        /// uc, boltTypeSelected and the caller reference, so those public fields have to be
        /// assigned between construction and showing the form.
        /// </summary>
        public BoltLookUpWin()
        {
            InitializeComponent();
        }
        // Preserve the view at mediateDataTable
        private DataTable mediateDataTable;

        /// <summary>
        /// Compared against pairs of labels, one Chinese and one English, for the series 8, coarse
        /// and metric series. Load uses it to pick which rows to list. btnOK_Click uses the metric
        /// pair to skip the inch-to-millimetre conversion, because metric rows are not converted.
        /// </summary>
        public string boltTypeSelected;
        /// <summary>
        /// The caller's earlier choice, recovered in Load; 0 means no earlier choice. For
        /// non-metric bolts in SI it arrives in millimetres and is turned back into inches before
        /// it is matched against column 1 of the grid.
        /// </summary>
        public double boltSizeSelected;
        public string whereBoltLookedUp;

        /// <summary>
        /// Supplies three things used throughout: ud.units (only the value "SI" switches on
        /// conversion), ud.isChineseUI for captions and headers, and ds, whose "Bolts" table is the
        /// source of every row shown. It must be set before Load runs.
        /// </summary>
        public UserControl1 uc;
        /// <summary>
        /// The caller sets the reference to itself. Load and btnOK_Click check these references top
        /// to bottom in this declaration order, so if more than one were set only the earliest
        /// would be read and written. The three ring-type windows and the flange windows below
        /// share one pattern: the size goes in btnBoltLookUp.Text, the total and per-bolt areas go
        /// in Ab and Ab_each, and the bolt count comes from numBolts.
        /// </summary>
        public Appendix2RingTypeIntegralWin RefToAppendix2RingTypeIntegralWin;
        public Appendix2RingTypeFullGasketWin RefToAppendix2RingTypeFullFaceWin;
        public Appendix2RingTypeLooseWin RefToAppendix2RingTypeLooseWin;

        public Appendix2WeldNeckIntegralWin RefToAppendix2WeldNeckIntegralWin;

        public Appendix2SlipOnFullGasketWin RefToAppendix2SlipOnFullGasketWin;
        public Appendix2SlipOnLooseWin RefToAppendix2SlipOnLooseWin;
        public Appendix2SlipOnIntegralWin RefToAppendix2SlipOnIntegralWin;

        public Appendix2ReverseIntegralWin RefToAppendix2ReverseIntegralWin;
        public Appendix2ReverseLooseWin RefToAppendix2ReverseLooseWin;

        public Appendix2LapJointLooseWin RefToAppendix2LapJointLooseWin;
        public Appendix2SplitLooseWin RefToAppendix2SplitLooseWin;

        /// <summary>
        /// Unlike the flange windows, this caller keeps its size in btnDishedCoverBoltLookUp_L and
        /// its count in numNumberOfBolts, and also gets a lbBolt label with a unit mark.
        /// </summary>
        public DishedCover2Win RefToDishedCover2Win;
        /// <summary>
        /// This caller is handled differently in both handlers. Its metric choice comes from
        /// RefToBaseRingWin.rdMetricBolts rather than boltTypeSelected, several results go to its
        /// RefToBaseRingWin, and its Abr_max is the only source of a required root area when Load
        /// picks the starting row.
        /// </summary>
        public SingleBasePlateWin RefToSingleBasePlateWin;

        /// <summary>
        /// The saddle, legs and lugs callers keep their earlier size in a boltSizeSelected field
        /// rather than in button text. They receive only a per-bolt area, never a total.
        /// </summary>
        public SaddleDesign2Win RefToSaddleDesign2Win;

        public SupportLegsWin1 RefToSupportLegsWin1;
        public SupportLegsWin2 RefToSupportLegsWin2;
        public SupportLugsWin RefToSupportLugsWin;

        /// <summary>
        /// Set at the start of btnOK_Click. It is read only inside branches that also require "SI",
        /// so converted sizes are shown with no decimals, for example a converted value of 19.05
        /// appears as "19".
        /// </summary>
        private string txtDatFmt;

        /// <summary>
        /// Created in Load only when the UI is not Chinese, and given this form. In the Chinese UI
        /// the grid headers are set directly instead.
        /// </summary>
        private Translate2English objTranslate2English;

        /// <summary>
        /// Hands the selected row to the caller by writing into its public members rather than
        /// returning a value. For flange-type callers, the total area is the bolt count times the
        /// per-bolt root area. The SI imperial case overwrites the already-written inch values with
        /// converted ones, so the order of the steps in each branch matters. If no reference is
        /// set, nothing is written and the form just closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Decided per click because uc.ud.units could change between openings of this form.
            if (uc.ud.units == "SI")
            {
                txtDatFmt = "F0";
            }
            else
            {
                txtDatFmt = "F3";
            }
            // Takes the data row bound to the grid's current row, so the grid's sort order does
            // not matter. Column 1 is the nominal size, 2 the
            // root area and 3 the bolt spacing, all in inches except for metric bolts.
            DataRow dr = ((DataRowView)boltsDataGridView.CurrentRow.DataBoundItem).Row;

            // Worked case: with numBolts at 8 and a root area of 0.302 in column 2, Ab becomes
            // 2.416 and Ab_each 0.302. In the SI imperial case both are then passed through
            // Inch2Tomm2, so the conversion is applied to the product after the multiplication.
            if (RefToAppendix2RingTypeIntegralWin != null)
            {
                // The raw table size is written first so imperial and metric callers share it; the
                // SI imperial block below replaces it with the millimetre value.
                RefToAppendix2RingTypeIntegralWin.btnBoltLookUp.Text = ((double)dr[1]).ToString();
                RefToAppendix2RingTypeIntegralWin.Ab =
                    Convert.ToDouble(RefToAppendix2RingTypeIntegralWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2RingTypeIntegralWin.Ab_each = Convert.ToDouble(dr[2]);

                // Only non-metric rows hold inch values, so metric rows are passed on as stored,
                // even in SI.
                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2RingTypeIntegralWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2RingTypeIntegralWin.Ab);
                    RefToAppendix2RingTypeIntegralWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2RingTypeIntegralWin.Ab_each);
                    RefToAppendix2RingTypeIntegralWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToAppendix2RingTypeFullFaceWin != null)
            {
                // Same steps as the ring-type integral branch: raw size text, total and per-bolt
                // area, then the SI imperial conversion.
                RefToAppendix2RingTypeFullFaceWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2RingTypeFullFaceWin.Ab =
                    Convert.ToDouble(RefToAppendix2RingTypeFullFaceWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2RingTypeFullFaceWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2RingTypeFullFaceWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2RingTypeFullFaceWin.Ab);
                    RefToAppendix2RingTypeFullFaceWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2RingTypeFullFaceWin.Ab_each);
                    RefToAppendix2RingTypeFullFaceWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToAppendix2RingTypeLooseWin != null)
            {
                RefToAppendix2RingTypeLooseWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2RingTypeLooseWin.Ab =
                    Convert.ToDouble(RefToAppendix2RingTypeLooseWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2RingTypeLooseWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2RingTypeLooseWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2RingTypeLooseWin.Ab);
                    RefToAppendix2RingTypeLooseWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2RingTypeLooseWin.Ab_each);
                    RefToAppendix2RingTypeLooseWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToAppendix2WeldNeckIntegralWin != null)
            {
                RefToAppendix2WeldNeckIntegralWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2WeldNeckIntegralWin.Ab =
                    Convert.ToDouble(RefToAppendix2WeldNeckIntegralWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2WeldNeckIntegralWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2WeldNeckIntegralWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2WeldNeckIntegralWin.Ab);
                    RefToAppendix2WeldNeckIntegralWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2WeldNeckIntegralWin.Ab_each);
                    RefToAppendix2WeldNeckIntegralWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToAppendix2SlipOnFullGasketWin != null)
            {
                // Same steps again for the slip-on full-gasket caller. Each flange branch reads
                // its own numBolts, so the total area reflects that window's bolt count.
                RefToAppendix2SlipOnFullGasketWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2SlipOnFullGasketWin.Ab =
                    Convert.ToDouble(RefToAppendix2SlipOnFullGasketWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2SlipOnFullGasketWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2SlipOnFullGasketWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2SlipOnFullGasketWin.Ab);
                    RefToAppendix2SlipOnFullGasketWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2SlipOnFullGasketWin.Ab_each);
                    RefToAppendix2SlipOnFullGasketWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }

            }
            else if (RefToAppendix2SlipOnLooseWin != null)
            {
                RefToAppendix2SlipOnLooseWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2SlipOnLooseWin.Ab =
                    Convert.ToDouble(RefToAppendix2SlipOnLooseWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2SlipOnLooseWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2SlipOnLooseWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2SlipOnLooseWin.Ab);
                    RefToAppendix2SlipOnLooseWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2SlipOnLooseWin.Ab_each);
                    RefToAppendix2SlipOnLooseWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToAppendix2SlipOnIntegralWin != null)
            {
                RefToAppendix2SlipOnIntegralWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2SlipOnIntegralWin.Ab =
                    Convert.ToDouble(RefToAppendix2SlipOnIntegralWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2SlipOnIntegralWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2SlipOnIntegralWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2SlipOnIntegralWin.Ab);
                    RefToAppendix2SlipOnIntegralWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2SlipOnIntegralWin.Ab_each);
                    RefToAppendix2SlipOnIntegralWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToAppendix2ReverseIntegralWin != null)
            {
                RefToAppendix2ReverseIntegralWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2ReverseIntegralWin.Ab =
                    Convert.ToDouble(RefToAppendix2ReverseIntegralWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2ReverseIntegralWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2ReverseIntegralWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2ReverseIntegralWin.Ab);
                    RefToAppendix2ReverseIntegralWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2ReverseIntegralWin.Ab_each);
                    RefToAppendix2ReverseIntegralWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToAppendix2ReverseLooseWin != null)
            {
                RefToAppendix2ReverseLooseWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2ReverseLooseWin.Ab =
                    Convert.ToDouble(RefToAppendix2ReverseLooseWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2ReverseLooseWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2ReverseLooseWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2ReverseLooseWin.Ab);
                    RefToAppendix2ReverseLooseWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2ReverseLooseWin.Ab_each);
                    RefToAppendix2ReverseLooseWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToAppendix2LapJointLooseWin != null)
            {
                RefToAppendix2LapJointLooseWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2LapJointLooseWin.Ab =
                    Convert.ToDouble(RefToAppendix2LapJointLooseWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2LapJointLooseWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2LapJointLooseWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2LapJointLooseWin.Ab);
                    RefToAppendix2LapJointLooseWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2LapJointLooseWin.Ab_each);
                    RefToAppendix2LapJointLooseWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToAppendix2SplitLooseWin != null)
            {
                RefToAppendix2SplitLooseWin.btnBoltLookUp.Text = dr[1].ToString();
                RefToAppendix2SplitLooseWin.Ab =
                    Convert.ToDouble(RefToAppendix2SplitLooseWin.numBolts.Value) * Convert.ToDouble(dr[2]);
                RefToAppendix2SplitLooseWin.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToAppendix2SplitLooseWin.Ab = UnitsConverter.Inch2Tomm2(RefToAppendix2SplitLooseWin.Ab);
                    RefToAppendix2SplitLooseWin.Ab_each = UnitsConverter.Inch2Tomm2(RefToAppendix2SplitLooseWin.Ab_each);
                    RefToAppendix2SplitLooseWin.btnBoltLookUp.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                }
            }
            else if (RefToDishedCover2Win != null)
            {
                // The button gets the bare number, while lbBolt adds a unit mark. The mark is an
                // inch sign for non-metric rows and none for metric rows, which are used as
                // stored. In SI, imperial rows end with both controls in millimetres and the label
                // gains " mm".
                RefToDishedCover2Win.btnDishedCoverBoltLookUp_L.Text = dr[1].ToString();
                if (boltTypeSelected == "公制螺栓" || boltTypeSelected == "Metric Bolt")
                {
                    RefToDishedCover2Win.lbBolt.Text = dr[1].ToString();
                }
                else
                {
                    RefToDishedCover2Win.lbBolt.Text = dr[1].ToString() + "\"";
                }

                RefToDishedCover2Win.Ab =
                    Convert.ToDouble(RefToDishedCover2Win.numNumberOfBolts.Value) * Convert.ToDouble(dr[2]);
                RefToDishedCover2Win.Ab_each = Convert.ToDouble(dr[2]);

                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    RefToDishedCover2Win.Ab = UnitsConverter.Inch2Tomm2(RefToDishedCover2Win.Ab);
                    RefToDishedCover2Win.Ab_each = UnitsConverter.Inch2Tomm2(RefToDishedCover2Win.Ab_each);
                    RefToDishedCover2Win.btnDishedCoverBoltLookUp_L.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                    RefToDishedCover2Win.lbBolt.Text = UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt) + " mm";
                }
            }
            else if (RefToSingleBasePlateWin != null)
            {
                // Metric is detected from the base-ring window's radio button here, not from
                // boltTypeSelected. Column 3, the bolt spacing, is used only in this branch, both
                // as minBoltSpacing and as displayed text.
                if (uc.ud.units == "SI" && !RefToSingleBasePlateWin.RefToBaseRingWin.rdMetricBolts.Checked)
                {
                    // The SI text keeps the inch size in brackets before the millimetre value. For
                    // a nominal size of 0.75 it reads (0.75") followed by the whole-millimetre
                    // figure.
                    RefToSingleBasePlateWin.txtBoltSize_L.Text = "(" + dr[1].ToString() + "\") " + UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                    RefToSingleBasePlateWin.anchorBoltSize = UnitsConverter.InchTomm((double)dr[1]);
                    RefToSingleBasePlateWin.RefToBaseRingWin.boltArea = UnitsConverter.Inch2Tomm2((double)dr[2]);
                    RefToSingleBasePlateWin.RefToBaseRingWin.minBoltSpacing = UnitsConverter.InchTomm((double)dr[3]);
                    RefToSingleBasePlateWin.RefToBaseRingWin.txtBoltSpacing_L.Text = UnitsConverter.InchTomm((double)dr[3]).ToString(txtDatFmt);

                }
                else
                {
                    RefToSingleBasePlateWin.txtBoltSize_L.Text = dr[1].ToString();
                    RefToSingleBasePlateWin.anchorBoltSize = (double)dr[1];
                    RefToSingleBasePlateWin.RefToBaseRingWin.boltArea = Convert.ToDouble(dr[2]);
                    RefToSingleBasePlateWin.RefToBaseRingWin.minBoltSpacing = Convert.ToDouble(dr[3]);
                    RefToSingleBasePlateWin.RefToBaseRingWin.txtBoltSpacing_L.Text = dr[3].ToString();
                }
                // Stored as the raw column-1 value in every case, and read back unchanged by Load
                // the next time the form opens for this caller.
                RefToSingleBasePlateWin.boltSizeSelected = (double)dr[1];
            }
            else if (RefToSaddleDesign2Win != null)
            {
                // The metric test comes before the units test, so metric rows are never converted,
                // even in SI. Only the remaining imperial rows choose between millimetres and raw
                // inches.
                if (boltTypeSelected == "公制螺栓" || boltTypeSelected == "Metric Bolt")
                {
                    RefToSaddleDesign2Win.txtBoltSize_L.Text = dr[1].ToString();
                    RefToSaddleDesign2Win.boltRootArea = (double)dr[2];
                }
                else if (uc.ud.units == "SI")
                {
                    RefToSaddleDesign2Win.txtBoltSize_L.Text = "(" + dr[1].ToString() + "\") " + UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                    RefToSaddleDesign2Win.boltRootArea = UnitsConverter.Inch2Tomm2((double)dr[2]);
                }
                else
                {
                    RefToSaddleDesign2Win.txtBoltSize_L.Text = dr[1].ToString();
                    RefToSaddleDesign2Win.boltRootArea = (double)dr[2];
                }
                RefToSaddleDesign2Win.boltSizeSelected = (double)dr[1];
            }
            else if (RefToSupportLegsWin1 != null)
            {
                // Same three-way choice as the saddle branch. The size also goes into
                // anchorBoltSize, converted to millimetres for SI imperial rows.
                if (boltTypeSelected == "公制螺栓" || boltTypeSelected == "Metric Bolt")
                {
                    RefToSupportLegsWin1.txtAnchorBoltSize_L.Text = dr[1].ToString();
                    RefToSupportLegsWin1.boltArea = (double)dr[2];
                    RefToSupportLegsWin1.anchorBoltSize = (double)dr[1];
                }
                else if (uc.ud.units == "SI")
                {
                    RefToSupportLegsWin1.txtAnchorBoltSize_L.Text = "(" + dr[1].ToString() + "\") " + UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                    RefToSupportLegsWin1.boltArea = UnitsConverter.Inch2Tomm2((double)dr[2]);
                    RefToSupportLegsWin1.anchorBoltSize = UnitsConverter.InchTomm((double)dr[1]);
                }
                else
                {
                    RefToSupportLegsWin1.txtAnchorBoltSize_L.Text = dr[1].ToString();
                    RefToSupportLegsWin1.boltArea = (double)dr[2];
                    RefToSupportLegsWin1.anchorBoltSize = (double)dr[1];
                }
                RefToSupportLegsWin1.boltSizeSelected = (double)dr[1];
            }
            else if (RefToSupportLegsWin2 != null)
            {
                // Same three-way choice, writing to txtBltDiameter_L and pinBoltSize instead of
                // the anchor-bolt members.
                if (boltTypeSelected == "公制螺栓" || boltTypeSelected == "Metric Bolt")
                {
                    RefToSupportLegsWin2.txtBltDiameter_L.Text = dr[1].ToString();
                    RefToSupportLegsWin2.boltArea = (double)dr[2];
                    RefToSupportLegsWin2.pinBoltSize = (double)dr[1];
                }
                else if (uc.ud.units == "SI")
                {
                    RefToSupportLegsWin2.txtBltDiameter_L.Text = "(" + dr[1].ToString() + "\") " + UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                    RefToSupportLegsWin2.boltArea = UnitsConverter.Inch2Tomm2((double)dr[2]);
                    RefToSupportLegsWin2.pinBoltSize = UnitsConverter.InchTomm((double)dr[1]);
                }
                else
                {
                    RefToSupportLegsWin2.txtBltDiameter_L.Text = dr[1].ToString();
                    RefToSupportLegsWin2.boltArea = (double)dr[2];
                    RefToSupportLegsWin2.pinBoltSize = (double)dr[1];
                }
                RefToSupportLegsWin2.boltSizeSelected = (double)dr[1];
            }
            else if (RefToSupportLugsWin != null)
            {
                // Same three-way choice as the legs window, for the lugs caller's anchor-bolt
                // members.
                if (boltTypeSelected == "公制螺栓" || boltTypeSelected == "Metric Bolt")
                {
                    RefToSupportLugsWin.txtAnchorBoltSize_L.Text = dr[1].ToString();
                    RefToSupportLugsWin.boltArea = (double)dr[2];
                    RefToSupportLugsWin.anchorBoltSize = (double)dr[1];
                }
                else if (uc.ud.units == "SI")
                {
                    RefToSupportLugsWin.txtAnchorBoltSize_L.Text = "(" + dr[1].ToString() + "\") " + UnitsConverter.InchTomm((double)dr[1]).ToString(txtDatFmt);
                    RefToSupportLugsWin.boltArea = UnitsConverter.Inch2Tomm2((double)dr[2]);
                    RefToSupportLugsWin.anchorBoltSize = UnitsConverter.InchTomm((double)dr[1]);
                }
                else
                {
                    RefToSupportLugsWin.txtAnchorBoltSize_L.Text = dr[1].ToString();
                    RefToSupportLugsWin.boltArea = (double)dr[2];
                    RefToSupportLugsWin.anchorBoltSize = (double)dr[1];
                }
                RefToSupportLugsWin.boltSizeSelected = (double)dr[1];
            }

            // Reached whatever branch ran, including none.
            this.Close();
        }

        /// <summary>
        /// Writes nothing back. The designer also gives this button DialogResult.Cancel and makes
        /// it the form's CancelButton, so the Esc key takes the same path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Works in three stages. It recovers the caller's earlier size, builds and binds a table
        /// of the requested series, then chooses a starting row. The first choice is the first row
        /// whose root area meets the required area; after that, an exact match of the earlier size
        /// overrides it.
        /// </summary>
        private void BoltLookUpWin_Load(object sender, EventArgs e)
        {
            #region Find which bolt size is used.

            if (RefToAppendix2RingTypeIntegralWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2RingTypeIntegralWin.btnBoltLookUp.Text);
            }
            else if (RefToAppendix2RingTypeFullFaceWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2RingTypeFullFaceWin.btnBoltLookUp.Text);
            }
            else if (RefToAppendix2RingTypeLooseWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2RingTypeLooseWin.btnBoltLookUp.Text);
            }

            else if (RefToAppendix2WeldNeckIntegralWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2WeldNeckIntegralWin.btnBoltLookUp.Text);
            }

            else if (RefToAppendix2SlipOnFullGasketWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2SlipOnFullGasketWin.btnBoltLookUp.Text);
            }
            else if (RefToAppendix2SlipOnLooseWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2SlipOnLooseWin.btnBoltLookUp.Text);
            }
            else if (RefToAppendix2SlipOnIntegralWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2SlipOnIntegralWin.btnBoltLookUp.Text);
            }

            else if (RefToAppendix2ReverseIntegralWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2ReverseIntegralWin.btnBoltLookUp.Text);
            }
            else if (RefToAppendix2ReverseLooseWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2ReverseLooseWin.btnBoltLookUp.Text);
            }

            else if (RefToAppendix2LapJointLooseWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2LapJointLooseWin.btnBoltLookUp.Text);
            }
            else if (RefToAppendix2SplitLooseWin != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToAppendix2SplitLooseWin.btnBoltLookUp.Text);
            }

            else if (RefToDishedCover2Win != null)
            {
                boltSizeSelected = Convert.ToDouble(RefToDishedCover2Win.btnDishedCoverBoltLookUp_L.Text);
            }
            else if (RefToSingleBasePlateWin != null)
            {
                // From here down, the callers keep the earlier size in a field, so no text is
                // parsed.
                boltSizeSelected = RefToSingleBasePlateWin.boltSizeSelected;
            }
            else if (RefToSaddleDesign2Win != null)
            {
                boltSizeSelected = RefToSaddleDesign2Win.boltSizeSelected;
            }
            else if (RefToSupportLegsWin1 != null)
            {
                boltSizeSelected = RefToSupportLegsWin1.boltSizeSelected;
            }
            else if (RefToSupportLegsWin2 != null)
            {
                boltSizeSelected = RefToSupportLegsWin2.boltSizeSelected;
            }
            else if (RefToSupportLugsWin != null)
            {
                boltSizeSelected = RefToSupportLugsWin.boltSizeSelected;
            }

            #endregion

            GetDataTable gd = new GetDataTable();
            DataTable dtBoltData = uc.ds.Tables["Bolts"]; // unit inch

            if (this.boltTypeSelected == "系列 8" || this.boltTypeSelected == "Series 8")
            {
                // ImportRow copies values by matching column names, so source columns with other
                // names are dropped. The order of these eight Add calls fixes the indexes 1 to 3
                // that btnOK_Click reads and the header indexes set below.
                DataTable series8BoltData = new DataTable();
                series8BoltData.Columns.Add("Description", typeof(string));
                series8BoltData.Columns.Add("Nominal Size", typeof(double));
                series8BoltData.Columns.Add("Bolt Root Area", typeof(double));
                series8BoltData.Columns.Add("Bolt Spacing", typeof(double));
                series8BoltData.Columns.Add("Radial Distance h", typeof(double));
                series8BoltData.Columns.Add("Radial Distance r", typeof(double));
                series8BoltData.Columns.Add("Edge Distance", typeof(double));
                series8BoltData.Columns.Add("Nut Dimension", typeof(double));

                // get data where Thread Type is 1: series 8 Bolts
                for (int i = 0; i < dtBoltData.Rows.Count; i++)
                {
                    // Comparing the string form works whether the source column is numeric or
                    // text.
                    if (dtBoltData.Rows[i]["Thread Type"].ToString() == "1")
                    {
                        series8BoltData.ImportRow(dtBoltData.Rows[i]);
                    }
                }

                // After binding, the grid shows only the imported rows. mediateDataTable keeps a
                // reference to the same table.
                boltsDataGridView.DataSource = series8BoltData;
                mediateDataTable = series8BoltData;

                if (uc.ud.isChineseUI)
                    this.Text = "查看 系列8螺柱";
                else
                    this.Text = "Bolt Look-Up Series 8";
            }
            else if (this.boltTypeSelected == "粗牙" || this.boltTypeSelected == "Coarse")
            {
                // Same eight-column layout as the series 8 table, so the column indexes used
                // elsewhere stay valid for coarse bolts.
                DataTable dtCoarseBoltsData = new DataTable();
                dtCoarseBoltsData.Columns.Add("Description", typeof(string));
                dtCoarseBoltsData.Columns.Add("Nominal Size", typeof(double));
                dtCoarseBoltsData.Columns.Add("Bolt Root Area", typeof(double));
                dtCoarseBoltsData.Columns.Add("Bolt Spacing", typeof(double));
                dtCoarseBoltsData.Columns.Add("Radial Distance h", typeof(double));
                dtCoarseBoltsData.Columns.Add("Radial Distance r", typeof(double));
                dtCoarseBoltsData.Columns.Add("Edge Distance", typeof(double));
                dtCoarseBoltsData.Columns.Add("Nut Dimension", typeof(double));

                // get data where Thread Type is 2: coarse Bolts
                for (int i = 0; i < dtBoltData.Rows.Count; i++)
                {
                    if (dtBoltData.Rows[i]["Thread Type"].ToString() == "2")
                    {
                        dtCoarseBoltsData.ImportRow(dtBoltData.Rows[i]);
                    }
                }
                boltsDataGridView.DataSource = dtCoarseBoltsData;
                mediateDataTable = dtCoarseBoltsData;

                if (uc.ud.isChineseUI)
                    this.Text = "查看 粗牙螺柱";
                else
                    this.Text = "Bolt Look-Up Coarse";
            }
            else if (this.boltTypeSelected == "公制螺栓" || this.boltTypeSelected == "Metric Bolt")
            {
                // Same layout again for metric rows, whose values btnOK_Click passes on without
                // unit conversion.
                DataTable dtMetricBoltData = new DataTable();
                dtMetricBoltData.Columns.Add("Description", typeof(string));
                dtMetricBoltData.Columns.Add("Nominal Size", typeof(double));
                dtMetricBoltData.Columns.Add("Bolt Root Area", typeof(double));
                dtMetricBoltData.Columns.Add("Bolt Spacing", typeof(double));
                dtMetricBoltData.Columns.Add("Radial Distance h", typeof(double));
                dtMetricBoltData.Columns.Add("Radial Distance r", typeof(double));
                dtMetricBoltData.Columns.Add("Edge Distance", typeof(double));
                dtMetricBoltData.Columns.Add("Nut Dimension", typeof(double));

                // get data where Thread Type is 3: metric Bolts
                for (int i = 0; i < dtBoltData.Rows.Count; i++)
                {
                    if (dtBoltData.Rows[i]["Thread Type"].ToString() == "3")
                    {
                        dtMetricBoltData.ImportRow(dtBoltData.Rows[i]);
                    }
                }
                boltsDataGridView.DataSource = dtMetricBoltData;
                mediateDataTable = dtMetricBoltData;

                if (uc.ud.isChineseUI)
                    this.Text = "查看 公制螺栓";
                else
                    this.Text = "Bolt Look-Up Metric Bolt";
            }

            // "n4" changes only the display, to four decimals with group separators. The cell
            // values stay full doubles, which the comparisons below rely on.
            boltsDataGridView.Columns["Nominal Size"].DefaultCellStyle.Format = "n4";
            boltsDataGridView.Columns["Bolt Root Area"].DefaultCellStyle.Format = "n4";
            boltsDataGridView.Columns["Bolt Spacing"].DefaultCellStyle.Format = "n4";
            boltsDataGridView.Columns["Radial Distance h"].DefaultCellStyle.Format = "n4";
            boltsDataGridView.Columns["Radial Distance r"].DefaultCellStyle.Format = "n4";
            boltsDataGridView.Columns["Edge Distance"].DefaultCellStyle.Format = "n4";
            boltsDataGridView.Columns["Nut Dimension"].DefaultCellStyle.Format = "n4";

            if (uc.ud.isChineseUI)
            {
                // Set by index, so they depend on the column order built above. The embedded line
                // breaks give two-line headers, which the designer's AutoSize header height makes
                // room for.
                boltsDataGridView.Columns[0].HeaderText = "描述";
                boltsDataGridView.Columns[1].HeaderText = "标称\n尺寸";
                boltsDataGridView.Columns[2].HeaderText = "根部\n面积";
                boltsDataGridView.Columns[3].HeaderText = "间距";
                boltsDataGridView.Columns[4].HeaderText = "径向\n距离 h";
                boltsDataGridView.Columns[5].HeaderText = "径向\n距离 r";
                boltsDataGridView.Columns[6].HeaderText = "边距";
                boltsDataGridView.Columns[7].HeaderText = "螺母\n尺寸";
            }
            else
            {
                objTranslate2English = new Translate2English(this);

            }

            // Integer division on the designer width of 681 gives 681 / 6 = 113, times 1 = 113
            // pixels.
            boltsDataGridView.Columns[0].Width = boltsDataGridView.Size.Width / 6 * 1;

            // Stays 0 unless the caller is the single base plate window. With 0, the first row
            // with a non-negative area is chosen.
            double BoltArearMax = 0;
            bool boltFoundBasedOnRequired = false;
            if (RefToSingleBasePlateWin != null)
                BoltArearMax = RefToSingleBasePlateWin.Abr_max;
            // Example: with Abr_max 0.5 and rows in grid order with areas 0.302, 0.419 and 0.551,
            // the loop stops on the third row.
            for (int i = 0; i < boltsDataGridView.Rows.Count; i++)
            {
                // The cell holds the typed double from the "Bolt Root Area" column, so the
                // unboxing cast matches.
                double BoltArear2 = (double)boltsDataGridView[2, i].Value;// BoltArea
                if (BoltArearMax <= BoltArear2)// required
                {
                    this.boltsDataGridView.Rows[i].Selected = true;
                    this.boltsDataGridView.FirstDisplayedScrollingRowIndex = i;
                    // Setting CurrentCell moves CurrentRow, which btnOK_Click reads; selecting the
                    // row alone would not.
                    this.boltsDataGridView.CurrentCell = this.boltsDataGridView[2, i];
                    boltFoundBasedOnRequired = true;
                    break;
                }
            }

            // Also reached when the filtered table has no rows, since the loop above then never
            // runs.
            if (!boltFoundBasedOnRequired)
            {
                if (uc.ud.isChineseUI)
                    MessageBox.Show("需要螺栓尺寸超出系列范围，暂且没有这么大的尺寸螺栓细节供参考！");
                else
                    MessageBox.Show("Bolt size is out of available rang" +
                            "\nno such big size bolt details for reference!");
                Close(); // no need to find the selected bolt type and size.
            }
            // An earlier choice takes priority over the required-area pick because it re-selects
            // afterwards.
            if (boltSizeSelected != 0)  // previous bolt selected
            {
                if (uc.ud.units == "SI" && (boltTypeSelected != "公制螺栓" && boltTypeSelected != "Metric Bolt"))
                {
                    boltSizeSelected = UnitsConverter.mmToInch(boltSizeSelected);
                    // Rounding to 3 decimals lets a converted value such as 0.7500001 equal a
                    // stored 0.75 exactly.
                    boltSizeSelected = Math.Round(boltSizeSelected, 3);
                }
                for (int i = 0; i < boltsDataGridView.RowCount; i++)
                {
                    // Uses exact double equality on the raw column-1 value. If nothing matches,
                    // the row chosen by required area stays current.
                    if ((double)boltsDataGridView.Rows[i].Cells[1].Value == boltSizeSelected)
                    {
                        boltsDataGridView.Rows[i].Selected = true;
                        boltsDataGridView.FirstDisplayedScrollingRowIndex = i;
                        // As above, this makes the matched row the one btnOK_Click reads.
                        boltsDataGridView.CurrentCell = this.boltsDataGridView[1, i];
                        boltFoundBasedOnRequired = true;
                        break;
                    }
                }
            }
        }


        private void boltsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }

}
